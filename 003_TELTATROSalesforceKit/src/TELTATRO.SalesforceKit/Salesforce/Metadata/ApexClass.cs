#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class ApexClass : MetadataWithContent {

        private double apiVersionField;

        private PackageVersion[] packageVersionsField;

        private ApexCodeUnitStatus statusField;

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
        [System.Xml.Serialization.XmlElementAttribute("packageVersions")]
        public PackageVersion[] packageVersions {
            get {
                return this.packageVersionsField;
            }
            set {
                this.packageVersionsField = value;
            }
        }

        /// <remarks/>
        public ApexCodeUnitStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}

#pragma warning restore 1591
