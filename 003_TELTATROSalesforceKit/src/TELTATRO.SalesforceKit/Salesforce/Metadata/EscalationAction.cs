namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EscalationAction {
    #region Private Fields (11) 

        private string assignedToField;

        private string assignedToTemplateField;

        private AssignToLookupValueType assignedToTypeField;

        private bool assignedToTypeFieldSpecified;

        private int minutesToEscalationField;

        private bool minutesToEscalationFieldSpecified;

        private bool notifyCaseOwnerField;

        private bool notifyCaseOwnerFieldSpecified;

        private string[] notifyEmailField;

        private string notifyToField;

        private string notifyToTemplateField;
        #endregion Private Fields 

    #region Constructors (1) 

        public EscalationAction() {
        }

    #endregion Constructors 

    #region Public Properties (11) 

        public string assignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
            }
        }

        public string assignedToTemplate {
            get {
                return this.assignedToTemplateField;
            }
            set {
                this.assignedToTemplateField = value;
            }
        }

        public AssignToLookupValueType assignedToType {
            get {
                return this.assignedToTypeField;
            }
            set {
                this.assignedToTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assignedToTypeSpecified {
            get {
                return this.assignedToTypeFieldSpecified;
            }
            set {
                this.assignedToTypeFieldSpecified = value;
            }
        }

        public int minutesToEscalation {
            get {
                return this.minutesToEscalationField;
            }
            set {
                this.minutesToEscalationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minutesToEscalationSpecified {
            get {
                return this.minutesToEscalationFieldSpecified;
            }
            set {
                this.minutesToEscalationFieldSpecified = value;
            }
        }

        public bool notifyCaseOwner {
            get {
                return this.notifyCaseOwnerField;
            }
            set {
                this.notifyCaseOwnerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyCaseOwnerSpecified {
            get {
                return this.notifyCaseOwnerFieldSpecified;
            }
            set {
                this.notifyCaseOwnerFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("notifyEmail")]
        public string[] notifyEmail {
            get {
                return this.notifyEmailField;
            }
            set {
                this.notifyEmailField = value;
            }
        }

        public string notifyTo {
            get {
                return this.notifyToField;
            }
            set {
                this.notifyToField = value;
            }
        }

        public string notifyToTemplate {
            get {
                return this.notifyToTemplateField;
            }
            set {
                this.notifyToTemplateField = value;
            }
        }
    #endregion Public Properties 
    }
}
