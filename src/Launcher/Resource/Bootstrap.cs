using System;

namespace Launcher
{
    static class Bootstrap
    {
        /// <summary>
        /// Point d'échele pour l'application
        /// </summary>
        [STAThread]
        static void Start()
        {

        }
    }
}
