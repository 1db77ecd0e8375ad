/*
 * Defines an activity that takes a string argument and outputs a decimal result. Its body is read
 * from an embedded XAML resource onto this instance when it is constructed. Loading follows the
 * same path as CreateFacility: the constructor or EndInit calls InitializeComponent. That method
 * finds the resource, parses it with the helper's shared schema context and writes it onto this
 * object. Only the first call per instance does the work.
 */
namespace WorkflowTenant2.FacilityValidation.Activities {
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
    public class GetFacilityValidationAmountForFaciliytType : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;

        /// <summary>
        /// Kept exactly as assigned, null included; nothing in this class reads it.
        /// </summary>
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

        /// <summary>
        /// The input handed to the activity body; a null argument is stored without any check.
        /// </summary>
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceName = this.FindResource();
            Stream stream = typeof(GetFacilityValidationAmountForFaciliytType).Assembly.GetManifestResourceStream(resourceName);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(GetFacilityValidationAmountForFaciliytType));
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
            string[] resources = typeof(GetFacilityValidationAmountForFaciliytType).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string resource = resources[i];
                if ((resource.Contains(".WorkflowTenant2.FacilityValidation.IFacilityValidation.GetFacilityValidationAmountForFaciliytType.g.xaml") 
                            || resource.Equals("WorkflowTenant2.FacilityValidation.IFacilityValidation.GetFacilityValidationAmountForFaciliytType.g.xaml"))) {
                    return resource;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }

        /// <summary>
        /// Calling EndInit after construction is harmless, because InitializeComponent sees
        /// _contentLoaded already set and returns.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
