using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CaseSettings : Metadata {
        
        private string caseAssignNotificationTemplateField;
        
        private string caseCloseNotificationTemplateField;
        
        private string caseCommentNotificationTemplateField;
        
        private string caseCreateNotificationTemplateField;
        
        private FeedItemSettings[] caseFeedItemSettingsField;
        
        private bool closeCaseThroughStatusChangeField;
        
        private bool closeCaseThroughStatusChangeFieldSpecified;
        
        private string defaultCaseOwnerField;
        
        private string defaultCaseOwnerTypeField;
        
        private string defaultCaseUserField;
        
        private string emailActionDefaultsHandlerClassField;
        
        private EmailToCaseSettings emailToCaseField;
        
        private bool enableCaseFeedField;
        
        private bool enableCaseFeedFieldSpecified;
        
        private bool enableDraftEmailsField;
        
        private bool enableDraftEmailsFieldSpecified;
        
        private bool enableEarlyEscalationRuleTriggersField;
        
        private bool enableEarlyEscalationRuleTriggersFieldSpecified;
        
        private bool enableEmailActionDefaultsHandlerField;
        
        private bool enableEmailActionDefaultsHandlerFieldSpecified;
        
        private bool enableSuggestedArticlesApplicationField;
        
        private bool enableSuggestedArticlesApplicationFieldSpecified;
        
        private bool enableSuggestedArticlesCustomerPortalField;
        
        private bool enableSuggestedArticlesCustomerPortalFieldSpecified;
        
        private bool enableSuggestedArticlesPartnerPortalField;
        
        private bool enableSuggestedArticlesPartnerPortalFieldSpecified;
        
        private bool enableSuggestedSolutionsField;
        
        private bool enableSuggestedSolutionsFieldSpecified;
        
        private bool keepRecordTypeOnAssignmentRuleField;
        
        private bool keepRecordTypeOnAssignmentRuleFieldSpecified;
        
        private bool notifyContactOnCaseCommentField;
        
        private bool notifyContactOnCaseCommentFieldSpecified;
        
        private bool notifyDefaultCaseOwnerField;
        
        private bool notifyDefaultCaseOwnerFieldSpecified;
        
        private bool notifyOwnerOnCaseCommentField;
        
        private bool notifyOwnerOnCaseCommentFieldSpecified;
        
        private bool notifyOwnerOnCaseOwnerChangeField;
        
        private bool notifyOwnerOnCaseOwnerChangeFieldSpecified;
        
        private bool showFewerCloseActionsField;
        
        private bool showFewerCloseActionsFieldSpecified;
        
        private string systemUserEmailField;
        
        private bool useSystemEmailAddressField;
        
        private bool useSystemEmailAddressFieldSpecified;
        
        private bool useSystemUserAsDefaultCaseUserField;
        
        private bool useSystemUserAsDefaultCaseUserFieldSpecified;
        
        private WebToCaseSettings webToCaseField;

        public string caseAssignNotificationTemplate {
            get {
                return this.caseAssignNotificationTemplateField;
            }
            set {
                this.caseAssignNotificationTemplateField = value;
            }
        }

        public string caseCloseNotificationTemplate {
            get {
                return this.caseCloseNotificationTemplateField;
            }
            set {
                this.caseCloseNotificationTemplateField = value;
            }
        }

        public string caseCommentNotificationTemplate {
            get {
                return this.caseCommentNotificationTemplateField;
            }
            set {
                this.caseCommentNotificationTemplateField = value;
            }
        }

        public string caseCreateNotificationTemplate {
            get {
                return this.caseCreateNotificationTemplateField;
            }
            set {
                this.caseCreateNotificationTemplateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("caseFeedItemSettings")]
        public FeedItemSettings[] caseFeedItemSettings {
            get {
                return this.caseFeedItemSettingsField;
            }
            set {
                this.caseFeedItemSettingsField = value;
            }
        }

        public bool closeCaseThroughStatusChange {
            get {
                return this.closeCaseThroughStatusChangeField;
            }
            set {
                this.closeCaseThroughStatusChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closeCaseThroughStatusChangeSpecified {
            get {
                return this.closeCaseThroughStatusChangeFieldSpecified;
            }
            set {
                this.closeCaseThroughStatusChangeFieldSpecified = value;
            }
        }

        public string defaultCaseOwner {
            get {
                return this.defaultCaseOwnerField;
            }
            set {
                this.defaultCaseOwnerField = value;
            }
        }

        public string defaultCaseOwnerType {
            get {
                return this.defaultCaseOwnerTypeField;
            }
            set {
                this.defaultCaseOwnerTypeField = value;
            }
        }
        
        public string defaultCaseUser {
            get {
                return this.defaultCaseUserField;
            }
            set {
                this.defaultCaseUserField = value;
            }
        }
        
        public string emailActionDefaultsHandlerClass {
            get {
                return this.emailActionDefaultsHandlerClassField;
            }
            set {
                this.emailActionDefaultsHandlerClassField = value;
            }
        }
        
        public EmailToCaseSettings emailToCase {
            get {
                return this.emailToCaseField;
            }
            set {
                this.emailToCaseField = value;
            }
        }
        
        public bool enableCaseFeed {
            get {
                return this.enableCaseFeedField;
            }
            set {
                this.enableCaseFeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCaseFeedSpecified {
            get {
                return this.enableCaseFeedFieldSpecified;
            }
            set {
                this.enableCaseFeedFieldSpecified = value;
            }
        }
        
        public bool enableDraftEmails {
            get {
                return this.enableDraftEmailsField;
            }
            set {
                this.enableDraftEmailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDraftEmailsSpecified {
            get {
                return this.enableDraftEmailsFieldSpecified;
            }
            set {
                this.enableDraftEmailsFieldSpecified = value;
            }
        }
        
        public bool enableEarlyEscalationRuleTriggers {
            get {
                return this.enableEarlyEscalationRuleTriggersField;
            }
            set {
                this.enableEarlyEscalationRuleTriggersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEarlyEscalationRuleTriggersSpecified {
            get {
                return this.enableEarlyEscalationRuleTriggersFieldSpecified;
            }
            set {
                this.enableEarlyEscalationRuleTriggersFieldSpecified = value;
            }
        }
        
        public bool enableEmailActionDefaultsHandler {
            get {
                return this.enableEmailActionDefaultsHandlerField;
            }
            set {
                this.enableEmailActionDefaultsHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailActionDefaultsHandlerSpecified {
            get {
                return this.enableEmailActionDefaultsHandlerFieldSpecified;
            }
            set {
                this.enableEmailActionDefaultsHandlerFieldSpecified = value;
            }
        }
        
        public bool enableSuggestedArticlesApplication {
            get {
                return this.enableSuggestedArticlesApplicationField;
            }
            set {
                this.enableSuggestedArticlesApplicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedArticlesApplicationSpecified {
            get {
                return this.enableSuggestedArticlesApplicationFieldSpecified;
            }
            set {
                this.enableSuggestedArticlesApplicationFieldSpecified = value;
            }
        }
        
        public bool enableSuggestedArticlesCustomerPortal {
            get {
                return this.enableSuggestedArticlesCustomerPortalField;
            }
            set {
                this.enableSuggestedArticlesCustomerPortalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedArticlesCustomerPortalSpecified {
            get {
                return this.enableSuggestedArticlesCustomerPortalFieldSpecified;
            }
            set {
                this.enableSuggestedArticlesCustomerPortalFieldSpecified = value;
            }
        }
        
        public bool enableSuggestedArticlesPartnerPortal {
            get {
                return this.enableSuggestedArticlesPartnerPortalField;
            }
            set {
                this.enableSuggestedArticlesPartnerPortalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedArticlesPartnerPortalSpecified {
            get {
                return this.enableSuggestedArticlesPartnerPortalFieldSpecified;
            }
            set {
                this.enableSuggestedArticlesPartnerPortalFieldSpecified = value;
            }
        }
        
        public bool enableSuggestedSolutions {
            get {
                return this.enableSuggestedSolutionsField;
            }
            set {
                this.enableSuggestedSolutionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedSolutionsSpecified {
            get {
                return this.enableSuggestedSolutionsFieldSpecified;
            }
            set {
                this.enableSuggestedSolutionsFieldSpecified = value;
            }
        }
        
        public bool keepRecordTypeOnAssignmentRule {
            get {
                return this.keepRecordTypeOnAssignmentRuleField;
            }
            set {
                this.keepRecordTypeOnAssignmentRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool keepRecordTypeOnAssignmentRuleSpecified {
            get {
                return this.keepRecordTypeOnAssignmentRuleFieldSpecified;
            }
            set {
                this.keepRecordTypeOnAssignmentRuleFieldSpecified = value;
            }
        }
        
        public bool notifyContactOnCaseComment {
            get {
                return this.notifyContactOnCaseCommentField;
            }
            set {
                this.notifyContactOnCaseCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyContactOnCaseCommentSpecified {
            get {
                return this.notifyContactOnCaseCommentFieldSpecified;
            }
            set {
                this.notifyContactOnCaseCommentFieldSpecified = value;
            }
        }
        
        public bool notifyDefaultCaseOwner {
            get {
                return this.notifyDefaultCaseOwnerField;
            }
            set {
                this.notifyDefaultCaseOwnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyDefaultCaseOwnerSpecified {
            get {
                return this.notifyDefaultCaseOwnerFieldSpecified;
            }
            set {
                this.notifyDefaultCaseOwnerFieldSpecified = value;
            }
        }
        
        public bool notifyOwnerOnCaseComment {
            get {
                return this.notifyOwnerOnCaseCommentField;
            }
            set {
                this.notifyOwnerOnCaseCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyOwnerOnCaseCommentSpecified {
            get {
                return this.notifyOwnerOnCaseCommentFieldSpecified;
            }
            set {
                this.notifyOwnerOnCaseCommentFieldSpecified = value;
            }
        }
        
        public bool notifyOwnerOnCaseOwnerChange {
            get {
                return this.notifyOwnerOnCaseOwnerChangeField;
            }
            set {
                this.notifyOwnerOnCaseOwnerChangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyOwnerOnCaseOwnerChangeSpecified {
            get {
                return this.notifyOwnerOnCaseOwnerChangeFieldSpecified;
            }
            set {
                this.notifyOwnerOnCaseOwnerChangeFieldSpecified = value;
            }
        }
        
        public bool showFewerCloseActions {
            get {
                return this.showFewerCloseActionsField;
            }
            set {
                this.showFewerCloseActionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showFewerCloseActionsSpecified {
            get {
                return this.showFewerCloseActionsFieldSpecified;
            }
            set {
                this.showFewerCloseActionsFieldSpecified = value;
            }
        }
        
        public string systemUserEmail {
            get {
                return this.systemUserEmailField;
            }
            set {
                this.systemUserEmailField = value;
            }
        }
        
        public bool useSystemEmailAddress {
            get {
                return this.useSystemEmailAddressField;
            }
            set {
                this.useSystemEmailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSystemEmailAddressSpecified {
            get {
                return this.useSystemEmailAddressFieldSpecified;
            }
            set {
                this.useSystemEmailAddressFieldSpecified = value;
            }
        }
        
        public bool useSystemUserAsDefaultCaseUser {
            get {
                return this.useSystemUserAsDefaultCaseUserField;
            }
            set {
                this.useSystemUserAsDefaultCaseUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSystemUserAsDefaultCaseUserSpecified {
            get {
                return this.useSystemUserAsDefaultCaseUserFieldSpecified;
            }
            set {
                this.useSystemUserAsDefaultCaseUserFieldSpecified = value;
            }
        }
        
        public WebToCaseSettings webToCase {
            get {
                return this.webToCaseField;
            }
            set {
                this.webToCaseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FeedItemSettings {
        
        private int characterLimitField;
        
        private bool characterLimitFieldSpecified;
        
        private bool collapseThreadField;
        
        private bool collapseThreadFieldSpecified;
        
        private FeedItemDisplayFormat displayFormatField;
        
        private bool displayFormatFieldSpecified;
        
        private FeedItemType feedItemTypeField;
        
        public int characterLimit {
            get {
                return this.characterLimitField;
            }
            set {
                this.characterLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool characterLimitSpecified {
            get {
                return this.characterLimitFieldSpecified;
            }
            set {
                this.characterLimitFieldSpecified = value;
            }
        }
        
        public bool collapseThread {
            get {
                return this.collapseThreadField;
            }
            set {
                this.collapseThreadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collapseThreadSpecified {
            get {
                return this.collapseThreadFieldSpecified;
            }
            set {
                this.collapseThreadFieldSpecified = value;
            }
        }
        
        public FeedItemDisplayFormat displayFormat {
            get {
                return this.displayFormatField;
            }
            set {
                this.displayFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayFormatSpecified {
            get {
                return this.displayFormatFieldSpecified;
            }
            set {
                this.displayFormatFieldSpecified = value;
            }
        }

        public FeedItemType feedItemType {
            get {
                return this.feedItemTypeField;
            }
            set {
                this.feedItemTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EmailToCaseSettings {
        
        private bool enableEmailToCaseField;
        
        private bool enableEmailToCaseFieldSpecified;
        
        private bool enableHtmlEmailField;
        
        private bool enableHtmlEmailFieldSpecified;
        
        private bool enableOnDemandEmailToCaseField;
        
        private bool enableOnDemandEmailToCaseFieldSpecified;
        
        private bool enableThreadIDInBodyField;
        
        private bool enableThreadIDInBodyFieldSpecified;
        
        private bool enableThreadIDInSubjectField;
        
        private bool enableThreadIDInSubjectFieldSpecified;
        
        private bool notifyOwnerOnNewCaseEmailField;
        
        private bool notifyOwnerOnNewCaseEmailFieldSpecified;
        
        private EmailToCaseOnFailureActionType overEmailLimitActionField;

        private bool overEmailLimitActionFieldSpecified;

        private bool preQuoteSignatureField;

        private bool preQuoteSignatureFieldSpecified;

        private EmailToCaseRoutingAddress[] routingAddressesField;

        private EmailToCaseOnFailureActionType unauthorizedSenderActionField;

        private bool unauthorizedSenderActionFieldSpecified;

        public bool enableEmailToCase {
            get {
                return this.enableEmailToCaseField;
            }
            set {
                this.enableEmailToCaseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailToCaseSpecified {
            get {
                return this.enableEmailToCaseFieldSpecified;
            }
            set {
                this.enableEmailToCaseFieldSpecified = value;
            }
        }

        public bool enableHtmlEmail {
            get {
                return this.enableHtmlEmailField;
            }
            set {
                this.enableHtmlEmailField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHtmlEmailSpecified {
            get {
                return this.enableHtmlEmailFieldSpecified;
            }
            set {
                this.enableHtmlEmailFieldSpecified = value;
            }
        }

        public bool enableOnDemandEmailToCase {
            get {
                return this.enableOnDemandEmailToCaseField;
            }
            set {
                this.enableOnDemandEmailToCaseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOnDemandEmailToCaseSpecified {
            get {
                return this.enableOnDemandEmailToCaseFieldSpecified;
            }
            set {
                this.enableOnDemandEmailToCaseFieldSpecified = value;
            }
        }
        
        public bool enableThreadIDInBody {
            get {
                return this.enableThreadIDInBodyField;
            }
            set {
                this.enableThreadIDInBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableThreadIDInBodySpecified {
            get {
                return this.enableThreadIDInBodyFieldSpecified;
            }
            set {
                this.enableThreadIDInBodyFieldSpecified = value;
            }
        }
        
        public bool enableThreadIDInSubject {
            get {
                return this.enableThreadIDInSubjectField;
            }
            set {
                this.enableThreadIDInSubjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableThreadIDInSubjectSpecified {
            get {
                return this.enableThreadIDInSubjectFieldSpecified;
            }
            set {
                this.enableThreadIDInSubjectFieldSpecified = value;
            }
        }
        
        public bool notifyOwnerOnNewCaseEmail {
            get {
                return this.notifyOwnerOnNewCaseEmailField;
            }
            set {
                this.notifyOwnerOnNewCaseEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyOwnerOnNewCaseEmailSpecified {
            get {
                return this.notifyOwnerOnNewCaseEmailFieldSpecified;
            }
            set {
                this.notifyOwnerOnNewCaseEmailFieldSpecified = value;
            }
        }
        
        public EmailToCaseOnFailureActionType overEmailLimitAction {
            get {
                return this.overEmailLimitActionField;
            }
            set {
                this.overEmailLimitActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overEmailLimitActionSpecified {
            get {
                return this.overEmailLimitActionFieldSpecified;
            }
            set {
                this.overEmailLimitActionFieldSpecified = value;
            }
        }
        
        public bool preQuoteSignature {
            get {
                return this.preQuoteSignatureField;
            }
            set {
                this.preQuoteSignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preQuoteSignatureSpecified {
            get {
                return this.preQuoteSignatureFieldSpecified;
            }
            set {
                this.preQuoteSignatureFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("routingAddresses")]
        public EmailToCaseRoutingAddress[] routingAddresses {
            get {
                return this.routingAddressesField;
            }
            set {
                this.routingAddressesField = value;
            }
        }

        public EmailToCaseOnFailureActionType unauthorizedSenderAction {
            get {
                return this.unauthorizedSenderActionField;
            }
            set {
                this.unauthorizedSenderActionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unauthorizedSenderActionSpecified {
            get {
                return this.unauthorizedSenderActionFieldSpecified;
            }
            set {
                this.unauthorizedSenderActionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EmailToCaseRoutingAddress {
        
        private EmailToCaseRoutingAddressType addressTypeField;
        
        private bool addressTypeFieldSpecified;
        
        private string authorizedSendersField;
        
        private string caseOriginField;
        
        private string caseOwnerField;
        
        private string caseOwnerTypeField;
        
        private string casePriorityField;
        
        private bool createTaskField;
        
        private bool createTaskFieldSpecified;
        
        private string emailAddressField;
        
        private string emailServicesAddressField;
        
        private bool isVerifiedField;
        
        private bool isVerifiedFieldSpecified;
        
        private string routingNameField;
        
        private bool saveEmailHeadersField;
        
        private bool saveEmailHeadersFieldSpecified;
        
        private string taskStatusField;

        public EmailToCaseRoutingAddressType addressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressTypeSpecified {
            get {
                return this.addressTypeFieldSpecified;
            }
            set {
                this.addressTypeFieldSpecified = value;
            }
        }

        public string authorizedSenders {
            get {
                return this.authorizedSendersField;
            }
            set {
                this.authorizedSendersField = value;
            }
        }
        
        public string caseOrigin {
            get {
                return this.caseOriginField;
            }
            set {
                this.caseOriginField = value;
            }
        }
        
        public string caseOwner {
            get {
                return this.caseOwnerField;
            }
            set {
                this.caseOwnerField = value;
            }
        }
        
        public string caseOwnerType {
            get {
                return this.caseOwnerTypeField;
            }
            set {
                this.caseOwnerTypeField = value;
            }
        }
        
        public string casePriority {
            get {
                return this.casePriorityField;
            }
            set {
                this.casePriorityField = value;
            }
        }
        
        public bool createTask {
            get {
                return this.createTaskField;
            }
            set {
                this.createTaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createTaskSpecified {
            get {
                return this.createTaskFieldSpecified;
            }
            set {
                this.createTaskFieldSpecified = value;
            }
        }
        
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string emailServicesAddress {
            get {
                return this.emailServicesAddressField;
            }
            set {
                this.emailServicesAddressField = value;
            }
        }
        
        public bool isVerified {
            get {
                return this.isVerifiedField;
            }
            set {
                this.isVerifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isVerifiedSpecified {
            get {
                return this.isVerifiedFieldSpecified;
            }
            set {
                this.isVerifiedFieldSpecified = value;
            }
        }
        
        public string routingName {
            get {
                return this.routingNameField;
            }
            set {
                this.routingNameField = value;
            }
        }
        
        public bool saveEmailHeaders {
            get {
                return this.saveEmailHeadersField;
            }
            set {
                this.saveEmailHeadersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saveEmailHeadersSpecified {
            get {
                return this.saveEmailHeadersFieldSpecified;
            }
            set {
                this.saveEmailHeadersFieldSpecified = value;
            }
        }
        
        public string taskStatus {
            get {
                return this.taskStatusField;
            }
            set {
                this.taskStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WebToCaseSettings {
        
        private string caseOriginField;
        
        private string defaultResponseTemplateField;
        
        private bool enableWebToCaseField;
        
        private bool enableWebToCaseFieldSpecified;

        public string caseOrigin {
            get {
                return this.caseOriginField;
            }
            set {
                this.caseOriginField = value;
            }
        }
        
        public string defaultResponseTemplate {
            get {
                return this.defaultResponseTemplateField;
            }
            set {
                this.defaultResponseTemplateField = value;
            }
        }
        
        public bool enableWebToCase {
            get {
                return this.enableWebToCaseField;
            }
            set {
                this.enableWebToCaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWebToCaseSpecified {
            get {
                return this.enableWebToCaseFieldSpecified;
            }
            set {
                this.enableWebToCaseFieldSpecified = value;
            }
        }
    }
    
}
