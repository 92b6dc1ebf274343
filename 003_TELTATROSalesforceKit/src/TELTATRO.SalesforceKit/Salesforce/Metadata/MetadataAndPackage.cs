namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", IsNullable=false)]
    public class AllOrNoneHeader : System.Web.Services.Protocols.SoapHeader {
        
        private bool allOrNoneField;
        
        public bool allOrNone {
            get {
                return this.allOrNoneField;
            }
            set {
                this.allOrNoneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class LogInfo {
        
        private LogCategory categoryField;
        
        private LogCategoryLevel levelField;

        public LogCategory category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public LogCategoryLevel level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class UpsertResult {
        
        private bool createdField;
        
        private Error[] errorsField;
        
        private string fullNameField;
        
        private bool successField;
        
        public bool created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("errors")]
        public Error[] errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Error {
        
        private ExtendedErrorDetails[] extendedErrorDetailsField;
        
        private string[] fieldsField;
        
        private string messageField;
        
        private StatusCode statusCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("extendedErrorDetails")]
        public ExtendedErrorDetails[] extendedErrorDetails {
            get {
                return this.extendedErrorDetailsField;
            }
            set {
                this.extendedErrorDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }

        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public StatusCode statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ExtendedErrorDetails {
        
        private string extendedErrorCodeField;
        
        private System.Xml.XmlElement[] anyField;

        public string extendedErrorCode {
            get {
                return this.extendedErrorCodeField;
            }
            set {
                this.extendedErrorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class RetrieveRequest {
        
        private double apiVersionField;
        
        private string[] packageNamesField;
        
        private bool singlePackageField;
        
        private string[] specificFilesField;
        
        private Package unpackagedField;
        
        public double apiVersion {
            get {
                return this.apiVersionField;
            }
            set {
                this.apiVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("packageNames")]
        public string[] packageNames {
            get {
                return this.packageNamesField;
            }
            set {
                this.packageNamesField = value;
            }
        }
        
        public bool singlePackage {
            get {
                return this.singlePackageField;
            }
            set {
                this.singlePackageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("specificFiles")]
        public string[] specificFiles {
            get {
                return this.specificFilesField;
            }
            set {
                this.specificFilesField = value;
            }
        }
        
        public Package unpackaged {
            get {
                return this.unpackagedField;
            }
            set {
                this.unpackagedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Package : Metadata {
        
        private APIAccessLevel apiAccessLevelField;
        
        private bool apiAccessLevelFieldSpecified;
        
        private string descriptionField;
        
        private string namespacePrefixField;
        
        private ProfileObjectPermissions[] objectPermissionsField;
        
        private string packageTypeField;
        
        private string postInstallClassField;
        
        private string setupWeblinkField;
        
        private PackageTypeMembers[] typesField;
        
        private string uninstallClassField;
        
        private string versionField;
        
        public APIAccessLevel apiAccessLevel {
            get {
                return this.apiAccessLevelField;
            }
            set {
                this.apiAccessLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool apiAccessLevelSpecified {
            get {
                return this.apiAccessLevelFieldSpecified;
            }
            set {
                this.apiAccessLevelFieldSpecified = value;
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
        
        public string namespacePrefix {
            get {
                return this.namespacePrefixField;
            }
            set {
                this.namespacePrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("objectPermissions")]
        public ProfileObjectPermissions[] objectPermissions {
            get {
                return this.objectPermissionsField;
            }
            set {
                this.objectPermissionsField = value;
            }
        }
        
        public string packageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        public string postInstallClass {
            get {
                return this.postInstallClassField;
            }
            set {
                this.postInstallClassField = value;
            }
        }
        
        public string setupWeblink {
            get {
                return this.setupWeblinkField;
            }
            set {
                this.setupWeblinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("types")]
        public PackageTypeMembers[] types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }
        
        public string uninstallClass {
            get {
                return this.uninstallClassField;
            }
            set {
                this.uninstallClassField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ProfileObjectPermissions {
        
        private bool allowCreateField;

        private bool allowCreateFieldSpecified;
        
        private bool allowDeleteField;

        private bool allowDeleteFieldSpecified;
        
        private bool allowEditField;

        private bool allowEditFieldSpecified;
        
        private bool allowReadField;

        private bool allowReadFieldSpecified;
        
        private bool modifyAllRecordsField;

        private bool modifyAllRecordsFieldSpecified;
        
        private string objectField;
        
        private bool viewAllRecordsField;

        private bool viewAllRecordsFieldSpecified;
        
        public bool allowCreate {
            get {
                return this.allowCreateField;
            }
            set {
                this.allowCreateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowCreateSpecified {
            get {
                return this.allowCreateFieldSpecified;
            }
            set {
                this.allowCreateFieldSpecified = value;
            }
        }
        
        public bool allowDelete {
            get {
                return this.allowDeleteField;
            }
            set {
                this.allowDeleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowDeleteSpecified {
            get {
                return this.allowDeleteFieldSpecified;
            }
            set {
                this.allowDeleteFieldSpecified = value;
            }
        }
        
        public bool allowEdit {
            get {
                return this.allowEditField;
            }
            set {
                this.allowEditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowEditSpecified {
            get {
                return this.allowEditFieldSpecified;
            }
            set {
                this.allowEditFieldSpecified = value;
            }
        }

        public bool allowRead {
            get {
                return this.allowReadField;
            }
            set {
                this.allowReadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowReadSpecified {
            get {
                return this.allowReadFieldSpecified;
            }
            set {
                this.allowReadFieldSpecified = value;
            }
        }
        
        public bool modifyAllRecords {
            get {
                return this.modifyAllRecordsField;
            }
            set {
                this.modifyAllRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifyAllRecordsSpecified {
            get {
                return this.modifyAllRecordsFieldSpecified;
            }
            set {
                this.modifyAllRecordsFieldSpecified = value;
            }
        }
        
        public string @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        public bool viewAllRecords {
            get {
                return this.viewAllRecordsField;
            }
            set {
                this.viewAllRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewAllRecordsSpecified {
            get {
                return this.viewAllRecordsFieldSpecified;
            }
            set {
                this.viewAllRecordsFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class PackageTypeMembers {
        
        private string[] membersField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute("members")]
        public string[] members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XOrgHub))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowTask))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowSend))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowOutboundMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowKnowledgePublish))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowFlowAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowFieldUpdate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowAlert))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Workflow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaveXmd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaveTemplateBundle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaveDataset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaveApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VisualizationPlugin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Translations))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionSecurityPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory2Settings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory2Rule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory2Model))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SynonymDictionary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StandardValueSetTranslation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StandardValueSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Skill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingRules))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingBaseRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingOwnerRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingTerritoryRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingCriteriaRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecuritySettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SamlSsoConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleOrTerritory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Role))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Report))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteSiteSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuoteSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuickAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Queue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Profile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Portal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlatformCachePartition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonalJourneySettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonListSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathAssistantSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathAssistant))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgPreferenceSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpportunitySettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Network))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedCredential))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NameSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModerationRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MobileSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MilestoneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetadataWithContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaveLens))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaveDataflow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WaveDashboard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UiPlugin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaticResource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteDotCom))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Scontrol))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmailTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EclairGeoData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataPipeline))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentAsset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Certificate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApexTrigger))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApexPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApexComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApexClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MatchingRules))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MatchingRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingResourceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingActionSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManagedTopics))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManagedTopic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MacroSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LiveChatSensitiveDataRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LiveChatDeployment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LiveChatButton))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LiveChatAgentConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LiveAgentSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Letterhead))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LeadConvertSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Layout))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnowledgeSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KeywordList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstalledPackage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsightType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdeasSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HomePageLayout))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HomePageComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalValueSetTranslation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalValueSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForecastingSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmailFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DashboardFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Flow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlexiPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileUploadAndDownloadSecuritySettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalServiceRegistration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalDataSource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventSubscription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventDelivery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EscalationRules))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EscalationRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitlementTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitlementSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitlementProcess))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmbeddedServiceLiveAgent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmbeddedServiceConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmbeddedServiceBranding))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuplicateRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DelegateGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataCategoryGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dashboard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomTab))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomPageWebLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomObjectTranslation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidationRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingReason))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Index))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FieldSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Package))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomMetadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomLabels))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomLabel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StandardValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFeedFilter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomExperience))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomApplicationComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CspTrustedSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorsWhitelistOrigin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectedApp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanySettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompactLayout))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommunityThemeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommunityTemplateDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Community))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CleanDataService))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChatterAnswersSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChannelLayout))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CaseSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampaignInfluenceModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CallCenter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalPicklistValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PicklistValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessProcess))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessHoursSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessHoursEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoResponseRules))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoResponseRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthProvider))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuraDefinitionBundle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlatformActionList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssistantRecommendationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignmentRules))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignmentRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprovalProcess))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApexTestSuite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnalyticSnapshot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivitiesSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActionLinkGroupTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSettings))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Metadata {

        private string fullNameField;
        
        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class XOrgHub : Metadata {
        
        private string labelField;
        
        private bool lockSharedObjectsField;
        
        private string[] permissionSetsField;
        
        private XOrgHubSharedObject[] sharedObjectsField;
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public bool lockSharedObjects {
            get {
                return this.lockSharedObjectsField;
            }
            set {
                this.lockSharedObjectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("permissionSets")]
        public string[] permissionSets {
            get {
                return this.permissionSetsField;
            }
            set {
                this.permissionSetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sharedObjects")]
        public XOrgHubSharedObject[] sharedObjects {
            get {
                return this.sharedObjectsField;
            }
            set {
                this.sharedObjectsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class XOrgHubSharedObject {

        private string[] fieldsField; 
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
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
    }
}
