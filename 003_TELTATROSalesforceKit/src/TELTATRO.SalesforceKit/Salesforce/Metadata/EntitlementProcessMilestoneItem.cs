namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EntitlementProcessMilestoneItem {
    #region Private Fields (12) 

        private string businessHoursField;

        private string criteriaBooleanFilterField;

        private FilterItem[] milestoneCriteriaFilterItemsField;

        private string milestoneCriteriaFormulaField;

        private string milestoneNameField;

        private string minutesCustomClassField;

        private int minutesToCompleteField;

        private bool minutesToCompleteFieldSpecified;

        private WorkflowActionReference[] successActionsField;

        private EntitlementProcessMilestoneTimeTrigger[] timeTriggersField;

        private bool useCriteriaStartTimeField;

        private bool useCriteriaStartTimeFieldSpecified;
        #endregion Private Fields 

    #region Constructors (1) 

        public EntitlementProcessMilestoneItem() {
        }

    #endregion Constructors 

    #region Public Properties (12) 

        public string businessHours {
            get {
                return this.businessHoursField;
            }
            set {
                this.businessHoursField = value;
            }
        }

        public string criteriaBooleanFilter {
            get {
                return this.criteriaBooleanFilterField;
            }
            set {
                this.criteriaBooleanFilterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("milestoneCriteriaFilterItems")]
        public FilterItem[] milestoneCriteriaFilterItems {
            get {
                return this.milestoneCriteriaFilterItemsField;
            }
            set {
                this.milestoneCriteriaFilterItemsField = value;
            }
        }

        public string milestoneCriteriaFormula {
            get {
                return this.milestoneCriteriaFormulaField;
            }
            set {
                this.milestoneCriteriaFormulaField = value;
            }
        }

        public string milestoneName {
            get {
                return this.milestoneNameField;
            }
            set {
                this.milestoneNameField = value;
            }
        }

        public string minutesCustomClass {
            get {
                return this.minutesCustomClassField;
            }
            set {
                this.minutesCustomClassField = value;
            }
        }

        public int minutesToComplete {
            get {
                return this.minutesToCompleteField;
            }
            set {
                this.minutesToCompleteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minutesToCompleteSpecified {
            get {
                return this.minutesToCompleteFieldSpecified;
            }
            set {
                this.minutesToCompleteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("successActions")]
        public WorkflowActionReference[] successActions {
            get {
                return this.successActionsField;
            }
            set {
                this.successActionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("timeTriggers")]
        public EntitlementProcessMilestoneTimeTrigger[] timeTriggers {
            get {
                return this.timeTriggersField;
            }
            set {
                this.timeTriggersField = value;
            }
        }

        public bool useCriteriaStartTime {
            get {
                return this.useCriteriaStartTimeField;
            }
            set {
                this.useCriteriaStartTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useCriteriaStartTimeSpecified {
            get {
                return this.useCriteriaStartTimeFieldSpecified;
            }
            set {
                this.useCriteriaStartTimeFieldSpecified = value;
            }
        }
    #endregion Public Properties 
    }
}
