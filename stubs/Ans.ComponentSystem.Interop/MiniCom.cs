// Stand-in for the component system's activation call, which can't be had here. It creates the
// COM object whose CLSID is the Guid of the type it is given: the public class carrying that Guid
// that is not itself a ComImport wrapper, found among the loaded assemblies and the assemblies in
// the program's folder.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Ans.ComponentSystem.Interop
{
    public static class MiniCom
    {
        /// <summary>
        /// Returns the IUnknown of a new object of the class registered under the CLSID of
        /// <paramref name="type"/>, or IntPtr.Zero where no class has that CLSID.
        /// </summary>
        public static IntPtr AnsCoCreateInstance(Type type, IntPtr outer)
        {
            foreach (var assembly in Assemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var server = types.FirstOrDefault(t => t.IsPublic && t.IsClass && !t.IsImport && t.GUID == type.GUID);
                if (server != null)
                    return Marshal.GetIUnknownForObject(Activator.CreateInstance(server));
            }
            return IntPtr.Zero;
        }

        static System.Collections.Generic.IEnumerable<Assembly> Assemblies()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                yield return assembly;
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                Assembly assembly;
                try { assembly = Assembly.LoadFrom(file); }
                catch (BadImageFormatException) { continue; }
                yield return assembly;
            }
        }
    }
}
