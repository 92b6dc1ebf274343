using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomMetadata : Metadata {
        private string descriptionField;
        private string labelField;
        private bool protectedField;
        private bool protectedFieldSpecified;
        private CustomMetadataValue[] valuesField;
        public string description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }
        public string label {
            get { return this.labelField; }
            set { this.labelField = value; }
        }
        public bool @protected {
            get { return this.protectedField; }
            set { this.protectedField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protectedSpecified {
            get { return this.protectedFieldSpecified; }
            set { this.protectedFieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("values")]
        public CustomMetadataValue[] values {
            get { return this.valuesField; }
            set { this.valuesField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomMetadataValue {
        private string fieldField;
        private object valueField;
        public string field {
            get { return this.fieldField; }
            set { this.fieldField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
