using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class RunTestSuccess {
        
        private string idField;
        
        private string methodNameField;
        
        private string nameField;
        
        private string namespaceField;
        
        private bool seeAllDataField;
        
        private bool seeAllDataFieldSpecified;
        
        private double timeField;

        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string methodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @namespace {
            get {
                return this.namespaceField;
            }
            set {
                this.namespaceField = value;
            }
        }
        
        public bool seeAllData {
            get {
                return this.seeAllDataField;
            }
            set {
                this.seeAllDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seeAllDataSpecified {
            get {
                return this.seeAllDataFieldSpecified;
            }
            set {
                this.seeAllDataFieldSpecified = value;
            }
        }
        
        public double time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
}
