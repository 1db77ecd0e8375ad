namespace XamlStaticHelperNamespace
{
    using System;
    using System.Collections.Generic;
    using System.Xaml;
    using System.Reflection;
    /// <summary>
    /// XamlStaticHelper is a class that contains a cached SchemaContext for a given
    /// application. This type is used by generated code when generating a XamlXmlWriter.
    /// </summary>
    internal class _XamlStaticHelper
    {
        /// <summary>
        /// Held weakly so the schema context can be collected when no activity is using it; the
        /// getter then rebuilds it.
        /// </summary>
        private static WeakReference schemaContextField;
        /// <summary>
        /// Filled once and never cleared, so later changes to the referenced assemblies are not
        /// seen until the process restarts.
        /// </summary>
        private static IList<Assembly> assemblyListField;

        /// <summary>
        /// Get a XamlSchemaContext that is from cache or one that has been newly cached.
        /// </summary>
        internal static XamlSchemaContext SchemaContext
        {
            get
            {
                XamlSchemaContext result = null;
                if (schemaContextField != null)
                {
                    // The target can be collected between the null check and this read, so the
                    // result is tested again below.
                    result = (XamlSchemaContext)(schemaContextField.Target);
                    if (result != null)
                    {
                        return result;
                    }
                }
                // With an empty list the context falls back to the default one, which resolves
                // types from every assembly loaded in the domain.
                if (AssemblyList.Count > 0)
                {
                    result = new XamlSchemaContext(AssemblyList);
                }
                else
                {
                    result = new XamlSchemaContext();
                }
                // Replaces any dead reference. Two threads racing here may each build a context,
                // and the last one stored wins.
                schemaContextField = new WeakReference(result);
                return result;
            }
        }

        /// <summary>
        /// Get a list of assemblies referenced by this project and cache it, next time it is requested
        /// we will return result from the cache rather than generating the list again.
        /// </summary>
        internal static IList<Assembly> AssemblyList
        {
            get
            {
                // There is no lock, so concurrent first calls may each load the list; either
                // result is equivalent.
                if (assemblyListField == null)
                {
                    assemblyListField = LoadAssemblies();
                }
                return assemblyListField;
            }
        }

        /// <summary>
        /// This is the place where the list of assemblies is generated.
        /// </summary>
        private static IList<Assembly> LoadAssemblies()
        {
            IList<Assembly> assemblyList = new List<Assembly>();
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
            // Added last so types declared in this library resolve in the XAML.
            assemblyList.Add(Assembly.GetExecutingAssembly());
            return assemblyList;
        }

        /// <summary>
        /// Helper method, tries to load assembly first by identity; if failed, loads it by name.
        /// </summary>
        static Assembly Load(string assemblyNameVal)
        {
            // Attempt to load by identity first
            AssemblyName assemblyName = new AssemblyName(assemblyNameVal);

            // Keep a copy of the public key token before loading, so the fallback load
            // by name can still use it.
            byte[] originalAssemblyNamePublicKeyToken = assemblyName.GetPublicKeyToken();

            Assembly assembly = null;
            try
            {
                assembly = Assembly.Load(assemblyName.FullName);
            }
            catch (Exception)
            {
                // Identity load failed; load again by name.
                AssemblyName fallenBackAssemblyName = new AssemblyName(assemblyName.Name);
                // GetPublicKeyToken returns null when the name carries no token, so the fallback
                // name is then left unsigned.
                if (originalAssemblyNamePublicKeyToken != null)
                {
                    fallenBackAssemblyName.SetPublicKeyToken(originalAssemblyNamePublicKeyToken);
                }
                // This load is not guarded, so a failure here propagates to the caller and no
                // activity can be built.
                assembly = Assembly.Load(fallenBackAssemblyName);
            }


            return assembly;
        }
    }
}
