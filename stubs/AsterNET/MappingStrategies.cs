// Stand-in for AsterNET.NetStandard.FastAGI.MappingStrategies: maps an AGI script name to a script class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AsterNET.NetStandard.FastAGI.MappingStrategies
{
    public class ScriptMapping
    {
        /// <summary>The name in agi://host/ScriptName.</summary>
        public string ScriptName { get; set; }
        /// <summary>Full name of an AGIScript class in a loaded assembly.</summary>
        public string ScriptClass { get; set; }
    }

    public class GeneralMappingStrategy : IMappingStrategy
    {
        private readonly List<ScriptMapping> _mappings;

        public GeneralMappingStrategy(List<ScriptMapping> mappings)
        {
            _mappings = mappings ?? new List<ScriptMapping>();
        }

        public AGIScript DetermineScript(AGIRequest request)
        {
            var mapping = _mappings.FirstOrDefault(m => string.Equals(m.ScriptName, request.Script, StringComparison.OrdinalIgnoreCase));
            if (mapping == null || string.IsNullOrEmpty(mapping.ScriptClass)) return null;
            Type type = FindType(mapping);
            if (type == null || !typeof(AGIScript).IsAssignableFrom(type)) return null;
            return (AGIScript)Activator.CreateInstance(type);
        }

        private static Type FindType(ScriptMapping mapping)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(mapping.ScriptClass);
                if (t != null) return t;
            }
            return null;
        }
    }
}
