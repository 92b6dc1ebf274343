using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomLabels : Metadata {
        private CustomLabel[] labelsField;
        [System.Xml.Serialization.XmlElementAttribute("labels")]
        public CustomLabel[] labels {
            get { return this.labelsField; }
            set { this.labelsField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomLabel : Metadata {
        private string categoriesField;
        private string languageField;
        private bool protectedField;
        private string shortDescriptionField;
        private string valueField;
        public string categories {
            get { return this.categoriesField; }
            set { this.categoriesField = value; }
        }
        public string language {
            get { return this.languageField; }
            set { this.languageField = value; }
        }
        public bool @protected {
            get { return this.protectedField; }
            set { this.protectedField = value; }
        }
        public string shortDescription {
            get { return this.shortDescriptionField; }
            set { this.shortDescriptionField = value; }
        }
        public string value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
