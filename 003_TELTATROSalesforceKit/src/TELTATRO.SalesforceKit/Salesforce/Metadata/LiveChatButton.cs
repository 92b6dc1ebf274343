#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class LiveChatButton : Metadata {

        private LiveChatButtonPresentation animationField;

        private bool animationFieldSpecified;

        private string autoGreetingField;

        private int chasitorIdleTimeoutField;

        private bool chasitorIdleTimeoutFieldSpecified;

        private int chasitorIdleTimeoutWarningField;

        private bool chasitorIdleTimeoutWarningFieldSpecified;

        private string chatPageField;

        private string customAgentNameField;

        private string[] deploymentsField;

        private bool enableQueueField;

        private bool enableQueueFieldSpecified;

        private LiveChatButtonInviteEndPosition inviteEndPositionField;

        private bool inviteEndPositionFieldSpecified;

        private string inviteImageField;

        private LiveChatButtonInviteStartPosition inviteStartPositionField;

        private bool inviteStartPositionFieldSpecified;

        private bool isActiveField;

        private bool isActiveFieldSpecified;

        private string labelField;

        private int numberOfReroutingAttemptsField;

        private bool numberOfReroutingAttemptsFieldSpecified;

        private string offlineImageField;

        private string onlineImageField;

        private bool optionsCustomRoutingIsEnabledField;

        private bool optionsCustomRoutingIsEnabledFieldSpecified;

        private bool optionsHasChasitorIdleTimeoutField;

        private bool optionsHasInviteAfterAcceptField;

        private bool optionsHasInviteAfterAcceptFieldSpecified;

        private bool optionsHasInviteAfterRejectField;

        private bool optionsHasInviteAfterRejectFieldSpecified;

        private bool optionsHasRerouteDeclinedRequestField;

        private bool optionsHasRerouteDeclinedRequestFieldSpecified;

        private bool optionsIsAutoAcceptField;

        private bool optionsIsAutoAcceptFieldSpecified;

        private bool optionsIsInviteAutoRemoveField;

        private bool optionsIsInviteAutoRemoveFieldSpecified;

        private int overallQueueLengthField;

        private bool overallQueueLengthFieldSpecified;

        private int perAgentQueueLengthField;

        private bool perAgentQueueLengthFieldSpecified;

        private string postChatPageField;

        private string postChatUrlField;

        private string preChatFormPageField;

        private string preChatFormUrlField;

        private int pushTimeOutField;

        private bool pushTimeOutFieldSpecified;

        private LiveChatButtonRoutingType routingTypeField;

        private string siteField;

        private string[] skillsField;

        private int timeToRemoveInviteField;

        private bool timeToRemoveInviteFieldSpecified;

        private LiveChatButtonType typeField;

        private Language windowLanguageField;

        private bool windowLanguageFieldSpecified;

        /// <remarks/>
        public LiveChatButtonPresentation animation {
            get {
                return this.animationField;
            }
            set {
                this.animationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool animationSpecified {
            get {
                return this.animationFieldSpecified;
            }
            set {
                this.animationFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string autoGreeting {
            get {
                return this.autoGreetingField;
            }
            set {
                this.autoGreetingField = value;
            }
        }

        /// <remarks/>
        public int chasitorIdleTimeout {
            get {
                return this.chasitorIdleTimeoutField;
            }
            set {
                this.chasitorIdleTimeoutField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chasitorIdleTimeoutSpecified {
            get {
                return this.chasitorIdleTimeoutFieldSpecified;
            }
            set {
                this.chasitorIdleTimeoutFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int chasitorIdleTimeoutWarning {
            get {
                return this.chasitorIdleTimeoutWarningField;
            }
            set {
                this.chasitorIdleTimeoutWarningField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chasitorIdleTimeoutWarningSpecified {
            get {
                return this.chasitorIdleTimeoutWarningFieldSpecified;
            }
            set {
                this.chasitorIdleTimeoutWarningFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string chatPage {
            get {
                return this.chatPageField;
            }
            set {
                this.chatPageField = value;
            }
        }

        /// <remarks/>
        public string customAgentName {
            get {
                return this.customAgentNameField;
            }
            set {
                this.customAgentNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("deployment", IsNullable = false)]
        public string[] deployments {
            get {
                return this.deploymentsField;
            }
            set {
                this.deploymentsField = value;
            }
        }

        /// <remarks/>
        public bool enableQueue {
            get {
                return this.enableQueueField;
            }
            set {
                this.enableQueueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableQueueSpecified {
            get {
                return this.enableQueueFieldSpecified;
            }
            set {
                this.enableQueueFieldSpecified = value;
            }
        }

        /// <remarks/>
        public LiveChatButtonInviteEndPosition inviteEndPosition {
            get {
                return this.inviteEndPositionField;
            }
            set {
                this.inviteEndPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inviteEndPositionSpecified {
            get {
                return this.inviteEndPositionFieldSpecified;
            }
            set {
                this.inviteEndPositionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string inviteImage {
            get {
                return this.inviteImageField;
            }
            set {
                this.inviteImageField = value;
            }
        }

        /// <remarks/>
        public LiveChatButtonInviteStartPosition inviteStartPosition {
            get {
                return this.inviteStartPositionField;
            }
            set {
                this.inviteStartPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inviteStartPositionSpecified {
            get {
                return this.inviteStartPositionFieldSpecified;
            }
            set {
                this.inviteStartPositionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool isActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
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
        public int numberOfReroutingAttempts {
            get {
                return this.numberOfReroutingAttemptsField;
            }
            set {
                this.numberOfReroutingAttemptsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfReroutingAttemptsSpecified {
            get {
                return this.numberOfReroutingAttemptsFieldSpecified;
            }
            set {
                this.numberOfReroutingAttemptsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string offlineImage {
            get {
                return this.offlineImageField;
            }
            set {
                this.offlineImageField = value;
            }
        }

        /// <remarks/>
        public string onlineImage {
            get {
                return this.onlineImageField;
            }
            set {
                this.onlineImageField = value;
            }
        }

        /// <remarks/>
        public bool optionsCustomRoutingIsEnabled {
            get {
                return this.optionsCustomRoutingIsEnabledField;
            }
            set {
                this.optionsCustomRoutingIsEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionsCustomRoutingIsEnabledSpecified {
            get {
                return this.optionsCustomRoutingIsEnabledFieldSpecified;
            }
            set {
                this.optionsCustomRoutingIsEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool optionsHasChasitorIdleTimeout {
            get {
                return this.optionsHasChasitorIdleTimeoutField;
            }
            set {
                this.optionsHasChasitorIdleTimeoutField = value;
            }
        }

        /// <remarks/>
        public bool optionsHasInviteAfterAccept {
            get {
                return this.optionsHasInviteAfterAcceptField;
            }
            set {
                this.optionsHasInviteAfterAcceptField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionsHasInviteAfterAcceptSpecified {
            get {
                return this.optionsHasInviteAfterAcceptFieldSpecified;
            }
            set {
                this.optionsHasInviteAfterAcceptFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool optionsHasInviteAfterReject {
            get {
                return this.optionsHasInviteAfterRejectField;
            }
            set {
                this.optionsHasInviteAfterRejectField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionsHasInviteAfterRejectSpecified {
            get {
                return this.optionsHasInviteAfterRejectFieldSpecified;
            }
            set {
                this.optionsHasInviteAfterRejectFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool optionsHasRerouteDeclinedRequest {
            get {
                return this.optionsHasRerouteDeclinedRequestField;
            }
            set {
                this.optionsHasRerouteDeclinedRequestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionsHasRerouteDeclinedRequestSpecified {
            get {
                return this.optionsHasRerouteDeclinedRequestFieldSpecified;
            }
            set {
                this.optionsHasRerouteDeclinedRequestFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool optionsIsAutoAccept {
            get {
                return this.optionsIsAutoAcceptField;
            }
            set {
                this.optionsIsAutoAcceptField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionsIsAutoAcceptSpecified {
            get {
                return this.optionsIsAutoAcceptFieldSpecified;
            }
            set {
                this.optionsIsAutoAcceptFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool optionsIsInviteAutoRemove {
            get {
                return this.optionsIsInviteAutoRemoveField;
            }
            set {
                this.optionsIsInviteAutoRemoveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionsIsInviteAutoRemoveSpecified {
            get {
                return this.optionsIsInviteAutoRemoveFieldSpecified;
            }
            set {
                this.optionsIsInviteAutoRemoveFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int overallQueueLength {
            get {
                return this.overallQueueLengthField;
            }
            set {
                this.overallQueueLengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overallQueueLengthSpecified {
            get {
                return this.overallQueueLengthFieldSpecified;
            }
            set {
                this.overallQueueLengthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int perAgentQueueLength {
            get {
                return this.perAgentQueueLengthField;
            }
            set {
                this.perAgentQueueLengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perAgentQueueLengthSpecified {
            get {
                return this.perAgentQueueLengthFieldSpecified;
            }
            set {
                this.perAgentQueueLengthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string postChatPage {
            get {
                return this.postChatPageField;
            }
            set {
                this.postChatPageField = value;
            }
        }

        /// <remarks/>
        public string postChatUrl {
            get {
                return this.postChatUrlField;
            }
            set {
                this.postChatUrlField = value;
            }
        }

        /// <remarks/>
        public string preChatFormPage {
            get {
                return this.preChatFormPageField;
            }
            set {
                this.preChatFormPageField = value;
            }
        }

        /// <remarks/>
        public string preChatFormUrl {
            get {
                return this.preChatFormUrlField;
            }
            set {
                this.preChatFormUrlField = value;
            }
        }

        /// <remarks/>
        public int pushTimeOut {
            get {
                return this.pushTimeOutField;
            }
            set {
                this.pushTimeOutField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pushTimeOutSpecified {
            get {
                return this.pushTimeOutFieldSpecified;
            }
            set {
                this.pushTimeOutFieldSpecified = value;
            }
        }

        /// <remarks/>
        public LiveChatButtonRoutingType routingType {
            get {
                return this.routingTypeField;
            }
            set {
                this.routingTypeField = value;
            }
        }

        /// <remarks/>
        public string site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("skill", IsNullable = false)]
        public string[] skills {
            get {
                return this.skillsField;
            }
            set {
                this.skillsField = value;
            }
        }

        /// <remarks/>
        public int timeToRemoveInvite {
            get {
                return this.timeToRemoveInviteField;
            }
            set {
                this.timeToRemoveInviteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeToRemoveInviteSpecified {
            get {
                return this.timeToRemoveInviteFieldSpecified;
            }
            set {
                this.timeToRemoveInviteFieldSpecified = value;
            }
        }

        /// <remarks/>
        public LiveChatButtonType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public Language windowLanguage {
            get {
                return this.windowLanguageField;
            }
            set {
                this.windowLanguageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool windowLanguageSpecified {
            get {
                return this.windowLanguageFieldSpecified;
            }
            set {
                this.windowLanguageFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
