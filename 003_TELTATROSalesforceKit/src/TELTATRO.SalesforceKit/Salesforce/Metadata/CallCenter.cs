using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CallCenter : Metadata {
        
        private string adapterUrlField;
        
        private string customSettingsField;
        
        private string displayNameField;

        private string displayNameLabelField;

        private string internalNameLabelField;

        private CallCenterSection[] sectionsField;

        private string versionField;

        public string adapterUrl {
            get {
                return this.adapterUrlField;
            }
            set {
                this.adapterUrlField = value;
            }
        }

        public string customSettings {
            get {
                return this.customSettingsField;
            }
            set {
                this.customSettingsField = value;
            }
        }

        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string displayNameLabel {
            get {
                return this.displayNameLabelField;
            }
            set {
                this.displayNameLabelField = value;
            }
        }
        
        public string internalNameLabel {
            get {
                return this.internalNameLabelField;
            }
            set {
                this.internalNameLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sections")]
        public CallCenterSection[] sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CallCenterSection {
        
        private CallCenterItem[] itemsField;
        
        private string labelField;
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("items")]
        public CallCenterItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CallCenterItem {
        
        private string labelField;

        private string nameField;
        
        private string valueField;

        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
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
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
