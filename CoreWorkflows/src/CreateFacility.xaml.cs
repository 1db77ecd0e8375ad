/*
 * Defines a workflow activity whose body is not built in code but read from an embedded XAML
 * resource when an instance is constructed. The constructor and ISupportInitialize.EndInit both
 * call InitializeComponent. It finds the resource by name, streams it through a XAML reader and
 * writes it onto this same instance. The facilityRequest and faciliytResponse arguments are plain
 * holders that the markup or a caller may set. The content loads at most once per instance.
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
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CreateFacility : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        /// <summary>
        /// Set before the load starts, so a second call, or a retry after a failed load, returns at
        /// once.
        /// </summary>
        private bool _contentLoaded;
        
        private System.Activities.InArgument<DataContractLibrary.FacilityRequest> _facilityRequest;
        
        private System.Activities.OutArgument<DataContractLibrary.FacilityResponse> _faciliytResponse;
        
        public CreateFacility() {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<DataContractLibrary.FacilityRequest> facilityRequest {
            get {
                return this._facilityRequest;
            }
            set {
                this._facilityRequest = value;
            }
        }
        
        public System.Activities.OutArgument<DataContractLibrary.FacilityResponse> faciliytResponse {
            get {
                return this._faciliytResponse;
            }
            set {
                this._faciliytResponse = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(CreateFacility).Assembly.GetManifestResourceStream(resourceLocator);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(CreateFacility));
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
            string[] resources = typeof(CreateFacility).Assembly.GetManifestResourceNames();
            int i = 0;
            for (; (i < resources.Length); i = (i + 1)) {
                string s = resources[i];
                // The first name that contains the dotted name, or equals the bare name, is
                // returned; with no match the loop ends and the method throws.
                if ((s.Contains(".CreateFacility.g.xaml") || s.Equals("CreateFacility.g.xaml"))) {
                    return s;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        /// <summary>
        /// By the time EndInit follows construction the content is already loaded, so the flag
        /// makes this call return without reading the resource again.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
