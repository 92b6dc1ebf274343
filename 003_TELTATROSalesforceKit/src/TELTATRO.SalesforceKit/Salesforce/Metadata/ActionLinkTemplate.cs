using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ActionLinkTemplate {
        
        private string actionUrlField;
        
        private string headersField;
        
        private bool isConfirmationRequiredField;
        
        private bool isGroupDefaultField;
        
        private string labelField;
        
        private string labelKeyField;
        
        private ActionLinkType linkTypeField;
        
        private ActionLinkHttpMethod methodField;
        
        private int positionField;
        
        private string requestBodyField;
        
        private string userAliasField;
        
        private ActionLinkUserVisibility userVisibilityField;

        public string actionUrl {
            get {
                return this.actionUrlField;
            }
            set {
                this.actionUrlField = value;
            }
        }
        
        public string headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }
        
        public bool isConfirmationRequired {
            get {
                return this.isConfirmationRequiredField;
            }
            set {
                this.isConfirmationRequiredField = value;
            }
        }
        
        public bool isGroupDefault {
            get {
                return this.isGroupDefaultField;
            }
            set {
                this.isGroupDefaultField = value;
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
        
        public string labelKey {
            get {
                return this.labelKeyField;
            }
            set {
                this.labelKeyField = value;
            }
        }
        
        public ActionLinkType linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
            }
        }
        
        public ActionLinkHttpMethod method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string requestBody {
            get {
                return this.requestBodyField;
            }
            set {
                this.requestBodyField = value;
            }
        }
        
        public string userAlias {
            get {
                return this.userAliasField;
            }
            set {
                this.userAliasField = value;
            }
        }
        
        public ActionLinkUserVisibility userVisibility {
            get {
                return this.userVisibilityField;
            }
            set {
                this.userVisibilityField = value;
            }
        }
    }
}
