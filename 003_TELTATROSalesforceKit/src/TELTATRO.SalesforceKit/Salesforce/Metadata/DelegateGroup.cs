namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class DelegateGroup : Metadata {

        private string[] customObjectsField;

        private string[] groupsField;

        private string labelField;

        private bool loginAccessField;

        private string[] permissionSetsField;

        private string[] profilesField;

        private string[] rolesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customObjects")]
        public string[] customObjects {
            get {
                return this.customObjectsField;
            }
            set {
                this.customObjectsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groups")]
        public string[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }

        /// <remarks/>
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        public bool loginAccess {
            get {
                return this.loginAccessField;
            }
            set {
                this.loginAccessField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("permissionSets")]
        public string[] permissionSets {
            get {
                return this.permissionSetsField;
            }
            set {
                this.permissionSetsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("profiles")]
        public string[] profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("roles")]
        public string[] roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }
    }
}
