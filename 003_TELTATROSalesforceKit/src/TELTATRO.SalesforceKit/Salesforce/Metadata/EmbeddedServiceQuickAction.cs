namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EmbeddedServiceQuickAction {
    #region Private Fields (3) 

        private string embeddedServiceLiveAgentField;

        private int orderField;

        private string quickActionDefinitionField;
        #endregion Private Fields 

    #region Constructors (1) 

        public EmbeddedServiceQuickAction() {
        }

    #endregion Constructors 

    #region Public Properties (3) 

        public string embeddedServiceLiveAgent {
            get {
                return this.embeddedServiceLiveAgentField;
            }
            set {
                this.embeddedServiceLiveAgentField = value;
            }
        }

        public int order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        public string quickActionDefinition {
            get {
                return this.quickActionDefinitionField;
            }
            set {
                this.quickActionDefinitionField = value;
            }
        }
    #endregion Public Properties 
    }
}
