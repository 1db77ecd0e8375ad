/*
 * Defines a workflow activity that builds itself from an embedded XAML resource. The constructor
 * and ISupportInitialize.EndInit both call InitializeComponent. It finds the resource by name and
 * streams it through a XAML reader into an object writer whose root is this instance. The shared
 * schema context comes from XamlStaticHelperNamespace.
 */
namespace WorkflowTenant2 {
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
    public class CreateFacility : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        /// <summary>
        /// Set before the resource is read, so any later call returns at once, even when the first
        /// load threw.
        /// </summary>
        private bool _contentLoaded;

        private System.Activities.InArgument<DataContractLibrary.FacilityRequest> _workflowInput;

        private System.Activities.OutArgument<DataContractLibrary.FacilityResponse> _workflowOutput;
        
        public CreateFacility() {
            this.InitializeComponent();
        }

        public System.Activities.InArgument<DataContractLibrary.FacilityRequest> workflowInput {
            get {
                return this._workflowInput;
            }
            set {
                this._workflowInput = value;
            }
        }

        public System.Activities.OutArgument<DataContractLibrary.FacilityResponse> workflowOutput {
            get {
                return this._workflowOutput;
            }
            set {
                this._workflowOutput = value;
            }
        }
        
        /// <summary>
        /// RootObjectInstance = this makes the XAML fill in this activity instead of building a new
        /// one. PrivateAccessTo and AllowProtectedMembersOnRoot let it assign non-public members of
        /// the class. The reader and both XAML objects are disposed in finally even if Transform
        /// throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceName = this.FindResource();
            Stream stream = typeof(CreateFacility).Assembly.GetManifestResourceStream(resourceName);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(CreateFacility));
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
            string[] resources = typeof(CreateFacility).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string resource = resources[i];
                // The first match wins: a name with a namespace prefix, such as
                // WorkflowTenant2.CreateFacility.g.xaml, passes the Contains test, and a bare
                // CreateFacility.g.xaml passes the exact test.
                if ((resource.Contains(".CreateFacility.g.xaml") 
                            || resource.Equals("CreateFacility.g.xaml"))) {
                    return resource;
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
