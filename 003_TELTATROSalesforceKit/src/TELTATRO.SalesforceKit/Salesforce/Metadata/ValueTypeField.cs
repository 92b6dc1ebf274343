using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ValueTypeField {
        
        private ValueTypeField[] fieldsField;
        
        private string[] foreignKeyDomainField;
        
        private bool isForeignKeyField;
        
        private bool isNameFieldField;
        
        private int minOccursField;
        
        private string nameField;
        
        private PicklistEntry[] picklistValuesField;
        
        private string soapTypeField;
        
        private bool valueRequiredField;

        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public ValueTypeField[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("foreignKeyDomain")]
        public string[] foreignKeyDomain {
            get {
                return this.foreignKeyDomainField;
            }
            set {
                this.foreignKeyDomainField = value;
            }
        }
        
        public bool isForeignKey {
            get {
                return this.isForeignKeyField;
            }
            set {
                this.isForeignKeyField = value;
            }
        }
        
        public bool isNameField {
            get {
                return this.isNameFieldField;
            }
            set {
                this.isNameFieldField = value;
            }
        }
        
        public int minOccurs {
            get {
                return this.minOccursField;
            }
            set {
                this.minOccursField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("picklistValues")]
        public PicklistEntry[] picklistValues {
            get {
                return this.picklistValuesField;
            }
            set {
                this.picklistValuesField = value;
            }
        }
        
        public string soapType {
            get {
                return this.soapTypeField;
            }
            set {
                this.soapTypeField = value;
            }
        }
        
        public bool valueRequired {
            get {
                return this.valueRequiredField;
            }
            set {
                this.valueRequiredField = value;
            }
        }
    }
}
