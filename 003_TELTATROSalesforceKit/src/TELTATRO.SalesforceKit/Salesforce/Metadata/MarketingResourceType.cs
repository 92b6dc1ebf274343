#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class MarketingResourceType : Metadata {

        private string descriptionField;

        private string masterLabelField;

        private string objectField;

        private string providerField;

        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        /// <remarks/>
        public string @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }

        /// <remarks/>
        public string provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
    }
}

#pragma warning restore 1591
