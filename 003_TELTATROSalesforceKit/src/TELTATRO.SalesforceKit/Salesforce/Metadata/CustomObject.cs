namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CustomObject : Metadata {
        
        private ActionOverride[] actionOverridesField;
        
        private bool allowInChatterGroupsField;
        
        private bool allowInChatterGroupsFieldSpecified;
        
        private ArticleTypeTemplate[] articleTypeChannelDisplayField;
        
        private BusinessProcess[] businessProcessesField;
        
        private string compactLayoutAssignmentField;
        
        private CompactLayout[] compactLayoutsField;
        
        private string customHelpField;
        
        private string customHelpPageField;
        
        private CustomSettingsType customSettingsTypeField;
        
        private bool customSettingsTypeFieldSpecified;
        
        private DeploymentStatus deploymentStatusField;
        
        private bool deploymentStatusFieldSpecified;
        
        private bool deprecatedField;
        
        private bool deprecatedFieldSpecified;
        
        private string descriptionField;
        
        private bool enableActivitiesField;
        
        private bool enableActivitiesFieldSpecified;
        
        private bool enableBulkApiField;
        
        private bool enableBulkApiFieldSpecified;
        
        private bool enableDivisionsField;
        
        private bool enableDivisionsFieldSpecified;
        
        private bool enableEnhancedLookupField;
        
        private bool enableEnhancedLookupFieldSpecified;
        
        private bool enableFeedsField;
        
        private bool enableFeedsFieldSpecified;
        
        private bool enableHistoryField;
        
        private bool enableHistoryFieldSpecified;
        
        private bool enableReportsField;
        
        private bool enableReportsFieldSpecified;
        
        private bool enableSearchField;
        
        private bool enableSearchFieldSpecified;
        
        private bool enableSharingField;
        
        private bool enableSharingFieldSpecified;
        
        private bool enableStreamingApiField;
        
        private bool enableStreamingApiFieldSpecified;
        
        private string externalDataSourceField;
        
        private string externalNameField;
        
        private string externalRepositoryField;
        
        private SharingModel externalSharingModelField;
        
        private bool externalSharingModelFieldSpecified;
        
        private FieldSet[] fieldSetsField;
        
        private CustomField[] fieldsField;
        
        private Gender genderField;
        
        private bool genderFieldSpecified;
        
        private HistoryRetentionPolicy historyRetentionPolicyField;
        
        private bool householdField;
        
        private bool householdFieldSpecified;
        
        private Index[] indexesField;
        
        private string labelField;
        
        private ListView[] listViewsField;
        
        private CustomField nameFieldField;
        
        private string pluralLabelField;
        
        private bool recordTypeTrackFeedHistoryField;
        
        private bool recordTypeTrackFeedHistoryFieldSpecified;
        
        private bool recordTypeTrackHistoryField;
        
        private bool recordTypeTrackHistoryFieldSpecified;
        
        private RecordType[] recordTypesField;
        
        private SearchLayouts searchLayoutsField;
        
        private SharingModel sharingModelField;
        
        private bool sharingModelFieldSpecified;
        
        private SharingReason[] sharingReasonsField;
        
        private SharingRecalculation[] sharingRecalculationsField;
        
        private StartsWith startsWithField;
        
        private bool startsWithFieldSpecified;
        
        private ValidationRule[] validationRulesField;
        
        private SetupObjectVisibility visibilityField;
        
        private bool visibilityFieldSpecified;
        
        private WebLink[] webLinksField;
        
        [System.Xml.Serialization.XmlElementAttribute("actionOverrides")]
        public ActionOverride[] actionOverrides {
            get {
                return this.actionOverridesField;
            }
            set {
                this.actionOverridesField = value;
            }
        }
        
        public bool allowInChatterGroups {
            get {
                return this.allowInChatterGroupsField;
            }
            set {
                this.allowInChatterGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowInChatterGroupsSpecified {
            get {
                return this.allowInChatterGroupsFieldSpecified;
            }
            set {
                this.allowInChatterGroupsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("articleTypeTemplates", IsNullable=false)]
        public ArticleTypeTemplate[] articleTypeChannelDisplay {
            get {
                return this.articleTypeChannelDisplayField;
            }
            set {
                this.articleTypeChannelDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("businessProcesses")]
        public BusinessProcess[] businessProcesses {
            get {
                return this.businessProcessesField;
            }
            set {
                this.businessProcessesField = value;
            }
        }
        
        public string compactLayoutAssignment {
            get {
                return this.compactLayoutAssignmentField;
            }
            set {
                this.compactLayoutAssignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("compactLayouts")]
        public CompactLayout[] compactLayouts {
            get {
                return this.compactLayoutsField;
            }
            set {
                this.compactLayoutsField = value;
            }
        }
        
        public string customHelp {
            get {
                return this.customHelpField;
            }
            set {
                this.customHelpField = value;
            }
        }
        
        public string customHelpPage {
            get {
                return this.customHelpPageField;
            }
            set {
                this.customHelpPageField = value;
            }
        }
        
        public CustomSettingsType customSettingsType {
            get {
                return this.customSettingsTypeField;
            }
            set {
                this.customSettingsTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customSettingsTypeSpecified {
            get {
                return this.customSettingsTypeFieldSpecified;
            }
            set {
                this.customSettingsTypeFieldSpecified = value;
            }
        }
        
        public DeploymentStatus deploymentStatus {
            get {
                return this.deploymentStatusField;
            }
            set {
                this.deploymentStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deploymentStatusSpecified {
            get {
                return this.deploymentStatusFieldSpecified;
            }
            set {
                this.deploymentStatusFieldSpecified = value;
            }
        }
        
        public bool deprecated {
            get {
                return this.deprecatedField;
            }
            set {
                this.deprecatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deprecatedSpecified {
            get {
                return this.deprecatedFieldSpecified;
            }
            set {
                this.deprecatedFieldSpecified = value;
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
        
        public bool enableActivities {
            get {
                return this.enableActivitiesField;
            }
            set {
                this.enableActivitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableActivitiesSpecified {
            get {
                return this.enableActivitiesFieldSpecified;
            }
            set {
                this.enableActivitiesFieldSpecified = value;
            }
        }
        
        public bool enableBulkApi {
            get {
                return this.enableBulkApiField;
            }
            set {
                this.enableBulkApiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableBulkApiSpecified {
            get {
                return this.enableBulkApiFieldSpecified;
            }
            set {
                this.enableBulkApiFieldSpecified = value;
            }
        }
        
        public bool enableDivisions {
            get {
                return this.enableDivisionsField;
            }
            set {
                this.enableDivisionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDivisionsSpecified {
            get {
                return this.enableDivisionsFieldSpecified;
            }
            set {
                this.enableDivisionsFieldSpecified = value;
            }
        }
        
        public bool enableEnhancedLookup {
            get {
                return this.enableEnhancedLookupField;
            }
            set {
                this.enableEnhancedLookupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEnhancedLookupSpecified {
            get {
                return this.enableEnhancedLookupFieldSpecified;
            }
            set {
                this.enableEnhancedLookupFieldSpecified = value;
            }
        }
        
        public bool enableFeeds {
            get {
                return this.enableFeedsField;
            }
            set {
                this.enableFeedsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFeedsSpecified {
            get {
                return this.enableFeedsFieldSpecified;
            }
            set {
                this.enableFeedsFieldSpecified = value;
            }
        }
        
        public bool enableHistory {
            get {
                return this.enableHistoryField;
            }
            set {
                this.enableHistoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHistorySpecified {
            get {
                return this.enableHistoryFieldSpecified;
            }
            set {
                this.enableHistoryFieldSpecified = value;
            }
        }
        
        public bool enableReports {
            get {
                return this.enableReportsField;
            }
            set {
                this.enableReportsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableReportsSpecified {
            get {
                return this.enableReportsFieldSpecified;
            }
            set {
                this.enableReportsFieldSpecified = value;
            }
        }
        
        public bool enableSearch {
            get {
                return this.enableSearchField;
            }
            set {
                this.enableSearchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSearchSpecified {
            get {
                return this.enableSearchFieldSpecified;
            }
            set {
                this.enableSearchFieldSpecified = value;
            }
        }
        
        public bool enableSharing {
            get {
                return this.enableSharingField;
            }
            set {
                this.enableSharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSharingSpecified {
            get {
                return this.enableSharingFieldSpecified;
            }
            set {
                this.enableSharingFieldSpecified = value;
            }
        }
        
        public bool enableStreamingApi {
            get {
                return this.enableStreamingApiField;
            }
            set {
                this.enableStreamingApiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableStreamingApiSpecified {
            get {
                return this.enableStreamingApiFieldSpecified;
            }
            set {
                this.enableStreamingApiFieldSpecified = value;
            }
        }
        
        public string externalDataSource {
            get {
                return this.externalDataSourceField;
            }
            set {
                this.externalDataSourceField = value;
            }
        }
        
        public string externalName {
            get {
                return this.externalNameField;
            }
            set {
                this.externalNameField = value;
            }
        }
        
        public string externalRepository {
            get {
                return this.externalRepositoryField;
            }
            set {
                this.externalRepositoryField = value;
            }
        }
        
        public SharingModel externalSharingModel {
            get {
                return this.externalSharingModelField;
            }
            set {
                this.externalSharingModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool externalSharingModelSpecified {
            get {
                return this.externalSharingModelFieldSpecified;
            }
            set {
                this.externalSharingModelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fieldSets")]
        public FieldSet[] fieldSets {
            get {
                return this.fieldSetsField;
            }
            set {
                this.fieldSetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public CustomField[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        public Gender gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genderSpecified {
            get {
                return this.genderFieldSpecified;
            }
            set {
                this.genderFieldSpecified = value;
            }
        }
        
        public HistoryRetentionPolicy historyRetentionPolicy {
            get {
                return this.historyRetentionPolicyField;
            }
            set {
                this.historyRetentionPolicyField = value;
            }
        }
        
        public bool household {
            get {
                return this.householdField;
            }
            set {
                this.householdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool householdSpecified {
            get {
                return this.householdFieldSpecified;
            }
            set {
                this.householdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("indexes")]
        public Index[] indexes {
            get {
                return this.indexesField;
            }
            set {
                this.indexesField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("listViews")]
        public ListView[] listViews {
            get {
                return this.listViewsField;
            }
            set {
                this.listViewsField = value;
            }
        }
        
        public CustomField nameField {
            get {
                return this.nameFieldField;
            }
            set {
                this.nameFieldField = value;
            }
        }
        
        public string pluralLabel {
            get {
                return this.pluralLabelField;
            }
            set {
                this.pluralLabelField = value;
            }
        }
        
        public bool recordTypeTrackFeedHistory {
            get {
                return this.recordTypeTrackFeedHistoryField;
            }
            set {
                this.recordTypeTrackFeedHistoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recordTypeTrackFeedHistorySpecified {
            get {
                return this.recordTypeTrackFeedHistoryFieldSpecified;
            }
            set {
                this.recordTypeTrackFeedHistoryFieldSpecified = value;
            }
        }
        
        public bool recordTypeTrackHistory {
            get {
                return this.recordTypeTrackHistoryField;
            }
            set {
                this.recordTypeTrackHistoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recordTypeTrackHistorySpecified {
            get {
                return this.recordTypeTrackHistoryFieldSpecified;
            }
            set {
                this.recordTypeTrackHistoryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recordTypes")]
        public RecordType[] recordTypes {
            get {
                return this.recordTypesField;
            }
            set {
                this.recordTypesField = value;
            }
        }
        
        public SearchLayouts searchLayouts {
            get {
                return this.searchLayoutsField;
            }
            set {
                this.searchLayoutsField = value;
            }
        }
        
        public SharingModel sharingModel {
            get {
                return this.sharingModelField;
            }
            set {
                this.sharingModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sharingModelSpecified {
            get {
                return this.sharingModelFieldSpecified;
            }
            set {
                this.sharingModelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sharingReasons")]
        public SharingReason[] sharingReasons {
            get {
                return this.sharingReasonsField;
            }
            set {
                this.sharingReasonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sharingRecalculations")]
        public SharingRecalculation[] sharingRecalculations {
            get {
                return this.sharingRecalculationsField;
            }
            set {
                this.sharingRecalculationsField = value;
            }
        }
        
        public StartsWith startsWith {
            get {
                return this.startsWithField;
            }
            set {
                this.startsWithField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startsWithSpecified {
            get {
                return this.startsWithFieldSpecified;
            }
            set {
                this.startsWithFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("validationRules")]
        public ValidationRule[] validationRules {
            get {
                return this.validationRulesField;
            }
            set {
                this.validationRulesField = value;
            }
        }
        
        public SetupObjectVisibility visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibilitySpecified {
            get {
                return this.visibilityFieldSpecified;
            }
            set {
                this.visibilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("webLinks")]
        public WebLink[] webLinks {
            get {
                return this.webLinksField;
            }
            set {
                this.webLinksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ArticleTypeTemplate {
        
        private Channel channelField;
        
        private string pageField;
        
        private Template templateField;
        
        public Channel channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        public Template template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class BusinessProcess : Metadata {
        
        private string descriptionField;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private PicklistValue[] valuesField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("values")]
        public PicklistValue[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CompactLayout : Metadata {
        
        private string[] fieldsField;
        
        private string labelField;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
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
}
