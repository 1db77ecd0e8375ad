/*
 * Loads the body of a workflow activity from a XAML resource embedded in its assembly.
 * Construction calls InitializeComponent, which asks FindResource for the resource name, streams
 * it through a XAML reader and writes the resulting nodes onto this instance as the root. The same
 * call runs again from EndInit, and only the first one does any work. A missing resource surfaces
 * as InvalidOperationException from the constructor.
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
    /// The workflow body lives in an embedded XAML resource and is loaded onto this instance when
    /// it is constructed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UpdateSecurityStatus : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        /// <summary>
        /// Guards against a second load, because EndInit also calls InitializeComponent after a
        /// XAML loader has built the object.
        /// </summary>
        private bool _contentLoaded;
        
        public UpdateSecurityStatus() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Setting RootObjectInstance to this makes the writer fill in the current object instead
        /// of creating a new one, and AllowProtectedMembersOnRoot lets the XAML set protected
        /// members of that root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(UpdateSecurityStatus).Assembly.GetManifestResourceStream(resourceLocator);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(UpdateSecurityStatus));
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
        
        private string FindResource() {
            string[] resources = typeof(UpdateSecurityStatus).Assembly.GetManifestResourceNames();
            int i = 0;
            for (; (i < resources.Length); i = (i + 1)) {
                string s = resources[i];
                // Matches by suffix because the manifest name is prefixed with the default
                // namespace and folder.
                if ((s.Contains(".UpdateSecurityStatus.g.xaml") || s.Equals("UpdateSecurityStatus.g.xaml"))) {
                    return s;
                }
            }
            // Thrown when the .g.xaml resource is not embedded in the assembly.
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
