#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class MacroSettings : Metadata {

        private bool enableAdvancedSearchField;

        private bool enableAdvancedSearchFieldSpecified;

        /// <remarks/>
        public bool enableAdvancedSearch {
            get {
                return this.enableAdvancedSearchField;
            }
            set {
                this.enableAdvancedSearchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAdvancedSearchSpecified {
            get {
                return this.enableAdvancedSearchFieldSpecified;
            }
            set {
                this.enableAdvancedSearchFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
