using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ActionLinkGroupTemplate : Metadata {
        
        private ActionLinkTemplate[] actionLinkTemplatesField;
        
        private PlatformActionGroupCategory categoryField;
        
        private ActionLinkExecutionsAllowed executionsAllowedField;
        
        private int hoursUntilExpirationField;
        
        private bool hoursUntilExpirationFieldSpecified;
        
        private bool isPublishedField;
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("actionLinkTemplates")]
        public ActionLinkTemplate[] actionLinkTemplates {
            get {
                return this.actionLinkTemplatesField;
            }
            set {
                this.actionLinkTemplatesField = value;
            }
        }
        
        public PlatformActionGroupCategory category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public ActionLinkExecutionsAllowed executionsAllowed {
            get {
                return this.executionsAllowedField;
            }
            set {
                this.executionsAllowedField = value;
            }
        }
        
        public int hoursUntilExpiration {
            get {
                return this.hoursUntilExpirationField;
            }
            set {
                this.hoursUntilExpirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hoursUntilExpirationSpecified {
            get {
                return this.hoursUntilExpirationFieldSpecified;
            }
            set {
                this.hoursUntilExpirationFieldSpecified = value;
            }
        }
        
        public bool isPublished {
            get {
                return this.isPublishedField;
            }
            set {
                this.isPublishedField = value;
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
