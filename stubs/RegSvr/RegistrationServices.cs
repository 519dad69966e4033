// Stand-in for System.Runtime.InteropServices.RegistrationServices, which Mono does not implement
// (it throws NotImplementedException). Declared in the program's namespace so RegisterServers.cs
// uses it unchanged. It finds an assembly's COM-registrable types and writes or removes their
// registration (ProgId -> CLSID -> code base) in Mono's registry emulation (Microsoft.Win32.Registry).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace OPC_NET_RegSvr
{
    /// <summary>
    /// Unlike .NET's RegistrationServices, which also registers COM-visible value types as records,
    /// this stub registers only public concrete non-generic classes that have a public
    /// parameterless constructor.
    /// </summary>
    public class RegistrationServices
    {
        public Type[] GetRegistrableTypesInAssembly(Assembly assembly)
        {
            object[] asmVisible = assembly.GetCustomAttributes(typeof(ComVisibleAttribute), false);
            bool visibleByDefault = asmVisible.Length == 0 || ((ComVisibleAttribute)asmVisible[0]).Value;
            List<Type> types = new List<Type>();
            foreach (Type t in assembly.GetExportedTypes())
            {
                if (!t.IsClass || t.IsAbstract || t.IsGenericTypeDefinition || t.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                object[] visible = t.GetCustomAttributes(typeof(ComVisibleAttribute), false);
                if (visible.Length > 0 ? ((ComVisibleAttribute)visible[0]).Value : visibleByDefault)
                    types.Add(t);
            }
            return types.ToArray();
        }

        public string GetProgIdForType(Type type)
        {
            object[] progId = type.GetCustomAttributes(typeof(ProgIdAttribute), false);
            return progId.Length > 0 ? ((ProgIdAttribute)progId[0]).Value : type.FullName;
        }

        /// <summary>The type's GUID; Mono gives an empty one to types without [Guid], so one is
        /// then derived from the assembly and type names.</summary>
        static string GetClsid(Type t)
        {
            Guid guid = t.GUID;
            if (guid == Guid.Empty)
                using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                    guid = new Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(t.Assembly.GetName().Name + "," + t.FullName)));
            return "{" + guid.ToString().ToUpperInvariant() + "}";
        }

        public bool RegisterAssembly(Assembly assembly, AssemblyRegistrationFlags flags)
        {
            Type[] types = GetRegistrableTypesInAssembly(assembly);
            foreach (Type t in types)
            {
                string clsid = GetClsid(t);
                string progId = GetProgIdForType(t);
                using (RegistryKey k = Registry.ClassesRoot.CreateSubKey(progId))
                {
                    k.SetValue("", t.FullName);
                    using (RegistryKey c = k.CreateSubKey("CLSID")) c.SetValue("", clsid);
                }
                using (RegistryKey k = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + clsid))
                {
                    k.SetValue("", t.FullName);
                    using (RegistryKey p = k.CreateSubKey("ProgId")) p.SetValue("", progId);
                    using (RegistryKey s = k.CreateSubKey("InprocServer32"))
                    {
                        // .NET also writes a ThreadingModel value of "Both" under InprocServer32;
                        // this stub writes only the values shown here.
                        s.SetValue("", "mscoree.dll");
                        s.SetValue("Class", t.FullName);
                        s.SetValue("Assembly", assembly.FullName);
                        s.SetValue("RuntimeVersion", assembly.ImageRuntimeVersion);
                        if ((flags & AssemblyRegistrationFlags.SetCodeBase) != 0)
                            s.SetValue("CodeBase", new Uri(assembly.Location).AbsoluteUri);
                    }
                }
            }
            return types.Length > 0;
        }

        public bool UnregisterAssembly(Assembly assembly)
        {
            Type[] types = GetRegistrableTypesInAssembly(assembly);
            foreach (Type t in types)
            {
                Registry.ClassesRoot.DeleteSubKeyTree(GetProgIdForType(t), false);
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + GetClsid(t), false);
            }
            return types.Length > 0;
        }
    }
}
