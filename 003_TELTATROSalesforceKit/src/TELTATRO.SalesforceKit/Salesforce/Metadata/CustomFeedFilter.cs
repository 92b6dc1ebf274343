using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomFeedFilter : Metadata {
        private FeedFilterCriterion[] criteriaField;
        private string descriptionField;
        private bool isProtectedField;
        private bool isProtectedFieldSpecified;
        private string labelField;
        [System.Xml.Serialization.XmlElementAttribute("criteria")]
        public FeedFilterCriterion[] criteria {
            get { return this.criteriaField; }
            set { this.criteriaField = value; }
        }
        public string description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }
        public bool isProtected {
            get { return this.isProtectedField; }
            set { this.isProtectedField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProtectedSpecified {
            get { return this.isProtectedFieldSpecified; }
            set { this.isProtectedFieldSpecified = value; }
        }
        public string label {
            get { return this.labelField; }
            set { this.labelField = value; }
        }
    }
}
