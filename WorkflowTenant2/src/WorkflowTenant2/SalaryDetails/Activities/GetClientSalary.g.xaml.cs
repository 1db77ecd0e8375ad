/*
 * Defines an activity that takes an int clientId and outputs a decimal result. Its body is the
 * embedded XAML resource that InitializeComponent loads onto this instance, using the schema
 * context shared through _XamlStaticHelper. The constructor and EndInit both reach the loader, and
 * the _contentLoaded flag keeps the load to one run.
 */
namespace WorkflowTenant2.SalaryDetails.Activities {
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Runtime.InteropServices;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Xaml;
    using System.Xml;
    

    [ComVisibleAttribute(false)]
    public class GetClientSalary : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;

        private string _EndpointConfigurationName;

        private System.Activities.InArgument<int> _clientId;

        /// <summary>
        /// Receives the decimal result that the XAML-defined body assigns; this class never reads
        /// it.
        /// </summary>
        private System.Activities.OutArgument<decimal> _GetClientSalaryResult;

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
        /// If FindResource throws, the flag is already set, so the activity stays without its XAML
        /// body for the rest of its life.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceName = this.FindResource();
            Stream stream = typeof(GetClientSalary).Assembly.GetManifestResourceStream(resourceName);
            XmlReader reader = null;
            XamlReader xamlReader = null;
            XamlObjectWriter objectWriter = null;
            try {
                XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = XmlReader.Create(stream);
                XamlXmlReaderSettings readerSettings = new XamlXmlReaderSettings();
                readerSettings.LocalAssembly = Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, readerSettings);
                XamlObjectWriterSettings writerSettings = new XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(GetClientSalary));
                objectWriter = new XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, objectWriter);
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((xamlReader != null)) {
                    ((IDisposable)(xamlReader)).Dispose();
                }
                if ((objectWriter != null)) {
                    ((IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        
        private string FindResource() {
            string[] resources = typeof(GetClientSalary).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string resource = resources[i];
                // The match is on a path under SalaryDetails.ISalaryDetails, not this class's
                // Activities namespace; e.g.
                // WorkflowTenant2.SalaryDetails.ISalaryDetails.GetClientSalary.g.xaml passes the
                // exact test.
                if ((resource.Contains(".WorkflowTenant2.SalaryDetails.ISalaryDetails.GetClientSalary.g.xaml") 
                            || resource.Equals("WorkflowTenant2.SalaryDetails.ISalaryDetails.GetClientSalary.g.xaml"))) {
                    return resource;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }

        /// <summary>
        /// BeginInit does nothing, so the load happens here, or in the constructor if that came
        /// first.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
