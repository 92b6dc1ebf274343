using System;
using System.Xml.Serialization;
namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AssistantRecommendationType : Metadata {
        
        private string descriptionField;
        
        private string masterLabelField;
        
        private PlatformActionList platformActionlistField;
        
        private string sobjectTypeField;
        
        private string titleField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        public PlatformActionList platformActionlist {
            get {
                return this.platformActionlistField;
            }
            set {
                this.platformActionlistField = value;
            }
        }
        
        public string sobjectType {
            get {
                return this.sobjectTypeField;
            }
            set {
                this.sobjectTypeField = value;
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
}
