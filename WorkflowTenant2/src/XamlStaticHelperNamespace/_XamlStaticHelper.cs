/*
 * Supplies the XamlSchemaContext that the activity classes use when they read their embedded XAML.
 * The context is built from a fixed list of framework and library assemblies plus the executing
 * assembly. It is cached only through a weak reference, so it can be collected and rebuilt later.
 * The assembly list is loaded once, on first use, and then kept for the life of the process.
 */
namespace XamlStaticHelperNamespace
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Xaml;

    internal class _XamlStaticHelper
    {
        /// <summary>
        /// A weak reference lets the garbage collector reclaim the context when no loader holds it;
        /// the getter then builds a fresh one.
        /// </summary>
        private static WeakReference schemaContextField;

        internal static XamlSchemaContext SchemaContext
        {
            get
            {
                XamlSchemaContext schemaContext = null;
                if (schemaContextField != null)
                {
                    // Copying Target into a local gives a strong reference before the null check.
                    // Without it, the object could be collected between the check and the return.
                    schemaContext = (XamlSchemaContext)schemaContextField.Target;
                    if (schemaContext != null)
                    {
                        return schemaContext;
                    }
                }
                // With a non-empty list, the context resolves XAML types only from those
                // assemblies.
                if ((AssemblyList.Count > 0))
                {
                    schemaContext = new XamlSchemaContext(AssemblyList);
                }
                else
                {
                    schemaContext = new XamlSchemaContext();
                }
                schemaContextField = new WeakReference(schemaContext);
                return schemaContext;
            }
        }

        private static IList<Assembly> assemblyListField;

        internal static IList<Assembly> AssemblyList
        {
            get
            {
                if ((assemblyListField == null))
                {
                    // If LoadAssemblies throws, the field stays null, so the next access tries the
                    // whole list again.
                    assemblyListField = LoadAssemblies();
                }
                return assemblyListField;
            }
        }

        private static IList<Assembly> LoadAssemblies()
        {
            IList<Assembly> assemblyList;
            assemblyList = new List<Assembly>();
            // Each entry loads at once, so one assembly that fails to bind in both attempts fails
            // the whole list.
            assemblyList.Add(Load("DataContractLibrary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));
            assemblyList.Add(Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            assemblyList.Add(Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblyList.Add(Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblyList.Add(Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblyList.Add(Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            // Added last so that types declared in this assembly resolve from the XAML as well.
            assemblyList.Add(System.Reflection.Assembly.GetExecutingAssembly());
            return assemblyList;
        }

        private static Assembly Load(string assemblyNameVal)
        {
            AssemblyName assemblyName;
            byte[] publicKeyToken;
            Assembly assembly = null;
            assemblyName = new AssemblyName(assemblyNameVal);
            publicKeyToken = assemblyName.GetPublicKeyToken();
            try
            {
                // The first try binds the exact full name, including version and culture.
                assembly = Assembly.Load(assemblyName.FullName);
            }
            catch (System.Exception)
            {
                // On any failure, this retries with just the simple name plus the original public
                // key token, if one was parsed. Version and culture are dropped, so e.g.
                // System.Xaml can bind at whatever version is available. An exception from the
                // retry propagates to the caller.
                assemblyName = new AssemblyName(assemblyName.Name);
                if ((publicKeyToken != null))
                {
                    assemblyName.SetPublicKeyToken(publicKeyToken);
                }
                assembly = Assembly.Load(assemblyName);
            }
            return assembly;
        }
    }
}
