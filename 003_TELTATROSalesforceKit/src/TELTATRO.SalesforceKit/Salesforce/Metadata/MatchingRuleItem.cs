#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class MatchingRuleItem {

        private BlankValueBehavior blankValueBehaviorField;

        private bool blankValueBehaviorFieldSpecified;

        private string fieldNameField;

        private MatchingMethod matchingMethodField;

        /// <remarks/>
        public BlankValueBehavior blankValueBehavior {
            get {
                return this.blankValueBehaviorField;
            }
            set {
                this.blankValueBehaviorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blankValueBehaviorSpecified {
            get {
                return this.blankValueBehaviorFieldSpecified;
            }
            set {
                this.blankValueBehaviorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }

        /// <remarks/>
        public MatchingMethod matchingMethod {
            get {
                return this.matchingMethodField;
            }
            set {
                this.matchingMethodField = value;
            }
        }
    }
}

#pragma warning restore 1591
