namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FieldSet : Metadata {
        
        private FieldSetItem[] availableFieldsField;
        
        private string descriptionField;
        
        private FieldSetItem[] displayedFieldsField;
        
        private string labelField;

        [System.Xml.Serialization.XmlElementAttribute("availableFields")]
        public FieldSetItem[] availableFields {
            get {
                return this.availableFieldsField;
            }
            set {
                this.availableFieldsField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("displayedFields")]
        public FieldSetItem[] displayedFields {
            get {
                return this.displayedFieldsField;
            }
            set {
                this.displayedFieldsField = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FieldSetItem {
        
        private string fieldField;
        
        private bool isFieldManagedField;
        
        private bool isFieldManagedFieldSpecified;
        
        private bool isRequiredField;
        
        private bool isRequiredFieldSpecified;
        
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        public bool isFieldManaged {
            get {
                return this.isFieldManagedField;
            }
            set {
                this.isFieldManagedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isFieldManagedSpecified {
            get {
                return this.isFieldManagedFieldSpecified;
            }
            set {
                this.isFieldManagedFieldSpecified = value;
            }
        }
        
        public bool isRequired {
            get {
                return this.isRequiredField;
            }
            set {
                this.isRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRequiredSpecified {
            get {
                return this.isRequiredFieldSpecified;
            }
            set {
                this.isRequiredFieldSpecified = value;
            }
        }
    }
}
