namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ListPlacement {
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private string locationField;
        
        private string unitsField;
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class LiveAgentConfig {
        
        private bool enableLiveChatField;
        
        private bool enableLiveChatFieldSpecified;
        
        private bool openNewAccountSubtabField;
        
        private bool openNewAccountSubtabFieldSpecified;
        
        private bool openNewCaseSubtabField;
        
        private bool openNewCaseSubtabFieldSpecified;
        
        private bool openNewContactSubtabField;
        
        private bool openNewContactSubtabFieldSpecified;
        
        private bool openNewLeadSubtabField;
        
        private bool openNewLeadSubtabFieldSpecified;
        
        private bool openNewVFPageSubtabField;
        
        private bool openNewVFPageSubtabFieldSpecified;
        
        private string[] pagesToOpenField;
        
        private bool showKnowledgeArticlesField;
        
        private bool showKnowledgeArticlesFieldSpecified;
        
        public bool enableLiveChat {
            get {
                return this.enableLiveChatField;
            }
            set {
                this.enableLiveChatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLiveChatSpecified {
            get {
                return this.enableLiveChatFieldSpecified;
            }
            set {
                this.enableLiveChatFieldSpecified = value;
            }
        }
        
        public bool openNewAccountSubtab {
            get {
                return this.openNewAccountSubtabField;
            }
            set {
                this.openNewAccountSubtabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openNewAccountSubtabSpecified {
            get {
                return this.openNewAccountSubtabFieldSpecified;
            }
            set {
                this.openNewAccountSubtabFieldSpecified = value;
            }
        }
        
        public bool openNewCaseSubtab {
            get {
                return this.openNewCaseSubtabField;
            }
            set {
                this.openNewCaseSubtabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openNewCaseSubtabSpecified {
            get {
                return this.openNewCaseSubtabFieldSpecified;
            }
            set {
                this.openNewCaseSubtabFieldSpecified = value;
            }
        }
        
        public bool openNewContactSubtab {
            get {
                return this.openNewContactSubtabField;
            }
            set {
                this.openNewContactSubtabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openNewContactSubtabSpecified {
            get {
                return this.openNewContactSubtabFieldSpecified;
            }
            set {
                this.openNewContactSubtabFieldSpecified = value;
            }
        }
        
        public bool openNewLeadSubtab {
            get {
                return this.openNewLeadSubtabField;
            }
            set {
                this.openNewLeadSubtabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openNewLeadSubtabSpecified {
            get {
                return this.openNewLeadSubtabFieldSpecified;
            }
            set {
                this.openNewLeadSubtabFieldSpecified = value;
            }
        }
        
        public bool openNewVFPageSubtab {
            get {
                return this.openNewVFPageSubtabField;
            }
            set {
                this.openNewVFPageSubtabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openNewVFPageSubtabSpecified {
            get {
                return this.openNewVFPageSubtabFieldSpecified;
            }
            set {
                this.openNewVFPageSubtabFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("pageToOpen", IsNullable=false)]
        public string[] pagesToOpen {
            get {
                return this.pagesToOpenField;
            }
            set {
                this.pagesToOpenField = value;
            }
        }
        
        public bool showKnowledgeArticles {
            get {
                return this.showKnowledgeArticlesField;
            }
            set {
                this.showKnowledgeArticlesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showKnowledgeArticlesSpecified {
            get {
                return this.showKnowledgeArticlesFieldSpecified;
            }
            set {
                this.showKnowledgeArticlesFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class PushNotification {
        
        private string[] fieldNamesField;
        
        private string objectNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("fieldNames")]
        public string[] fieldNames {
            get {
                return this.fieldNamesField;
            }
            set {
                this.fieldNamesField = value;
            }
        }
        
        public string objectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class TabLimitConfig {
        
        private string maxNumberOfPrimaryTabsField;
        
        private string maxNumberOfSubTabsField;
        
        public string maxNumberOfPrimaryTabs {
            get {
                return this.maxNumberOfPrimaryTabsField;
            }
            set {
                this.maxNumberOfPrimaryTabsField = value;
            }
        }
        
        public string maxNumberOfSubTabs {
            get {
                return this.maxNumberOfSubTabsField;
            }
            set {
                this.maxNumberOfSubTabsField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WorkspaceMapping {
        
        private string fieldNameField;
        
        private string tabField;
        
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        public string tab {
            get {
                return this.tabField;
            }
            set {
                this.tabField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CspTrustedSite : Metadata {
        
        private string descriptionField;
        
        private string endpointUrlField;
        
        private bool isActiveField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string endpointUrl {
            get {
                return this.endpointUrlField;
            }
            set {
                this.endpointUrlField = value;
            }
        }
        
        public bool isActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CorsWhitelistOrigin : Metadata {
        
        private string urlPatternField;
        
        public string urlPattern {
            get {
                return this.urlPatternField;
            }
            set {
                this.urlPatternField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ContractSettings : Metadata {
        
        private bool autoCalculateEndDateField;
        
        private bool autoCalculateEndDateFieldSpecified;
        
        private string autoExpirationDelayField;
        
        private string autoExpirationRecipientField;
        
        private bool autoExpireContractsField;
        
        private bool autoExpireContractsFieldSpecified;
        
        private bool enableContractHistoryTrackingField;
        
        private bool enableContractHistoryTrackingFieldSpecified;
        
        private bool notifyOwnersOnContractExpirationField;
        
        private bool notifyOwnersOnContractExpirationFieldSpecified;
        
        public bool autoCalculateEndDate {
            get {
                return this.autoCalculateEndDateField;
            }
            set {
                this.autoCalculateEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoCalculateEndDateSpecified {
            get {
                return this.autoCalculateEndDateFieldSpecified;
            }
            set {
                this.autoCalculateEndDateFieldSpecified = value;
            }
        }
        
        public string autoExpirationDelay {
            get {
                return this.autoExpirationDelayField;
            }
            set {
                this.autoExpirationDelayField = value;
            }
        }
        
        public string autoExpirationRecipient {
            get {
                return this.autoExpirationRecipientField;
            }
            set {
                this.autoExpirationRecipientField = value;
            }
        }
        
        public bool autoExpireContracts {
            get {
                return this.autoExpireContractsField;
            }
            set {
                this.autoExpireContractsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoExpireContractsSpecified {
            get {
                return this.autoExpireContractsFieldSpecified;
            }
            set {
                this.autoExpireContractsFieldSpecified = value;
            }
        }
        
        public bool enableContractHistoryTracking {
            get {
                return this.enableContractHistoryTrackingField;
            }
            set {
                this.enableContractHistoryTrackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableContractHistoryTrackingSpecified {
            get {
                return this.enableContractHistoryTrackingFieldSpecified;
            }
            set {
                this.enableContractHistoryTrackingFieldSpecified = value;
            }
        }
        
        public bool notifyOwnersOnContractExpiration {
            get {
                return this.notifyOwnersOnContractExpirationField;
            }
            set {
                this.notifyOwnersOnContractExpirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyOwnersOnContractExpirationSpecified {
            get {
                return this.notifyOwnersOnContractExpirationFieldSpecified;
            }
            set {
                this.notifyOwnersOnContractExpirationFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedApp : Metadata {
        
        private ConnectedAppAttribute[] attributesField;
        
        private ConnectedAppCanvasConfig canvasConfigField;
        
        private string contactEmailField;
        
        private string contactPhoneField;
        
        private string descriptionField;
        
        private string iconUrlField;
        
        private string infoUrlField;
        
        private ConnectedAppIpRange[] ipRangesField;
        
        private string labelField;
        
        private string logoUrlField;
        
        private ConnectedAppMobileDetailConfig mobileAppConfigField;
        
        private string mobileStartUrlField;
        
        private ConnectedAppOauthConfig oauthConfigField;
        
        private string pluginField;
        
        private ConnectedAppSamlConfig samlConfigField;
        
        private string startUrlField;
        
        [System.Xml.Serialization.XmlElementAttribute("attributes")]
        public ConnectedAppAttribute[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public ConnectedAppCanvasConfig canvasConfig {
            get {
                return this.canvasConfigField;
            }
            set {
                this.canvasConfigField = value;
            }
        }
        
        public string contactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
            }
        }
        
        public string contactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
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
        
        public string iconUrl {
            get {
                return this.iconUrlField;
            }
            set {
                this.iconUrlField = value;
            }
        }
        
        public string infoUrl {
            get {
                return this.infoUrlField;
            }
            set {
                this.infoUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ipRanges")]
        public ConnectedAppIpRange[] ipRanges {
            get {
                return this.ipRangesField;
            }
            set {
                this.ipRangesField = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public string logoUrl {
            get {
                return this.logoUrlField;
            }
            set {
                this.logoUrlField = value;
            }
        }
        
        public ConnectedAppMobileDetailConfig mobileAppConfig {
            get {
                return this.mobileAppConfigField;
            }
            set {
                this.mobileAppConfigField = value;
            }
        }
        
        public string mobileStartUrl {
            get {
                return this.mobileStartUrlField;
            }
            set {
                this.mobileStartUrlField = value;
            }
        }
        
        public ConnectedAppOauthConfig oauthConfig {
            get {
                return this.oauthConfigField;
            }
            set {
                this.oauthConfigField = value;
            }
        }
        
        public string plugin {
            get {
                return this.pluginField;
            }
            set {
                this.pluginField = value;
            }
        }
        
        public ConnectedAppSamlConfig samlConfig {
            get {
                return this.samlConfigField;
            }
            set {
                this.samlConfigField = value;
            }
        }
        
        public string startUrl {
            get {
                return this.startUrlField;
            }
            set {
                this.startUrlField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppAttribute {
        
        private string formulaField;
        
        private string keyField;
        
        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
        
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppCanvasConfig {
        
        private AccessMethod accessMethodField;
        
        private string canvasUrlField;
        
        private string lifecycleClassField;
        
        private CanvasLocationOptions[] locationsField;
        
        private CanvasOptions[] optionsField;
        
        private SamlInitiationMethod samlInitiationMethodField;
        
        private bool samlInitiationMethodFieldSpecified;
        
        public AccessMethod accessMethod {
            get {
                return this.accessMethodField;
            }
            set {
                this.accessMethodField = value;
            }
        }
        
        public string canvasUrl {
            get {
                return this.canvasUrlField;
            }
            set {
                this.canvasUrlField = value;
            }
        }
        
        public string lifecycleClass {
            get {
                return this.lifecycleClassField;
            }
            set {
                this.lifecycleClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("locations")]
        public CanvasLocationOptions[] locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("options")]
        public CanvasOptions[] options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
        
        public SamlInitiationMethod samlInitiationMethod {
            get {
                return this.samlInitiationMethodField;
            }
            set {
                this.samlInitiationMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samlInitiationMethodSpecified {
            get {
                return this.samlInitiationMethodFieldSpecified;
            }
            set {
                this.samlInitiationMethodFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppIpRange {
        
        private string descriptionField;
        
        private string endField;
        
        private string startField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        public string start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppMobileDetailConfig {
        
        private byte[] applicationBinaryFileField;
        
        private string applicationBinaryFileNameField;
        
        private string applicationBundleIdentifierField;
        
        private int applicationFileLengthField;
        
        private bool applicationFileLengthFieldSpecified;
        
        private string applicationIconFileField;
        
        private string applicationIconFileNameField;
        
        private string applicationInstallUrlField;
        
        private DevicePlatformType devicePlatformField;
        
        private DeviceType deviceTypeField;
        
        private bool deviceTypeFieldSpecified;
        
        private string minimumOsVersionField;
        
        private bool privateAppField;
        
        private bool privateAppFieldSpecified;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] applicationBinaryFile {
            get {
                return this.applicationBinaryFileField;
            }
            set {
                this.applicationBinaryFileField = value;
            }
        }
        
        public string applicationBinaryFileName {
            get {
                return this.applicationBinaryFileNameField;
            }
            set {
                this.applicationBinaryFileNameField = value;
            }
        }
        
        public string applicationBundleIdentifier {
            get {
                return this.applicationBundleIdentifierField;
            }
            set {
                this.applicationBundleIdentifierField = value;
            }
        }
        
        public int applicationFileLength {
            get {
                return this.applicationFileLengthField;
            }
            set {
                this.applicationFileLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationFileLengthSpecified {
            get {
                return this.applicationFileLengthFieldSpecified;
            }
            set {
                this.applicationFileLengthFieldSpecified = value;
            }
        }
        
        public string applicationIconFile {
            get {
                return this.applicationIconFileField;
            }
            set {
                this.applicationIconFileField = value;
            }
        }
        
        public string applicationIconFileName {
            get {
                return this.applicationIconFileNameField;
            }
            set {
                this.applicationIconFileNameField = value;
            }
        }
        
        public string applicationInstallUrl {
            get {
                return this.applicationInstallUrlField;
            }
            set {
                this.applicationInstallUrlField = value;
            }
        }
        
        public DevicePlatformType devicePlatform {
            get {
                return this.devicePlatformField;
            }
            set {
                this.devicePlatformField = value;
            }
        }
        
        public DeviceType deviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceTypeSpecified {
            get {
                return this.deviceTypeFieldSpecified;
            }
            set {
                this.deviceTypeFieldSpecified = value;
            }
        }
        
        public string minimumOsVersion {
            get {
                return this.minimumOsVersionField;
            }
            set {
                this.minimumOsVersionField = value;
            }
        }
        
        public bool privateApp {
            get {
                return this.privateAppField;
            }
            set {
                this.privateAppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateAppSpecified {
            get {
                return this.privateAppFieldSpecified;
            }
            set {
                this.privateAppFieldSpecified = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppOauthConfig {
        
        private string callbackUrlField;
        
        private string certificateField;
        
        private string consumerKeyField;
        
        private string consumerSecretField;
        
        private ConnectedAppOauthAccessScope[] scopesField;
        
        public string callbackUrl {
            get {
                return this.callbackUrlField;
            }
            set {
                this.callbackUrlField = value;
            }
        }
        
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        public string consumerKey {
            get {
                return this.consumerKeyField;
            }
            set {
                this.consumerKeyField = value;
            }
        }
        
        public string consumerSecret {
            get {
                return this.consumerSecretField;
            }
            set {
                this.consumerSecretField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scopes")]
        public ConnectedAppOauthAccessScope[] scopes {
            get {
                return this.scopesField;
            }
            set {
                this.scopesField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppSamlConfig {
        
        private string acsUrlField;
        
        private string certificateField;
        
        private string encryptionCertificateField;
        
        private SamlEncryptionType encryptionTypeField;
        
        private bool encryptionTypeFieldSpecified;
        
        private string entityUrlField;
        
        private string issuerField;
        
        private SamlNameIdFormatType samlNameIdFormatField;
        
        private bool samlNameIdFormatFieldSpecified;
        
        private string samlSubjectCustomAttrField;
        
        private SamlSubjectType samlSubjectTypeField;
        
        public string acsUrl {
            get {
                return this.acsUrlField;
            }
            set {
                this.acsUrlField = value;
            }
        }
        
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        public string encryptionCertificate {
            get {
                return this.encryptionCertificateField;
            }
            set {
                this.encryptionCertificateField = value;
            }
        }
        
        public SamlEncryptionType encryptionType {
            get {
                return this.encryptionTypeField;
            }
            set {
                this.encryptionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryptionTypeSpecified {
            get {
                return this.encryptionTypeFieldSpecified;
            }
            set {
                this.encryptionTypeFieldSpecified = value;
            }
        }
        
        public string entityUrl {
            get {
                return this.entityUrlField;
            }
            set {
                this.entityUrlField = value;
            }
        }
        
        public string issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        public SamlNameIdFormatType samlNameIdFormat {
            get {
                return this.samlNameIdFormatField;
            }
            set {
                this.samlNameIdFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samlNameIdFormatSpecified {
            get {
                return this.samlNameIdFormatFieldSpecified;
            }
            set {
                this.samlNameIdFormatFieldSpecified = value;
            }
        }
        
        public string samlSubjectCustomAttr {
            get {
                return this.samlSubjectCustomAttrField;
            }
            set {
                this.samlSubjectCustomAttrField = value;
            }
        }
        
        public SamlSubjectType samlSubjectType {
            get {
                return this.samlSubjectTypeField;
            }
            set {
                this.samlSubjectTypeField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CompanySettings : Metadata {
        
        private FiscalYearSettings fiscalYearField;
        
        public FiscalYearSettings fiscalYear {
            get {
                return this.fiscalYearField;
            }
            set {
                this.fiscalYearField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FiscalYearSettings {
        
        private string fiscalYearNameBasedOnField;
        
        private string startMonthField;
        
        public string fiscalYearNameBasedOn {
            get {
                return this.fiscalYearNameBasedOnField;
            }
            set {
                this.fiscalYearNameBasedOnField = value;
            }
        }
        
        public string startMonth {
            get {
                return this.startMonthField;
            }
            set {
                this.startMonthField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommunityThemeDefinition : Metadata {
        
        private CommunityCustomThemeLayoutType[] customThemeLayoutTypeField;
        
        private string descriptionField;
        
        private bool enableExtendedCleanUpOnDeleteField;
        
        private bool enableExtendedCleanUpOnDeleteFieldSpecified;
        
        private string masterLabelField;
        
        private CommunityThemeSetting[] themeSettingField;
        
        [System.Xml.Serialization.XmlElementAttribute("customThemeLayoutType")]
        public CommunityCustomThemeLayoutType[] customThemeLayoutType {
            get {
                return this.customThemeLayoutTypeField;
            }
            set {
                this.customThemeLayoutTypeField = value;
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
        
        public bool enableExtendedCleanUpOnDelete {
            get {
                return this.enableExtendedCleanUpOnDeleteField;
            }
            set {
                this.enableExtendedCleanUpOnDeleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExtendedCleanUpOnDeleteSpecified {
            get {
                return this.enableExtendedCleanUpOnDeleteFieldSpecified;
            }
            set {
                this.enableExtendedCleanUpOnDeleteFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("themeSetting")]
        public CommunityThemeSetting[] themeSetting {
            get {
                return this.themeSettingField;
            }
            set {
                this.themeSettingField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommunityCustomThemeLayoutType {
        
        private string descriptionField;
        
        private string labelField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommunityThemeSetting {
        
        private string customThemeLayoutTypeField;
        
        private string themeLayoutField;
        
        private CommunityThemeLayoutType themeLayoutTypeField;
        
        private bool themeLayoutTypeFieldSpecified;
        
        public string customThemeLayoutType {
            get {
                return this.customThemeLayoutTypeField;
            }
            set {
                this.customThemeLayoutTypeField = value;
            }
        }
        
        public string themeLayout {
            get {
                return this.themeLayoutField;
            }
            set {
                this.themeLayoutField = value;
            }
        }
        
        public CommunityThemeLayoutType themeLayoutType {
            get {
                return this.themeLayoutTypeField;
            }
            set {
                this.themeLayoutTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool themeLayoutTypeSpecified {
            get {
                return this.themeLayoutTypeFieldSpecified;
            }
            set {
                this.themeLayoutTypeFieldSpecified = value;
            }
        }
    }
}
