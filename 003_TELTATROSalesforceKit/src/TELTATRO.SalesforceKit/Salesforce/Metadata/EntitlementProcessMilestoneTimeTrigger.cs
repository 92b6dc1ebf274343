namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EntitlementProcessMilestoneTimeTrigger {
    #region Private Fields (4) 

        private WorkflowActionReference[] actionsField;

        private int timeLengthField;

        private bool timeLengthFieldSpecified;

        private MilestoneTimeUnits workflowTimeTriggerUnitField;
        #endregion Private Fields 

    #region Constructors (1) 

        public EntitlementProcessMilestoneTimeTrigger() {
        }

    #endregion Constructors 

    #region Public Properties (4) 

        [System.Xml.Serialization.XmlElementAttribute("actions")]
        public WorkflowActionReference[] actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
            }
        }

        public int timeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeLengthSpecified {
            get {
                return this.timeLengthFieldSpecified;
            }
            set {
                this.timeLengthFieldSpecified = value;
            }
        }

        public MilestoneTimeUnits workflowTimeTriggerUnit {
            get {
                return this.workflowTimeTriggerUnitField;
            }
            set {
                this.workflowTimeTriggerUnitField = value;
            }
        }
    #endregion Public Properties 
    }
}
