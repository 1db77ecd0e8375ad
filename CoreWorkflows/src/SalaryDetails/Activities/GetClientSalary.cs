/*
 * Exposes, as a workflow activity, an int clientId input and a decimal GetClientSalaryResult
 * output, the same types as the ISalaryDetails.GetClientSalary request and response. Its body is
 * an embedded XAML resource loaded onto the instance when it is constructed.
 */
namespace CoreWorkflows.SalaryDetails.Activities {
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetClientSalary : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;
        
        private string _EndpointConfigurationName;
        
        private System.Activities.InArgument<int> _clientId;
        
        private System.Activities.OutArgument<decimal> _GetClientSalaryResult;
        
        /// <summary>
        /// Because loading happens here, a missing resource makes this constructor throw
        /// InvalidOperationException from FindResource.
        /// </summary>
        public GetClientSalary() {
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
        
        public System.Activities.OutArgument<decimal> GetClientSalaryResult {
            get {
                return this._GetClientSalaryResult;
            }
            set {
                this._GetClientSalaryResult = value;
            }
        }
        
        /// <summary>
        /// The schema context comes from _XamlStaticHelper, which keeps it behind a weak reference
        /// and rebuilds it from its fixed assembly list once it has been collected, so activities
        /// loaded close together can share one context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(GetClientSalary).Assembly.GetManifestResourceStream(resourceLocator);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(GetClientSalary));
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
            string[] resources = typeof(GetClientSalary).Assembly.GetManifestResourceNames();
            int i = 0;
            for (; (i < resources.Length); i = (i + 1)) {
                string s = resources[i];
                if ((s.Contains(".CoreWorkflows.SalaryDetails.ISalaryDetails.GetClientSalary.g.xaml") || s.Equals("CoreWorkflows.SalaryDetails.ISalaryDetails.GetClientSalary.g.xaml"))) {
                    return s;
                }
            }
            // Reached only when no manifest resource name matches either form.
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
