/*
 * Exposes, as a workflow activity, an int clientId input and a string VerifyTaxResult output, the
 * same types as the request and response of IIncomeTax.VerifyTax. Its body comes from an embedded
 * XAML resource found by name and applied onto the instance during construction. Properties can
 * then be set by the markup or by the code that creates the activity.
 */
namespace CoreWorkflows.IncomeTax.Activities {
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class VerifyTax : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;
        
        private string _EndpointConfigurationName;
        
        private System.Activities.InArgument<int> _clientId;
        
        private System.Activities.OutArgument<string> _VerifyTaxResult;
        
        public VerifyTax() {
            this.InitializeComponent();
        }
        
        public string EndpointConfigurationName {
            get {
                return this._EndpointConfigurationName;
            }
            set {
                this._EndpointConfigurationName = value;
            }
        }
        
        public System.Activities.InArgument<int> clientId {
            get {
                return this._clientId;
            }
            set {
                this._clientId = value;
            }
        }
        
        public System.Activities.OutArgument<string> VerifyTaxResult {
            get {
                return this._VerifyTaxResult;
            }
            set {
                this._VerifyTaxResult = value;
            }
        }
        
        /// <summary>
        /// Reads the embedded markup with a XamlXmlReader and pushes it through a XamlObjectWriter
        /// whose root object is this instance, so the markup sets members here instead of creating
        /// a new activity. Private access to VerifyTax lets it reach non-public members. The
        /// finally block disposes the three readers and writers even if the transform throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(VerifyTax).Assembly.GetManifestResourceStream(resourceLocator);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(VerifyTax));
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
            string[] resources = typeof(VerifyTax).Assembly.GetManifestResourceNames();
            int i = 0;
            for (; (i < resources.Length); i = (i + 1)) {
                string s = resources[i];
                // Returns the first resource name matching the dotted or bare form.
                if ((s.Contains(".CoreWorkflows.IncomeTax.IIncomeTax.VerifyTax.g.xaml") || s.Equals("CoreWorkflows.IncomeTax.IIncomeTax.VerifyTax.g.xaml"))) {
                    return s;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
