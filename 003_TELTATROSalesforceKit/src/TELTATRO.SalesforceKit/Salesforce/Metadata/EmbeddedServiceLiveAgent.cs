namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EmbeddedServiceLiveAgent : Metadata {
    #region Private Fields (10) 

        private string embeddedServiceConfigField;

        private EmbeddedServiceQuickAction[] embeddedServiceQuickActionsField;

        private string liveAgentChatUrlField;

        private string liveAgentContentUrlField;

        private string liveChatButtonField;

        private string liveChatDeploymentField;

        private string masterLabelField;

        private bool prechatEnabledField;

        private string prechatJsonField;

        private EmbeddedServiceScenario scenarioField;
        #endregion Private Fields 

    #region Constructors (1) 

        public EmbeddedServiceLiveAgent() {
        }

    #endregion Constructors 

    #region Public Properties (10) 

        public string embeddedServiceConfig {
            get {
                return this.embeddedServiceConfigField;
            }
            set {
                this.embeddedServiceConfigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("embeddedServiceQuickActions")]
        public EmbeddedServiceQuickAction[] embeddedServiceQuickActions {
            get {
                return this.embeddedServiceQuickActionsField;
            }
            set {
                this.embeddedServiceQuickActionsField = value;
            }
        }

        public string liveAgentChatUrl {
            get {
                return this.liveAgentChatUrlField;
            }
            set {
                this.liveAgentChatUrlField = value;
            }
        }

        public string liveAgentContentUrl {
            get {
                return this.liveAgentContentUrlField;
            }
            set {
                this.liveAgentContentUrlField = value;
            }
        }

        public string liveChatButton {
            get {
                return this.liveChatButtonField;
            }
            set {
                this.liveChatButtonField = value;
            }
        }

        public string liveChatDeployment {
            get {
                return this.liveChatDeploymentField;
            }
            set {
                this.liveChatDeploymentField = value;
            }
        }

        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        public bool prechatEnabled {
            get {
                return this.prechatEnabledField;
            }
            set {
                this.prechatEnabledField = value;
            }
        }

        public string prechatJson {
            get {
                return this.prechatJsonField;
            }
            set {
                this.prechatJsonField = value;
            }
        }

        public EmbeddedServiceScenario scenario {
            get {
                return this.scenarioField;
            }
            set {
                this.scenarioField = value;
            }
        }
    #endregion Public Properties 
    }
}
