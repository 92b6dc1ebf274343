using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DescribeValueTypeResult {
        
        private bool apiCreatableField;
        
        private bool apiDeletableField;
        
        private bool apiReadableField;
        
        private bool apiUpdatableField;
        
        private ValueTypeField parentFieldField;
        
        private ValueTypeField[] valueTypeFieldsField;

        public bool apiCreatable {
            get {
                return this.apiCreatableField;
            }
            set {
                this.apiCreatableField = value;
            }
        }
        
        public bool apiDeletable {
            get {
                return this.apiDeletableField;
            }
            set {
                this.apiDeletableField = value;
            }
        }
        
        public bool apiReadable {
            get {
                return this.apiReadableField;
            }
            set {
                this.apiReadableField = value;
            }
        }
        
        public bool apiUpdatable {
            get {
                return this.apiUpdatableField;
            }
            set {
                this.apiUpdatableField = value;
            }
        }
        
        public ValueTypeField parentField {
            get {
                return this.parentFieldField;
            }
            set {
                this.parentFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valueTypeFields")]
        public ValueTypeField[] valueTypeFields {
            get {
                return this.valueTypeFieldsField;
            }
            set {
                this.valueTypeFieldsField = value;
            }
        }
    }
}
