/*
 * Starts the desktop application: it installs global exception handlers, applies the shared
 * display settings, then runs Form1 as the main window until that window closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Help;
using Microsoft.EntityFrameworkCore;

namespace Startup
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.ThreadException += Application_ThreadException;
            // CatchException routes unhandled exceptions on the UI thread to the ThreadException
            // handler instead of ending the process, and it must be set before any window is
            // created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            ApplicationConfiguration.Initialize();
            Application.Run(new Form1());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.ToString(), "Unhandled exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
