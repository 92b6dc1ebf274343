namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AccessMapping {
        
        private string accessLevelField;
        
        private string objectField1;
        
        private string objectFieldField;
        
        private string userFieldField;
        
        /// <remarks/>
        public string accessLevel {
            get {
                return this.accessLevelField;
            }
            set {
                this.accessLevelField = value;
            }
        }
        
        /// <remarks/>
        public string @object {
            get {
                return this.objectField1;
            }
            set {
                this.objectField1 = value;
            }
        }
        
        /// <remarks/>
        public string objectField {
            get {
                return this.objectFieldField;
            }
            set {
                this.objectFieldField = value;
            }
        }
        
        /// <remarks/>
        public string userField {
            get {
                return this.userFieldField;
            }
            set {
                this.userFieldField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SharingRules : Metadata {
        
        private SharingCriteriaRule[] sharingCriteriaRulesField;
        
        private SharingOwnerRule[] sharingOwnerRulesField;
        
        private SharingTerritoryRule[] sharingTerritoryRulesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sharingCriteriaRules")]
        public SharingCriteriaRule[] sharingCriteriaRules {
            get {
                return this.sharingCriteriaRulesField;
            }
            set {
                this.sharingCriteriaRulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sharingOwnerRules")]
        public SharingOwnerRule[] sharingOwnerRules {
            get {
                return this.sharingOwnerRulesField;
            }
            set {
                this.sharingOwnerRulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sharingTerritoryRules")]
        public SharingTerritoryRule[] sharingTerritoryRules {
            get {
                return this.sharingTerritoryRulesField;
            }
            set {
                this.sharingTerritoryRulesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SharingCriteriaRule : SharingBaseRule {
        
        private string booleanFilterField;
        
        private FilterItem[] criteriaItemsField;
        
        /// <remarks/>
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("criteriaItems")]
        public FilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingOwnerRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingTerritoryRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingCriteriaRule))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SharingBaseRule : Metadata {
        
        private string accessLevelField;
        
        private AccountSharingRuleSettings accountSettingsField;
        
        private string descriptionField;
        
        private string labelField;
        
        private SharedTo sharedToField;
        
        /// <remarks/>
        public string accessLevel {
            get {
                return this.accessLevelField;
            }
            set {
                this.accessLevelField = value;
            }
        }
        
        /// <remarks/>
        public AccountSharingRuleSettings accountSettings {
            get {
                return this.accountSettingsField;
            }
            set {
                this.accountSettingsField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public SharedTo sharedTo {
            get {
                return this.sharedToField;
            }
            set {
                this.sharedToField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AccountSharingRuleSettings {
        
        private string caseAccessLevelField;
        
        private string contactAccessLevelField;
        
        private string opportunityAccessLevelField;
        
        /// <remarks/>
        public string caseAccessLevel {
            get {
                return this.caseAccessLevelField;
            }
            set {
                this.caseAccessLevelField = value;
            }
        }
        
        /// <remarks/>
        public string contactAccessLevel {
            get {
                return this.contactAccessLevelField;
            }
            set {
                this.contactAccessLevelField = value;
            }
        }
        
        /// <remarks/>
        public string opportunityAccessLevel {
            get {
                return this.opportunityAccessLevelField;
            }
            set {
                this.opportunityAccessLevelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SharedTo {
        
        private string allCustomerPortalUsersField;
        
        private string allInternalUsersField;
        
        private string allPartnerUsersField;
        
        private string[] groupField;
        
        private string[] groupsField;
        
        private string[] managerSubordinatesField;
        
        private string[] managersField;
        
        private string[] portalRoleField;
        
        private string[] portalRoleAndSubordinatesField;
        
        private string[] queueField;
        
        private string[] roleField;
        
        private string[] roleAndSubordinatesField;
        
        private string[] roleAndSubordinatesInternalField;
        
        private string[] rolesField;
        
        private string[] rolesAndSubordinatesField;
        
        private string[] territoriesField;
        
        private string[] territoriesAndSubordinatesField;
        
        private string[] territoryField;
        
        private string[] territoryAndSubordinatesField;
        
        /// <remarks/>
        public string allCustomerPortalUsers {
            get {
                return this.allCustomerPortalUsersField;
            }
            set {
                this.allCustomerPortalUsersField = value;
            }
        }
        
        /// <remarks/>
        public string allInternalUsers {
            get {
                return this.allInternalUsersField;
            }
            set {
                this.allInternalUsersField = value;
            }
        }
        
        /// <remarks/>
        public string allPartnerUsers {
            get {
                return this.allPartnerUsersField;
            }
            set {
                this.allPartnerUsersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("group")]
        public string[] group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("managerSubordinates")]
        public string[] managerSubordinates {
            get {
                return this.managerSubordinatesField;
            }
            set {
                this.managerSubordinatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("managers")]
        public string[] managers {
            get {
                return this.managersField;
            }
            set {
                this.managersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("portalRole")]
        public string[] portalRole {
            get {
                return this.portalRoleField;
            }
            set {
                this.portalRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("portalRoleAndSubordinates")]
        public string[] portalRoleAndSubordinates {
            get {
                return this.portalRoleAndSubordinatesField;
            }
            set {
                this.portalRoleAndSubordinatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("queue")]
        public string[] queue {
            get {
                return this.queueField;
            }
            set {
                this.queueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("role")]
        public string[] role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("roleAndSubordinates")]
        public string[] roleAndSubordinates {
            get {
                return this.roleAndSubordinatesField;
            }
            set {
                this.roleAndSubordinatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("roleAndSubordinatesInternal")]
        public string[] roleAndSubordinatesInternal {
            get {
                return this.roleAndSubordinatesInternalField;
            }
            set {
                this.roleAndSubordinatesInternalField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rolesAndSubordinates")]
        public string[] rolesAndSubordinates {
            get {
                return this.rolesAndSubordinatesField;
            }
            set {
                this.rolesAndSubordinatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("territories")]
        public string[] territories {
            get {
                return this.territoriesField;
            }
            set {
                this.territoriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("territoriesAndSubordinates")]
        public string[] territoriesAndSubordinates {
            get {
                return this.territoriesAndSubordinatesField;
            }
            set {
                this.territoriesAndSubordinatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("territory")]
        public string[] territory {
            get {
                return this.territoryField;
            }
            set {
                this.territoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("territoryAndSubordinates")]
        public string[] territoryAndSubordinates {
            get {
                return this.territoryAndSubordinatesField;
            }
            set {
                this.territoryAndSubordinatesField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingTerritoryRule))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SharingOwnerRule : SharingBaseRule {
        
        private SharedTo sharedFromField;
        
        /// <remarks/>
        public SharedTo sharedFrom {
            get {
                return this.sharedFromField;
            }
            set {
                this.sharedFromField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SharingTerritoryRule : SharingOwnerRule {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SecuritySettings : Metadata {
        
        private IpRange[] networkAccessField;
        
        private PasswordPolicies passwordPoliciesField;
        
        private SessionSettings sessionSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ipRanges", IsNullable=false)]
        public IpRange[] networkAccess {
            get {
                return this.networkAccessField;
            }
            set {
                this.networkAccessField = value;
            }
        }
        
        /// <remarks/>
        public PasswordPolicies passwordPolicies {
            get {
                return this.passwordPoliciesField;
            }
            set {
                this.passwordPoliciesField = value;
            }
        }
        
        /// <remarks/>
        public SessionSettings sessionSettings {
            get {
                return this.sessionSettingsField;
            }
            set {
                this.sessionSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class IpRange {
        
        private string descriptionField;
        
        private string endField;
        
        private string startField;
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        public string start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PasswordPolicies {
        
        private string apiOnlyUserHomePageURLField;
        
        private Complexity complexityField;

        private bool complexityFieldSpecified;
        
        private Expiration expirationField;

        private bool expirationFieldSpecified;
        
        private string historyRestrictionField;
        
        private LockoutInterval lockoutIntervalField;

        private bool lockoutIntervalFieldSpecified;
        
        private MaxLoginAttempts maxLoginAttemptsField;

        private bool maxLoginAttemptsFieldSpecified;
        
        private string minimumPasswordLengthField;
        
        private bool minimumPasswordLifetimeField;

        private bool minimumPasswordLifetimeFieldSpecified;
        
        private bool obscureSecretAnswerField;

        private bool obscureSecretAnswerFieldSpecified;
        
        private string passwordAssistanceMessageField;
        
        private string passwordAssistanceURLField;
        
        private QuestionRestriction questionRestrictionField;

        private bool questionRestrictionFieldSpecified;
        
        /// <remarks/>
        public string apiOnlyUserHomePageURL {
            get {
                return this.apiOnlyUserHomePageURLField;
            }
            set {
                this.apiOnlyUserHomePageURLField = value;
            }
        }
        
        /// <remarks/>
        public Complexity complexity {
            get {
                return this.complexityField;
            }
            set {
                this.complexityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool complexitySpecified {
            get {
                return this.complexityFieldSpecified;
            }
            set {
                this.complexityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Expiration expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string historyRestriction {
            get {
                return this.historyRestrictionField;
            }
            set {
                this.historyRestrictionField = value;
            }
        }
        
        /// <remarks/>
        public LockoutInterval lockoutInterval {
            get {
                return this.lockoutIntervalField;
            }
            set {
                this.lockoutIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockoutIntervalSpecified {
            get {
                return this.lockoutIntervalFieldSpecified;
            }
            set {
                this.lockoutIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MaxLoginAttempts maxLoginAttempts {
            get {
                return this.maxLoginAttemptsField;
            }
            set {
                this.maxLoginAttemptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxLoginAttemptsSpecified {
            get {
                return this.maxLoginAttemptsFieldSpecified;
            }
            set {
                this.maxLoginAttemptsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string minimumPasswordLength {
            get {
                return this.minimumPasswordLengthField;
            }
            set {
                this.minimumPasswordLengthField = value;
            }
        }
        
        /// <remarks/>
        public bool minimumPasswordLifetime {
            get {
                return this.minimumPasswordLifetimeField;
            }
            set {
                this.minimumPasswordLifetimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumPasswordLifetimeSpecified {
            get {
                return this.minimumPasswordLifetimeFieldSpecified;
            }
            set {
                this.minimumPasswordLifetimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool obscureSecretAnswer {
            get {
                return this.obscureSecretAnswerField;
            }
            set {
                this.obscureSecretAnswerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool obscureSecretAnswerSpecified {
            get {
                return this.obscureSecretAnswerFieldSpecified;
            }
            set {
                this.obscureSecretAnswerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string passwordAssistanceMessage {
            get {
                return this.passwordAssistanceMessageField;
            }
            set {
                this.passwordAssistanceMessageField = value;
            }
        }
        
        /// <remarks/>
        public string passwordAssistanceURL {
            get {
                return this.passwordAssistanceURLField;
            }
            set {
                this.passwordAssistanceURLField = value;
            }
        }
        
        /// <remarks/>
        public QuestionRestriction questionRestriction {
            get {
                return this.questionRestrictionField;
            }
            set {
                this.questionRestrictionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool questionRestrictionSpecified {
            get {
                return this.questionRestrictionFieldSpecified;
            }
            set {
                this.questionRestrictionFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SessionSettings {
        
        private bool disableTimeoutWarningField;

        private bool disableTimeoutWarningFieldSpecified;
        
        private bool enableCSPOnEmailField;

        private bool enableCSPOnEmailFieldSpecified;
        
        private bool enableCSRFOnGetField;

        private bool enableCSRFOnGetFieldSpecified;
        
        private bool enableCSRFOnPostField;

        private bool enableCSRFOnPostFieldSpecified;
        
        private bool enableCacheAndAutocompleteField;

        private bool enableCacheAndAutocompleteFieldSpecified;
        
        private bool enableClickjackNonsetupSFDCField;

        private bool enableClickjackNonsetupSFDCFieldSpecified;
        
        private bool enableClickjackNonsetupUserField;

        private bool enableClickjackNonsetupUserFieldSpecified;
        
        private bool enableClickjackNonsetupUserHeaderlessField;

        private bool enableClickjackNonsetupUserHeaderlessFieldSpecified;
        
        private bool enableClickjackSetupField;

        private bool enableClickjackSetupFieldSpecified;
        
        private bool enableContentSniffingProtectionField;

        private bool enableContentSniffingProtectionFieldSpecified;
        
        private bool enablePostForSessionsField;

        private bool enablePostForSessionsFieldSpecified;
        
        private bool enableSMSIdentityField;

        private bool enableSMSIdentityFieldSpecified;
        
        private bool enableXssProtectionField;

        private bool enableXssProtectionFieldSpecified;
        
        private bool enforceIpRangesEveryRequestField;

        private bool enforceIpRangesEveryRequestFieldSpecified;
        
        private bool forceLogoutOnSessionTimeoutField;

        private bool forceLogoutOnSessionTimeoutFieldSpecified;
        
        private bool forceReloginField;

        private bool forceReloginFieldSpecified;
        
        private bool lockSessionsToDomainField;

        private bool lockSessionsToDomainFieldSpecified;
        
        private bool lockSessionsToIpField;

        private bool lockSessionsToIpFieldSpecified;
        
        private string logoutURLField;
        
        private bool securityCentralKillSessionField;

        private bool securityCentralKillSessionFieldSpecified;
        
        private SessionTimeout sessionTimeoutField;

        private bool sessionTimeoutFieldSpecified;
        
        /// <remarks/>
        public bool disableTimeoutWarning {
            get {
                return this.disableTimeoutWarningField;
            }
            set {
                this.disableTimeoutWarningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableTimeoutWarningSpecified {
            get {
                return this.disableTimeoutWarningFieldSpecified;
            }
            set {
                this.disableTimeoutWarningFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableCSPOnEmail {
            get {
                return this.enableCSPOnEmailField;
            }
            set {
                this.enableCSPOnEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCSPOnEmailSpecified {
            get {
                return this.enableCSPOnEmailFieldSpecified;
            }
            set {
                this.enableCSPOnEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableCSRFOnGet {
            get {
                return this.enableCSRFOnGetField;
            }
            set {
                this.enableCSRFOnGetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCSRFOnGetSpecified {
            get {
                return this.enableCSRFOnGetFieldSpecified;
            }
            set {
                this.enableCSRFOnGetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableCSRFOnPost {
            get {
                return this.enableCSRFOnPostField;
            }
            set {
                this.enableCSRFOnPostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCSRFOnPostSpecified {
            get {
                return this.enableCSRFOnPostFieldSpecified;
            }
            set {
                this.enableCSRFOnPostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableCacheAndAutocomplete {
            get {
                return this.enableCacheAndAutocompleteField;
            }
            set {
                this.enableCacheAndAutocompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCacheAndAutocompleteSpecified {
            get {
                return this.enableCacheAndAutocompleteFieldSpecified;
            }
            set {
                this.enableCacheAndAutocompleteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableClickjackNonsetupSFDC {
            get {
                return this.enableClickjackNonsetupSFDCField;
            }
            set {
                this.enableClickjackNonsetupSFDCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableClickjackNonsetupSFDCSpecified {
            get {
                return this.enableClickjackNonsetupSFDCFieldSpecified;
            }
            set {
                this.enableClickjackNonsetupSFDCFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableClickjackNonsetupUser {
            get {
                return this.enableClickjackNonsetupUserField;
            }
            set {
                this.enableClickjackNonsetupUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableClickjackNonsetupUserSpecified {
            get {
                return this.enableClickjackNonsetupUserFieldSpecified;
            }
            set {
                this.enableClickjackNonsetupUserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableClickjackNonsetupUserHeaderless {
            get {
                return this.enableClickjackNonsetupUserHeaderlessField;
            }
            set {
                this.enableClickjackNonsetupUserHeaderlessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableClickjackNonsetupUserHeaderlessSpecified {
            get {
                return this.enableClickjackNonsetupUserHeaderlessFieldSpecified;
            }
            set {
                this.enableClickjackNonsetupUserHeaderlessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableClickjackSetup {
            get {
                return this.enableClickjackSetupField;
            }
            set {
                this.enableClickjackSetupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableClickjackSetupSpecified {
            get {
                return this.enableClickjackSetupFieldSpecified;
            }
            set {
                this.enableClickjackSetupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableContentSniffingProtection {
            get {
                return this.enableContentSniffingProtectionField;
            }
            set {
                this.enableContentSniffingProtectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableContentSniffingProtectionSpecified {
            get {
                return this.enableContentSniffingProtectionFieldSpecified;
            }
            set {
                this.enableContentSniffingProtectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enablePostForSessions {
            get {
                return this.enablePostForSessionsField;
            }
            set {
                this.enablePostForSessionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePostForSessionsSpecified {
            get {
                return this.enablePostForSessionsFieldSpecified;
            }
            set {
                this.enablePostForSessionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableSMSIdentity {
            get {
                return this.enableSMSIdentityField;
            }
            set {
                this.enableSMSIdentityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSMSIdentitySpecified {
            get {
                return this.enableSMSIdentityFieldSpecified;
            }
            set {
                this.enableSMSIdentityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableXssProtection {
            get {
                return this.enableXssProtectionField;
            }
            set {
                this.enableXssProtectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableXssProtectionSpecified {
            get {
                return this.enableXssProtectionFieldSpecified;
            }
            set {
                this.enableXssProtectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enforceIpRangesEveryRequest {
            get {
                return this.enforceIpRangesEveryRequestField;
            }
            set {
                this.enforceIpRangesEveryRequestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enforceIpRangesEveryRequestSpecified {
            get {
                return this.enforceIpRangesEveryRequestFieldSpecified;
            }
            set {
                this.enforceIpRangesEveryRequestFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool forceLogoutOnSessionTimeout {
            get {
                return this.forceLogoutOnSessionTimeoutField;
            }
            set {
                this.forceLogoutOnSessionTimeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceLogoutOnSessionTimeoutSpecified {
            get {
                return this.forceLogoutOnSessionTimeoutFieldSpecified;
            }
            set {
                this.forceLogoutOnSessionTimeoutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool forceRelogin {
            get {
                return this.forceReloginField;
            }
            set {
                this.forceReloginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceReloginSpecified {
            get {
                return this.forceReloginFieldSpecified;
            }
            set {
                this.forceReloginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool lockSessionsToDomain {
            get {
                return this.lockSessionsToDomainField;
            }
            set {
                this.lockSessionsToDomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockSessionsToDomainSpecified {
            get {
                return this.lockSessionsToDomainFieldSpecified;
            }
            set {
                this.lockSessionsToDomainFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool lockSessionsToIp {
            get {
                return this.lockSessionsToIpField;
            }
            set {
                this.lockSessionsToIpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockSessionsToIpSpecified {
            get {
                return this.lockSessionsToIpFieldSpecified;
            }
            set {
                this.lockSessionsToIpFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string logoutURL {
            get {
                return this.logoutURLField;
            }
            set {
                this.logoutURLField = value;
            }
        }
        
        /// <remarks/>
        public bool securityCentralKillSession {
            get {
                return this.securityCentralKillSessionField;
            }
            set {
                this.securityCentralKillSessionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool securityCentralKillSessionSpecified {
            get {
                return this.securityCentralKillSessionFieldSpecified;
            }
            set {
                this.securityCentralKillSessionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SessionTimeout sessionTimeout {
            get {
                return this.sessionTimeoutField;
            }
            set {
                this.sessionTimeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sessionTimeoutSpecified {
            get {
                return this.sessionTimeoutFieldSpecified;
            }
            set {
                this.sessionTimeoutFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SearchSettings : Metadata {
        
        private bool documentContentSearchEnabledField;
        
        private bool optimizeSearchForCJKEnabledField;
        
        private bool recentlyViewedUsersForBlankLookupEnabledField;
        
        private ObjectSearchSetting[] searchSettingsByObjectField;
        
        private bool sidebarAutoCompleteEnabledField;
        
        private bool sidebarDropDownListEnabledField;
        
        private bool sidebarLimitToItemsIOwnCheckboxEnabledField;
        
        private bool singleSearchResultShortcutEnabledField;
        
        private bool spellCorrectKnowledgeSearchEnabledField;
        
        /// <remarks/>
        public bool documentContentSearchEnabled {
            get {
                return this.documentContentSearchEnabledField;
            }
            set {
                this.documentContentSearchEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool optimizeSearchForCJKEnabled {
            get {
                return this.optimizeSearchForCJKEnabledField;
            }
            set {
                this.optimizeSearchForCJKEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool recentlyViewedUsersForBlankLookupEnabled {
            get {
                return this.recentlyViewedUsersForBlankLookupEnabledField;
            }
            set {
                this.recentlyViewedUsersForBlankLookupEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("searchSettingsByObject", IsNullable=false)]
        public ObjectSearchSetting[] searchSettingsByObject {
            get {
                return this.searchSettingsByObjectField;
            }
            set {
                this.searchSettingsByObjectField = value;
            }
        }
        
        /// <remarks/>
        public bool sidebarAutoCompleteEnabled {
            get {
                return this.sidebarAutoCompleteEnabledField;
            }
            set {
                this.sidebarAutoCompleteEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool sidebarDropDownListEnabled {
            get {
                return this.sidebarDropDownListEnabledField;
            }
            set {
                this.sidebarDropDownListEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool sidebarLimitToItemsIOwnCheckboxEnabled {
            get {
                return this.sidebarLimitToItemsIOwnCheckboxEnabledField;
            }
            set {
                this.sidebarLimitToItemsIOwnCheckboxEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool singleSearchResultShortcutEnabled {
            get {
                return this.singleSearchResultShortcutEnabledField;
            }
            set {
                this.singleSearchResultShortcutEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool spellCorrectKnowledgeSearchEnabled {
            get {
                return this.spellCorrectKnowledgeSearchEnabledField;
            }
            set {
                this.spellCorrectKnowledgeSearchEnabledField = value;
            }
        }
    }
}
