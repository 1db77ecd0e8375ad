/*
 * Gives a workflow activity a body read from a XAML resource embedded in its own assembly. The
 * constructor calls InitializeComponent, which gets the resource name from FindResource, opens
 * that stream and writes the XAML onto this instance as the root object, with private access to
 * the type. EndInit repeats the call after a XAML loader has built the object, and the load flag
 * makes that second call return at once.
 */
namespace CoreWorkflows {
    using System.ServiceModel;
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Linq;
    using System.Net.Security;
    using System.ServiceModel.Activities;
    using DataContractLibrary;
    
    
    /// <summary>
    /// Activity whose body is read from the embedded CreateSecurity.g.xaml when it is constructed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CreateSecurity : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        /// <summary>
        /// Set before loading starts, so even a failed load is never retried on this instance.
        /// </summary>
        private bool _contentLoaded;
        
        public CreateSecurity() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The readers and the writer are disposed in the finally block even when Transform throws
        /// partway through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(CreateSecurity).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(CreateSecurity));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if (reader != null) {
                    reader.Dispose();
                }
                if (xamlReader != null) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if (xamlWriter != null) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }
        
        /// <summary>
        /// Names are scanned in manifest order; an assembly with no resources skips the loop and
        /// throws.
        /// </summary>
        private string FindResource() {
            string[] resources = typeof(CreateSecurity).Assembly.GetManifestResourceNames();
            int i = 0;
            for (; (i < resources.Length); i = (i + 1)) {
                string s = resources[i];
                // The first match wins, so a second resource ending with the same name would
                // shadow this one.
                if ((s.Contains(".CreateSecurity.g.xaml") || s.Equals("CreateSecurity.g.xaml"))) {
                    return s;
                }
            }
            // Thrown when the assembly does not embed this resource.
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
