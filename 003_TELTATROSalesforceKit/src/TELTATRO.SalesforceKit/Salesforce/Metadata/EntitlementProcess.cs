namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EntitlementProcess : Metadata {
    #region Private Fields (17) 

        private string sObjectTypeField;

        private bool activeField;

        private bool activeFieldSpecified;

        private string businessHoursField;

        private string descriptionField;

        private string entryStartDateFieldField;

        private string exitCriteriaBooleanFilterField;

        private FilterItem[] exitCriteriaFilterItemsField;

        private string exitCriteriaFormulaField;

        private bool isVersionDefaultField;

        private bool isVersionDefaultFieldSpecified;

        private EntitlementProcessMilestoneItem[] milestonesField;

        private string nameField;

        private string versionMasterField;

        private string versionNotesField;

        private int versionNumberField;

        private bool versionNumberFieldSpecified;
        #endregion Private Fields 

    #region Constructors (1) 

        public EntitlementProcess() {
        }

    #endregion Constructors 

    #region Public Properties (17) 

        public string SObjectType {
            get {
                return this.sObjectTypeField;
            }
            set {
                this.sObjectTypeField = value;
            }
        }

        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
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

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string entryStartDateField {
            get {
                return this.entryStartDateFieldField;
            }
            set {
                this.entryStartDateFieldField = value;
            }
        }

        public string exitCriteriaBooleanFilter {
            get {
                return this.exitCriteriaBooleanFilterField;
            }
            set {
                this.exitCriteriaBooleanFilterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("exitCriteriaFilterItems")]
        public FilterItem[] exitCriteriaFilterItems {
            get {
                return this.exitCriteriaFilterItemsField;
            }
            set {
                this.exitCriteriaFilterItemsField = value;
            }
        }

        public string exitCriteriaFormula {
            get {
                return this.exitCriteriaFormulaField;
            }
            set {
                this.exitCriteriaFormulaField = value;
            }
        }

        public bool isVersionDefault {
            get {
                return this.isVersionDefaultField;
            }
            set {
                this.isVersionDefaultField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isVersionDefaultSpecified {
            get {
                return this.isVersionDefaultFieldSpecified;
            }
            set {
                this.isVersionDefaultFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("milestones")]
        public EntitlementProcessMilestoneItem[] milestones {
            get {
                return this.milestonesField;
            }
            set {
                this.milestonesField = value;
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

        public string versionMaster {
            get {
                return this.versionMasterField;
            }
            set {
                this.versionMasterField = value;
            }
        }

        public string versionNotes {
            get {
                return this.versionNotesField;
            }
            set {
                this.versionNotesField = value;
            }
        }

        public int versionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionNumberSpecified {
            get {
                return this.versionNumberFieldSpecified;
            }
            set {
                this.versionNumberFieldSpecified = value;
            }
        }
    #endregion Public Properties 
    }
}
