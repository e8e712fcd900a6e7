// Stand-in for FastReport.Utils.RegisteredObjects: the connection types a layout may name.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FastReport.Utils
{
    public static class RegisteredObjects
    {
        private static readonly List<Type> connections = new List<Type>();

        static RegisteredObjects()
        {
#if NETFRAMEWORK
            connections.Add(typeof(FastReport.Data.MsSqlDataConnection));
#endif
        }

        /// <summary>Registers a connection type; a layout element of the type's name is read as it. A later
        /// registration of the same name replaces the earlier.</summary>
        public static void AddConnection(Type obj, string category = "")
        {
            if (obj == null || !typeof(FastReport.Data.DataConnectionBase).IsAssignableFrom(obj))
            {
                throw new ArgumentException("Not a data connection type.", nameof(obj));
            }
            lock (connections)
            {
                connections.RemoveAll(t => t.Name == obj.Name);
                connections.Add(obj);
            }
        }

        internal static Type FindConnection(string name)
        {
            lock (connections)
            {
                return connections.LastOrDefault(t => t.Name == name);
            }
        }
    }
}
