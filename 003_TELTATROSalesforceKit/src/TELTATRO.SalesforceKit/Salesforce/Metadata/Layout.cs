#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Layout : Metadata {
        
        private string[] customButtonsField;
        
        private CustomConsoleComponents customConsoleComponentsField;
        
        private bool emailDefaultField;
        
        private bool emailDefaultFieldSpecified;
        
        private string[] excludeButtonsField;
        
        private FeedLayout feedLayoutField;
        
        private LayoutHeader[] headersField;
        
        private LayoutSection[] layoutSectionsField;
        
        private MiniLayout miniLayoutField;
        
        private string[] multilineLayoutFieldsField;
        
        private PlatformActionList platformActionListField;
        
        private QuickActionListItem[] quickActionListField;
        
        private RelatedContentItem[] relatedContentField;
        
        private RelatedListItem[] relatedListsField;
        
        private string[] relatedObjectsField;
        
        private bool runAssignmentRulesDefaultField;
        
        private bool runAssignmentRulesDefaultFieldSpecified;
        
        private bool showEmailCheckboxField;
        
        private bool showEmailCheckboxFieldSpecified;
        
        private bool showHighlightsPanelField;
        
        private bool showHighlightsPanelFieldSpecified;
        
        private bool showInteractionLogPanelField;
        
        private bool showInteractionLogPanelFieldSpecified;
        
        private bool showKnowledgeComponentField;
        
        private bool showKnowledgeComponentFieldSpecified;
        
        private bool showRunAssignmentRulesCheckboxField;
        
        private bool showRunAssignmentRulesCheckboxFieldSpecified;
        
        private bool showSolutionSectionField;
        
        private bool showSolutionSectionFieldSpecified;
        
        private bool showSubmitAndAttachButtonField;
        
        private bool showSubmitAndAttachButtonFieldSpecified;
        
        private SummaryLayout summaryLayoutField;
        
        [System.Xml.Serialization.XmlElementAttribute("customButtons")]
        public string[] customButtons {
            get {
                return this.customButtonsField;
            }
            set {
                this.customButtonsField = value;
            }
        }
        
        public CustomConsoleComponents customConsoleComponents {
            get {
                return this.customConsoleComponentsField;
            }
            set {
                this.customConsoleComponentsField = value;
            }
        }
        
        public bool emailDefault {
            get {
                return this.emailDefaultField;
            }
            set {
                this.emailDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailDefaultSpecified {
            get {
                return this.emailDefaultFieldSpecified;
            }
            set {
                this.emailDefaultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("excludeButtons")]
        public string[] excludeButtons {
            get {
                return this.excludeButtonsField;
            }
            set {
                this.excludeButtonsField = value;
            }
        }
        
        public FeedLayout feedLayout {
            get {
                return this.feedLayoutField;
            }
            set {
                this.feedLayoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("headers")]
        public LayoutHeader[] headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("layoutSections")]
        public LayoutSection[] layoutSections {
            get {
                return this.layoutSectionsField;
            }
            set {
                this.layoutSectionsField = value;
            }
        }
        
        public MiniLayout miniLayout {
            get {
                return this.miniLayoutField;
            }
            set {
                this.miniLayoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("multilineLayoutFields")]
        public string[] multilineLayoutFields {
            get {
                return this.multilineLayoutFieldsField;
            }
            set {
                this.multilineLayoutFieldsField = value;
            }
        }
        
        public PlatformActionList platformActionList {
            get {
                return this.platformActionListField;
            }
            set {
                this.platformActionListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quickActionListItems", IsNullable=false)]
        public QuickActionListItem[] quickActionList {
            get {
                return this.quickActionListField;
            }
            set {
                this.quickActionListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("relatedContentItems", IsNullable=false)]
        public RelatedContentItem[] relatedContent {
            get {
                return this.relatedContentField;
            }
            set {
                this.relatedContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedLists")]
        public RelatedListItem[] relatedLists {
            get {
                return this.relatedListsField;
            }
            set {
                this.relatedListsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedObjects")]
        public string[] relatedObjects {
            get {
                return this.relatedObjectsField;
            }
            set {
                this.relatedObjectsField = value;
            }
        }
        
        public bool runAssignmentRulesDefault {
            get {
                return this.runAssignmentRulesDefaultField;
            }
            set {
                this.runAssignmentRulesDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool runAssignmentRulesDefaultSpecified {
            get {
                return this.runAssignmentRulesDefaultFieldSpecified;
            }
            set {
                this.runAssignmentRulesDefaultFieldSpecified = value;
            }
        }
        
        public bool showEmailCheckbox {
            get {
                return this.showEmailCheckboxField;
            }
            set {
                this.showEmailCheckboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showEmailCheckboxSpecified {
            get {
                return this.showEmailCheckboxFieldSpecified;
            }
            set {
                this.showEmailCheckboxFieldSpecified = value;
            }
        }
        
        public bool showHighlightsPanel {
            get {
                return this.showHighlightsPanelField;
            }
            set {
                this.showHighlightsPanelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showHighlightsPanelSpecified {
            get {
                return this.showHighlightsPanelFieldSpecified;
            }
            set {
                this.showHighlightsPanelFieldSpecified = value;
            }
        }
        
        public bool showInteractionLogPanel {
            get {
                return this.showInteractionLogPanelField;
            }
            set {
                this.showInteractionLogPanelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showInteractionLogPanelSpecified {
            get {
                return this.showInteractionLogPanelFieldSpecified;
            }
            set {
                this.showInteractionLogPanelFieldSpecified = value;
            }
        }
        
        public bool showKnowledgeComponent {
            get {
                return this.showKnowledgeComponentField;
            }
            set {
                this.showKnowledgeComponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showKnowledgeComponentSpecified {
            get {
                return this.showKnowledgeComponentFieldSpecified;
            }
            set {
                this.showKnowledgeComponentFieldSpecified = value;
            }
        }
        
        public bool showRunAssignmentRulesCheckbox {
            get {
                return this.showRunAssignmentRulesCheckboxField;
            }
            set {
                this.showRunAssignmentRulesCheckboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showRunAssignmentRulesCheckboxSpecified {
            get {
                return this.showRunAssignmentRulesCheckboxFieldSpecified;
            }
            set {
                this.showRunAssignmentRulesCheckboxFieldSpecified = value;
            }
        }
        
        public bool showSolutionSection {
            get {
                return this.showSolutionSectionField;
            }
            set {
                this.showSolutionSectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSolutionSectionSpecified {
            get {
                return this.showSolutionSectionFieldSpecified;
            }
            set {
                this.showSolutionSectionFieldSpecified = value;
            }
        }
        
        public bool showSubmitAndAttachButton {
            get {
                return this.showSubmitAndAttachButtonField;
            }
            set {
                this.showSubmitAndAttachButtonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSubmitAndAttachButtonSpecified {
            get {
                return this.showSubmitAndAttachButtonFieldSpecified;
            }
            set {
                this.showSubmitAndAttachButtonFieldSpecified = value;
            }
        }
        
        public SummaryLayout summaryLayout {
            get {
                return this.summaryLayoutField;
            }
            set {
                this.summaryLayoutField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomConsoleComponents {
        
        private Container[] primaryTabComponentsField;
        
        private Container[] subtabComponentsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("containers", IsNullable=false)]
        public Container[] primaryTabComponents {
            get {
                return this.primaryTabComponentsField;
            }
            set {
                this.primaryTabComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("containers", IsNullable=false)]
        public Container[] subtabComponents {
            get {
                return this.subtabComponentsField;
            }
            set {
                this.subtabComponentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Container {
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private bool isContainerAutoSizeEnabledField;
        
        private string regionField;
        
        private SidebarComponent[] sidebarComponentsField;
        
        private string styleField;
        
        private string unitField;
        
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
        
        public bool isContainerAutoSizeEnabled {
            get {
                return this.isContainerAutoSizeEnabledField;
            }
            set {
                this.isContainerAutoSizeEnabledField = value;
            }
        }
        
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sidebarComponents")]
        public SidebarComponent[] sidebarComponents {
            get {
                return this.sidebarComponentsField;
            }
            set {
                this.sidebarComponentsField = value;
            }
        }
        
        public string style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SidebarComponent {
        
        private string componentTypeField;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private string labelField;
        
        private string lookupField;
        
        private string pageField;
        
        private RelatedList[] relatedListsField;
        
        private string unitField;
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        public string componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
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
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public string lookup {
            get {
                return this.lookupField;
            }
            set {
                this.lookupField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("relatedLists")]
        public RelatedList[] relatedLists {
            get {
                return this.relatedListsField;
            }
            set {
                this.relatedListsField = value;
            }
        }
        
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class RelatedList {
        
        private bool hideOnDetailField;
        
        private string nameField;
        
        public bool hideOnDetail {
            get {
                return this.hideOnDetailField;
            }
            set {
                this.hideOnDetailField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FeedLayout {
        
        private bool autocollapsePublisherField;
        
        private bool autocollapsePublisherFieldSpecified;
        
        private bool compactFeedField;
        
        private bool compactFeedFieldSpecified;
        
        private FeedLayoutFilterPosition feedFilterPositionField;
        
        private bool feedFilterPositionFieldSpecified;
        
        private FeedLayoutFilter[] feedFiltersField;
        
        private bool fullWidthFeedField;
        
        private bool fullWidthFeedFieldSpecified;
        
        private bool hideSidebarField;
        
        private bool hideSidebarFieldSpecified;
        
        private bool highlightExternalFeedItemsField;
        
        private bool highlightExternalFeedItemsFieldSpecified;
        
        private FeedLayoutComponent[] leftComponentsField;
        
        private FeedLayoutComponent[] rightComponentsField;
        
        private bool useInlineFiltersInConsoleField;
        
        private bool useInlineFiltersInConsoleFieldSpecified;
        
        public bool autocollapsePublisher {
            get {
                return this.autocollapsePublisherField;
            }
            set {
                this.autocollapsePublisherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autocollapsePublisherSpecified {
            get {
                return this.autocollapsePublisherFieldSpecified;
            }
            set {
                this.autocollapsePublisherFieldSpecified = value;
            }
        }
        
        public bool compactFeed {
            get {
                return this.compactFeedField;
            }
            set {
                this.compactFeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool compactFeedSpecified {
            get {
                return this.compactFeedFieldSpecified;
            }
            set {
                this.compactFeedFieldSpecified = value;
            }
        }
        
        public FeedLayoutFilterPosition feedFilterPosition {
            get {
                return this.feedFilterPositionField;
            }
            set {
                this.feedFilterPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedFilterPositionSpecified {
            get {
                return this.feedFilterPositionFieldSpecified;
            }
            set {
                this.feedFilterPositionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("feedFilters")]
        public FeedLayoutFilter[] feedFilters {
            get {
                return this.feedFiltersField;
            }
            set {
                this.feedFiltersField = value;
            }
        }
        
        public bool fullWidthFeed {
            get {
                return this.fullWidthFeedField;
            }
            set {
                this.fullWidthFeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fullWidthFeedSpecified {
            get {
                return this.fullWidthFeedFieldSpecified;
            }
            set {
                this.fullWidthFeedFieldSpecified = value;
            }
        }
        
        public bool hideSidebar {
            get {
                return this.hideSidebarField;
            }
            set {
                this.hideSidebarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hideSidebarSpecified {
            get {
                return this.hideSidebarFieldSpecified;
            }
            set {
                this.hideSidebarFieldSpecified = value;
            }
        }
        
        public bool highlightExternalFeedItems {
            get {
                return this.highlightExternalFeedItemsField;
            }
            set {
                this.highlightExternalFeedItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool highlightExternalFeedItemsSpecified {
            get {
                return this.highlightExternalFeedItemsFieldSpecified;
            }
            set {
                this.highlightExternalFeedItemsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("leftComponents")]
        public FeedLayoutComponent[] leftComponents {
            get {
                return this.leftComponentsField;
            }
            set {
                this.leftComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rightComponents")]
        public FeedLayoutComponent[] rightComponents {
            get {
                return this.rightComponentsField;
            }
            set {
                this.rightComponentsField = value;
            }
        }
        
        public bool useInlineFiltersInConsole {
            get {
                return this.useInlineFiltersInConsoleField;
            }
            set {
                this.useInlineFiltersInConsoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useInlineFiltersInConsoleSpecified {
            get {
                return this.useInlineFiltersInConsoleFieldSpecified;
            }
            set {
                this.useInlineFiltersInConsoleFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FeedLayoutFilter {
        
        private string feedFilterNameField;
        
        private FeedLayoutFilterType feedFilterTypeField;
        
        private FeedItemType feedItemTypeField;
        
        private bool feedItemTypeFieldSpecified;
        
        public string feedFilterName {
            get {
                return this.feedFilterNameField;
            }
            set {
                this.feedFilterNameField = value;
            }
        }
        
        public FeedLayoutFilterType feedFilterType {
            get {
                return this.feedFilterTypeField;
            }
            set {
                this.feedFilterTypeField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedItemTypeSpecified {
            get {
                return this.feedItemTypeFieldSpecified;
            }
            set {
                this.feedItemTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FeedLayoutComponent {
        
        private FeedLayoutComponentType componentTypeField;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private string pageField;
        
        public FeedLayoutComponentType componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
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
        
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LayoutSection {
        
        private bool customLabelField;
        
        private bool customLabelFieldSpecified;
        
        private bool detailHeadingField;
        
        private bool detailHeadingFieldSpecified;
        
        private bool editHeadingField;
        
        private bool editHeadingFieldSpecified;
        
        private string labelField;
        
        private LayoutColumn[] layoutColumnsField;
        
        private LayoutSectionStyle styleField;
        
        public bool customLabel {
            get {
                return this.customLabelField;
            }
            set {
                this.customLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customLabelSpecified {
            get {
                return this.customLabelFieldSpecified;
            }
            set {
                this.customLabelFieldSpecified = value;
            }
        }
        
        public bool detailHeading {
            get {
                return this.detailHeadingField;
            }
            set {
                this.detailHeadingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detailHeadingSpecified {
            get {
                return this.detailHeadingFieldSpecified;
            }
            set {
                this.detailHeadingFieldSpecified = value;
            }
        }
        
        public bool editHeading {
            get {
                return this.editHeadingField;
            }
            set {
                this.editHeadingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool editHeadingSpecified {
            get {
                return this.editHeadingFieldSpecified;
            }
            set {
                this.editHeadingFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("layoutColumns")]
        public LayoutColumn[] layoutColumns {
            get {
                return this.layoutColumnsField;
            }
            set {
                this.layoutColumnsField = value;
            }
        }
        
        public LayoutSectionStyle style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LayoutColumn {
        
        private LayoutItem[] layoutItemsField;
        
        private string reservedField;
        
        [System.Xml.Serialization.XmlElementAttribute("layoutItems")]
        public LayoutItem[] layoutItems {
            get {
                return this.layoutItemsField;
            }
            set {
                this.layoutItemsField = value;
            }
        }
        
        public string reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LayoutItem {
        
        private AnalyticsCloudComponentLayoutItem analyticsCloudComponentField;
        
        private UiBehavior behaviorField;
        
        private bool behaviorFieldSpecified;
        
        private string canvasField;
        
        private string componentField;
        
        private string customLinkField;
        
        private bool emptySpaceField;
        
        private bool emptySpaceFieldSpecified;
        
        private string fieldField;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private string pageField;
        
        private ReportChartComponentLayoutItem reportChartComponentField;
        
        private string scontrolField;
        
        private bool showLabelField;
        
        private bool showLabelFieldSpecified;
        
        private bool showScrollbarsField;
        
        private bool showScrollbarsFieldSpecified;
        
        private string widthField;
        
        public AnalyticsCloudComponentLayoutItem analyticsCloudComponent {
            get {
                return this.analyticsCloudComponentField;
            }
            set {
                this.analyticsCloudComponentField = value;
            }
        }
        
        public UiBehavior behavior {
            get {
                return this.behaviorField;
            }
            set {
                this.behaviorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool behaviorSpecified {
            get {
                return this.behaviorFieldSpecified;
            }
            set {
                this.behaviorFieldSpecified = value;
            }
        }
        
        public string canvas {
            get {
                return this.canvasField;
            }
            set {
                this.canvasField = value;
            }
        }
        
        public string component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        public string customLink {
            get {
                return this.customLinkField;
            }
            set {
                this.customLinkField = value;
            }
        }
        
        public bool emptySpace {
            get {
                return this.emptySpaceField;
            }
            set {
                this.emptySpaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emptySpaceSpecified {
            get {
                return this.emptySpaceFieldSpecified;
            }
            set {
                this.emptySpaceFieldSpecified = value;
            }
        }
        
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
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
        
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        public ReportChartComponentLayoutItem reportChartComponent {
            get {
                return this.reportChartComponentField;
            }
            set {
                this.reportChartComponentField = value;
            }
        }
        
        public string scontrol {
            get {
                return this.scontrolField;
            }
            set {
                this.scontrolField = value;
            }
        }
        
        public bool showLabel {
            get {
                return this.showLabelField;
            }
            set {
                this.showLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showLabelSpecified {
            get {
                return this.showLabelFieldSpecified;
            }
            set {
                this.showLabelFieldSpecified = value;
            }
        }
        
        public bool showScrollbars {
            get {
                return this.showScrollbarsField;
            }
            set {
                this.showScrollbarsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showScrollbarsSpecified {
            get {
                return this.showScrollbarsFieldSpecified;
            }
            set {
                this.showScrollbarsFieldSpecified = value;
            }
        }
        
        public string width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AnalyticsCloudComponentLayoutItem {
        
        private string assetTypeField;
        
        private string devNameField;
        
        private string errorField;
        
        private string filterField;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private bool hideOnErrorField;
        
        private bool hideOnErrorFieldSpecified;
        
        private bool showSharingField;
        
        private bool showSharingFieldSpecified;
        
        private bool showTitleField;
        
        private bool showTitleFieldSpecified;
        
        private string widthField;
        
        public string assetType {
            get {
                return this.assetTypeField;
            }
            set {
                this.assetTypeField = value;
            }
        }
        
        public string devName {
            get {
                return this.devNameField;
            }
            set {
                this.devNameField = value;
            }
        }
        
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        public string filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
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
        
        public bool hideOnError {
            get {
                return this.hideOnErrorField;
            }
            set {
                this.hideOnErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hideOnErrorSpecified {
            get {
                return this.hideOnErrorFieldSpecified;
            }
            set {
                this.hideOnErrorFieldSpecified = value;
            }
        }
        
        public bool showSharing {
            get {
                return this.showSharingField;
            }
            set {
                this.showSharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSharingSpecified {
            get {
                return this.showSharingFieldSpecified;
            }
            set {
                this.showSharingFieldSpecified = value;
            }
        }
        
        public bool showTitle {
            get {
                return this.showTitleField;
            }
            set {
                this.showTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showTitleSpecified {
            get {
                return this.showTitleFieldSpecified;
            }
            set {
                this.showTitleFieldSpecified = value;
            }
        }
        
        public string width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
}

#pragma warning restore 1591
