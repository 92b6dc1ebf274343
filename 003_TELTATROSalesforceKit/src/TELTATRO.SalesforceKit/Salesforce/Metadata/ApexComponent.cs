#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class ApexComponent : MetadataWithContent {

        private double apiVersionField;

        private bool apiVersionFieldSpecified;

        private string descriptionField;

        private string labelField;

        private PackageVersion[] packageVersionsField;

        /// <remarks/>
        public double apiVersion {
            get {
                return this.apiVersionField;
            }
            set {
                this.apiVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool apiVersionSpecified {
            get {
                return this.apiVersionFieldSpecified;
            }
            set {
                this.apiVersionFieldSpecified = value;
            }
        }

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
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("packageVersions")]
        public PackageVersion[] packageVersions {
            get {
                return this.packageVersionsField;
            }
            set {
                this.packageVersionsField = value;
            }
        }
    }
}

#pragma warning restore 1591
