/*
 * Exposes, as a workflow activity, the same string input and decimal result as the
 * IFacilityValidation operation of the same name in Reference.cs. The activity's body is not
 * written here but loaded from an embedded XAML resource when the activity is constructed. That
 * resource is written onto this instance through the schema context shared by _XamlStaticHelper.
 * EndpointConfigurationName is a plain string kept for whatever reads it.
 */
namespace CoreWorkflows.FacilityValidation.Activities {
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetFacilityValidationAmountForFaciliytType : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        /// <summary>
        /// Guards InitializeComponent so the XAML is applied once; it is set before loading, so a
        /// failed load is not retried.
        /// </summary>
        private bool _contentLoaded;
        
        private string _EndpointConfigurationName;
        
        private System.Activities.InArgument<string> _value;
        
        private System.Activities.OutArgument<decimal> _GetFacilityValidationAmountForFaciliytTypeResult;
        
        public GetFacilityValidationAmountForFaciliytType() {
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
        
        public System.Activities.InArgument<string> value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public System.Activities.OutArgument<decimal> GetFacilityValidationAmountForFaciliytTypeResult {
            get {
                return this._GetFacilityValidationAmountForFaciliytTypeResult;
            }
            set {
                this._GetFacilityValidationAmountForFaciliytTypeResult = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(GetFacilityValidationAmountForFaciliytType).Assembly.GetManifestResourceStream(resourceLocator);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(GetFacilityValidationAmountForFaciliytType));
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
            string[] resources = typeof(GetFacilityValidationAmountForFaciliytType).Assembly.GetManifestResourceNames();
            int i = 0;
            for (; (i < resources.Length); i = (i + 1)) {
                string s = resources[i];
                // A name passes if it contains the dotted form, so any namespace prefix may come
                // before it, or if it equals the bare form; manifest order decides between several
                // matches.
                if ((s.Contains(".CoreWorkflows.FacilityValidation.IFacilityValidation.GetFacilityValidationAmountForFaciliytType.g.xaml") || s.Equals("CoreWorkflows.FacilityValidation.IFacilityValidation.GetFacilityValidationAmountForFaciliytType.g.xaml"))) {
                    return s;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        /// <summary>
        /// The constructor has already loaded the content, so when EndInit follows it the flag
        /// makes this call return at once.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
