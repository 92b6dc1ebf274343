namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class RuleEntry {
    #region Private Fields (23) 

        private string assignedToField;

        private AssignToLookupValueType assignedToTypeField;

        private bool assignedToTypeFieldSpecified;

        private string booleanFilterField;

        private string businessHoursField;

        private BusinessHoursSourceType businessHoursSourceField;

        private bool businessHoursSourceFieldSpecified;

        private FilterItem[] criteriaItemsField;

        private bool disableEscalationWhenModifiedField;

        private bool disableEscalationWhenModifiedFieldSpecified;

        private EscalationAction[] escalationActionField;

        private EscalationStartTimeType escalationStartTimeField;

        private bool escalationStartTimeFieldSpecified;

        private string formulaField;

        private bool notifyCcRecipientsField;

        private bool notifyCcRecipientsFieldSpecified;

        private bool overrideExistingTeamsField;

        private bool overrideExistingTeamsFieldSpecified;

        private string replyToEmailField;

        private string senderEmailField;

        private string senderNameField;

        private string[] teamField;

        private string templateField;
        #endregion Private Fields 

    #region Constructors (1) 

        public RuleEntry() {
        }

    #endregion Constructors 

    #region Public Properties (23) 

        public string assignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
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

        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }

        public string businessHours {
            get {
                return this.businessHoursField;
            }
            set {
                this.businessHoursField = value;
            }
        }

        public BusinessHoursSourceType businessHoursSource {
            get {
                return this.businessHoursSourceField;
            }
            set {
                this.businessHoursSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool businessHoursSourceSpecified {
            get {
                return this.businessHoursSourceFieldSpecified;
            }
            set {
                this.businessHoursSourceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("criteriaItems")]
        public FilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
            }
        }

        public bool disableEscalationWhenModified {
            get {
                return this.disableEscalationWhenModifiedField;
            }
            set {
                this.disableEscalationWhenModifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableEscalationWhenModifiedSpecified {
            get {
                return this.disableEscalationWhenModifiedFieldSpecified;
            }
            set {
                this.disableEscalationWhenModifiedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("escalationAction")]
        public EscalationAction[] escalationAction {
            get {
                return this.escalationActionField;
            }
            set {
                this.escalationActionField = value;
            }
        }

        public EscalationStartTimeType escalationStartTime {
            get {
                return this.escalationStartTimeField;
            }
            set {
                this.escalationStartTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool escalationStartTimeSpecified {
            get {
                return this.escalationStartTimeFieldSpecified;
            }
            set {
                this.escalationStartTimeFieldSpecified = value;
            }
        }

        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }

        public bool notifyCcRecipients {
            get {
                return this.notifyCcRecipientsField;
            }
            set {
                this.notifyCcRecipientsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyCcRecipientsSpecified {
            get {
                return this.notifyCcRecipientsFieldSpecified;
            }
            set {
                this.notifyCcRecipientsFieldSpecified = value;
            }
        }

        public bool overrideExistingTeams {
            get {
                return this.overrideExistingTeamsField;
            }
            set {
                this.overrideExistingTeamsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideExistingTeamsSpecified {
            get {
                return this.overrideExistingTeamsFieldSpecified;
            }
            set {
                this.overrideExistingTeamsFieldSpecified = value;
            }
        }

        public string replyToEmail {
            get {
                return this.replyToEmailField;
            }
            set {
                this.replyToEmailField = value;
            }
        }

        public string senderEmail {
            get {
                return this.senderEmailField;
            }
            set {
                this.senderEmailField = value;
            }
        }

        public string senderName {
            get {
                return this.senderNameField;
            }
            set {
                this.senderNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("team")]
        public string[] team {
            get {
                return this.teamField;
            }
            set {
                this.teamField = value;
            }
        }

        public string template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
    #endregion Public Properties 
    }
}
