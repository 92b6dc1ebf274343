using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CampaignInfluenceModel : Metadata {
        
        private bool isDefaultModelField;
        
        private bool isModelLockedField;
        
        private string modelDescriptionField;
        
        private string nameField;
        
        public bool isDefaultModel {
            get {
                return this.isDefaultModelField;
            }
            set {
                this.isDefaultModelField = value;
            }
        }
        
        public bool isModelLocked {
            get {
                return this.isModelLockedField;
            }
            set {
                this.isModelLockedField = value;
            }
        }
        
        public string modelDescription {
            get {
                return this.modelDescriptionField;
            }
            set {
                this.modelDescriptionField = value;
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
    }
    
}
