// Written for ALSARIA from its callers: opens a screen named by "assembly" and type name. All screens
// are compiled into this one assembly, so the names are resolved against its own types: the full
// type name first, then the type name ending the given path, preferring the namespace closest to the
// given assembly name.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class HIAssembly
    {
        /// <summary>Why the last load gave no form (a success after a load).</summary>
        public ALSARIA.Entity.OperationResult LastOperationResult { get; private set; } = new ALSARIA.Entity.OperationResult { IsSuccess = true };

        public Form LoadFormWithAssembly(string dllName, string formPath, params object[] args)
        {
            LastOperationResult = new ALSARIA.Entity.OperationResult { IsSuccess = true };
            Type type = FindFormType(dllName, formPath);
            if (type == null)
            {
                LastOperationResult = new ALSARIA.Entity.OperationResult { FarsiMessage = "فرم مورد نظر یافت نشد: " + formPath };
                return null;
            }
            try
            {
                return (Form)Activator.CreateInstance(type, args == null || args.Length == 0 ? null : args);
            }
            catch (TargetInvocationException ex)
            {
                LastOperationResult = new ALSARIA.Entity.OperationResult { FarsiMessage = (ex.InnerException ?? ex).Message };
            }
            catch (MissingMethodException ex)
            {
                LastOperationResult = new ALSARIA.Entity.OperationResult { FarsiMessage = ex.Message };
            }
            return null;
        }

        public Form LoadHIFormWithAssembly(string dllName, string formPath, params object[] args)
        {
            return LoadFormWithAssembly(dllName, formPath, args);
        }

        /// <summary>The value of a form's public property (or field) by its name, null when it has none.</summary>
        public object GetProperty(object obj, string name)
        {
            if (obj == null || string.IsNullOrEmpty(name)) return null;
            Type t = obj.GetType();
            PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null) return p.GetValue(obj, null);
            FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            return f == null ? null : f.GetValue(obj);
        }

        /// <summary>A type that cannot be loaded here (e.g. one holding a WPF field under Mono) is no form.</summary>
        private static bool IsFormType(Type t)
        {
            try { return typeof(Form).IsAssignableFrom(t) && !t.IsAbstract; }
            catch (TypeLoadException) { return false; }
        }


        internal static Type FindFormType(string dllName, string formPath)
        {
            if (string.IsNullOrWhiteSpace(formPath))
                return null;
            formPath = formPath.Trim();
            if (formPath.EndsWith(".cs", StringComparison.OrdinalIgnoreCase))
                formPath = formPath.Substring(0, formPath.Length - 3);
            Type[] forms;
            try
            {
                forms = typeof(HIAssembly).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                forms = ex.Types.Where(t => t != null).ToArray();
            }
            forms = forms.Where(IsFormType).ToArray();

            Type exact = forms.FirstOrDefault(t => t.FullName == formPath);
            if (exact != null)
                return exact;
            string name = formPath.Substring(formPath.LastIndexOf('.') + 1);
            var candidates = forms.Where(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
            if (candidates.Count <= 1)
                return candidates.FirstOrDefault();
            // several forms share the name: the one whose full name ends with the given path, else the
            // namespace sharing most words with the given assembly and path
            Type byPath = candidates.FirstOrDefault(t => t.FullName.EndsWith("." + formPath, StringComparison.OrdinalIgnoreCase));
            if (byPath != null)
                return byPath;
            var words = ((dllName ?? string.Empty) + "." + formPath).Split('.', '_').Where(w => w.Length > 0 && w != "HI" && w != "ALSARIA").Select(w => w.ToLowerInvariant()).ToList();
            return candidates.OrderByDescending(t => (t.Namespace ?? string.Empty).Split('.', '_').Count(w => words.Contains(w.ToLowerInvariant()))).First();
        }
    }
}
