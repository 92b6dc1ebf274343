#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class MatchingRule : Metadata {

        private string booleanFilterField;

        private string descriptionField;

        private string labelField;

        private MatchingRuleItem[] matchingRuleItemsField;

        private MatchingRuleStatus ruleStatusField;

        /// <remarks/>
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("matchingRuleItems")]
        public MatchingRuleItem[] matchingRuleItems {
            get {
                return this.matchingRuleItemsField;
            }
            set {
                this.matchingRuleItemsField = value;
            }
        }

        /// <remarks/>
        public MatchingRuleStatus ruleStatus {
            get {
                return this.ruleStatusField;
            }
            set {
                this.ruleStatusField = value;
            }
        }
    }
}

#pragma warning restore 1591
