#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class MatchingRules : Metadata {

        private MatchingRule[] matchingRulesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("matchingRules")]
        public MatchingRule[] matchingRules {
            get {
                return this.matchingRulesField;
            }
            set {
                this.matchingRulesField = value;
            }
        }
    }
}

#pragma warning restore 1591
