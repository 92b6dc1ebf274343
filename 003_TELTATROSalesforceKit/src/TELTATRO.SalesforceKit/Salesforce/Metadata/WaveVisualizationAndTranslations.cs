namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimension {
        
        private WaveXmdDimensionCustomAction[] customActionsField;
        
        private bool customActionsEnabledField;
        
        private bool customActionsEnabledFieldSpecified;
        
        private string dateFormatField;
        
        private string descriptionField;
        
        private string fieldField;
        
        private string fullyQualifiedNameField;
        
        private string imageTemplateField;
        
        private bool isDerivedField;
        
        private bool isMultiValueField;
        
        private bool isMultiValueFieldSpecified;
        
        private string labelField;
        
        private string linkTemplateField;
        
        private bool linkTemplateEnabledField;
        
        private bool linkTemplateEnabledFieldSpecified;
        
        private string linkTooltipField;
        
        private WaveXmdDimensionMember[] membersField;
        
        private string originField;
        
        private WaveXmdRecordDisplayLookup[] recordDisplayFieldsField;
        
        private string recordIdFieldField;
        
        private string recordOrganizationIdFieldField;
        
        private WaveXmdDimensionSalesforceAction[] salesforceActionsField;
        
        private bool salesforceActionsEnabledField;
        
        private bool salesforceActionsEnabledFieldSpecified;
        
        private int showDetailsDefaultFieldIndexField;
        
        private bool showDetailsDefaultFieldIndexFieldSpecified;
        
        private bool showInExplorerField;
        
        private bool showInExplorerFieldSpecified;
        
        private int sortIndexField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customActions")]
        public WaveXmdDimensionCustomAction[] customActions {
            get {
                return this.customActionsField;
            }
            set {
                this.customActionsField = value;
            }
        }
        
        /// <remarks/>
        public bool customActionsEnabled {
            get {
                return this.customActionsEnabledField;
            }
            set {
                this.customActionsEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customActionsEnabledSpecified {
            get {
                return this.customActionsEnabledFieldSpecified;
            }
            set {
                this.customActionsEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string dateFormat {
            get {
                return this.dateFormatField;
            }
            set {
                this.dateFormatField = value;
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
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <remarks/>
        public string fullyQualifiedName {
            get {
                return this.fullyQualifiedNameField;
            }
            set {
                this.fullyQualifiedNameField = value;
            }
        }
        
        /// <remarks/>
        public string imageTemplate {
            get {
                return this.imageTemplateField;
            }
            set {
                this.imageTemplateField = value;
            }
        }
        
        /// <remarks/>
        public bool isDerived {
            get {
                return this.isDerivedField;
            }
            set {
                this.isDerivedField = value;
            }
        }
        
        /// <remarks/>
        public bool isMultiValue {
            get {
                return this.isMultiValueField;
            }
            set {
                this.isMultiValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isMultiValueSpecified {
            get {
                return this.isMultiValueFieldSpecified;
            }
            set {
                this.isMultiValueFieldSpecified = value;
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
        public string linkTemplate {
            get {
                return this.linkTemplateField;
            }
            set {
                this.linkTemplateField = value;
            }
        }
        
        /// <remarks/>
        public bool linkTemplateEnabled {
            get {
                return this.linkTemplateEnabledField;
            }
            set {
                this.linkTemplateEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkTemplateEnabledSpecified {
            get {
                return this.linkTemplateEnabledFieldSpecified;
            }
            set {
                this.linkTemplateEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string linkTooltip {
            get {
                return this.linkTooltipField;
            }
            set {
                this.linkTooltipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("members")]
        public WaveXmdDimensionMember[] members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }
        
        /// <remarks/>
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("recordDisplayFields")]
        public WaveXmdRecordDisplayLookup[] recordDisplayFields {
            get {
                return this.recordDisplayFieldsField;
            }
            set {
                this.recordDisplayFieldsField = value;
            }
        }
        
        /// <remarks/>
        public string recordIdField {
            get {
                return this.recordIdFieldField;
            }
            set {
                this.recordIdFieldField = value;
            }
        }
        
        /// <remarks/>
        public string recordOrganizationIdField {
            get {
                return this.recordOrganizationIdFieldField;
            }
            set {
                this.recordOrganizationIdFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("salesforceActions")]
        public WaveXmdDimensionSalesforceAction[] salesforceActions {
            get {
                return this.salesforceActionsField;
            }
            set {
                this.salesforceActionsField = value;
            }
        }
        
        /// <remarks/>
        public bool salesforceActionsEnabled {
            get {
                return this.salesforceActionsEnabledField;
            }
            set {
                this.salesforceActionsEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool salesforceActionsEnabledSpecified {
            get {
                return this.salesforceActionsEnabledFieldSpecified;
            }
            set {
                this.salesforceActionsEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int showDetailsDefaultFieldIndex {
            get {
                return this.showDetailsDefaultFieldIndexField;
            }
            set {
                this.showDetailsDefaultFieldIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDetailsDefaultFieldIndexSpecified {
            get {
                return this.showDetailsDefaultFieldIndexFieldSpecified;
            }
            set {
                this.showDetailsDefaultFieldIndexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showInExplorer {
            get {
                return this.showInExplorerField;
            }
            set {
                this.showInExplorerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showInExplorerSpecified {
            get {
                return this.showInExplorerFieldSpecified;
            }
            set {
                this.showInExplorerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimensionCustomAction {
        
        private string customActionNameField;
        
        private bool enabledField;

        private string iconField;
        
        private string methodField;
        
        private int sortIndexField;
        
        private string targetField;
        
        private string tooltipField;
        
        private string urlField;
        
        /// <remarks/>
        public string customActionName {
            get {
                return this.customActionNameField;
            }
            set {
                this.customActionNameField = value;
            }
        }
        
        /// <remarks/>
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        /// <remarks/>
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        /// <remarks/>
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
        
        /// <remarks/>
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        public string tooltip {
            get {
                return this.tooltipField;
            }
            set {
                this.tooltipField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimensionMember {
        
        private string colorField;
        
        private string labelField;
        
        private string memberField;
        
        private int sortIndexField;
        
        /// <remarks/>
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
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
        public string member {
            get {
                return this.memberField;
            }
            set {
                this.memberField = value;
            }
        }
        
        /// <remarks/>
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdRecordDisplayLookup {
        
        private string recordDisplayFieldField;
        
        /// <remarks/>
        public string recordDisplayField {
            get {
                return this.recordDisplayFieldField;
            }
            set {
                this.recordDisplayFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimensionSalesforceAction {
        
        private bool enabledField;
        
        private string salesforceActionNameField;
        
        private int sortIndexField;
        
        /// <remarks/>
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        public string salesforceActionName {
            get {
                return this.salesforceActionNameField;
            }
            set {
                this.salesforceActionNameField = value;
            }
        }
        
        /// <remarks/>
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdMeasure {
        
        private string dateFormatField;
        
        private string descriptionField;
        
        private string fieldField;
        
        private string formatCustomFormatField;
        
        private int formatDecimalDigitsField;

        private bool formatDecimalDigitsFieldSpecified;

        private bool formatIsNegativeParensField;
        
        private bool formatIsNegativeParensFieldSpecified;
        
        private string formatPrefixField;
        
        private string formatSuffixField;
        
        private string formatUnitField;

        private double formatUnitMultiplierField;
        
        private bool formatUnitMultiplierFieldSpecified;
        
        private string fullyQualifiedNameField;
        
        private bool isDerivedField;
        
        private string labelField;
        
        private string originField;
        
        private int showDetailsDefaultFieldIndexField;
        
        private bool showDetailsDefaultFieldIndexFieldSpecified;
        
        private bool showInExplorerField;
        
        private bool showInExplorerFieldSpecified;

        private int sortIndexField;
        
        /// <remarks/>
        public string dateFormat {
            get {
                return this.dateFormatField;
            }
            set {
                this.dateFormatField = value;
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
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <remarks/>
        public string formatCustomFormat {
            get {
                return this.formatCustomFormatField;
            }
            set {
                this.formatCustomFormatField = value;
            }
        }
        
        /// <remarks/>
        public int formatDecimalDigits {
            get {
                return this.formatDecimalDigitsField;
            }
            set {
                this.formatDecimalDigitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formatDecimalDigitsSpecified {
            get {
                return this.formatDecimalDigitsFieldSpecified;
            }
            set {
                this.formatDecimalDigitsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool formatIsNegativeParens {
            get {
                return this.formatIsNegativeParensField;
            }
            set {
                this.formatIsNegativeParensField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formatIsNegativeParensSpecified {
            get {
                return this.formatIsNegativeParensFieldSpecified;
            }
            set {
                this.formatIsNegativeParensFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string formatPrefix {
            get {
                return this.formatPrefixField;
            }
            set {
                this.formatPrefixField = value;
            }
        }
        
        /// <remarks/>
        public string formatSuffix {
            get {
                return this.formatSuffixField;
            }
            set {
                this.formatSuffixField = value;
            }
        }
        
        /// <remarks/>
        public string formatUnit {
            get {
                return this.formatUnitField;
            }
            set {
                this.formatUnitField = value;
            }
        }

        /// <remarks/>
        public double formatUnitMultiplier {
            get {
                return this.formatUnitMultiplierField;
            }
            set {
                this.formatUnitMultiplierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formatUnitMultiplierSpecified {
            get {
                return this.formatUnitMultiplierFieldSpecified;
            }
            set {
                this.formatUnitMultiplierFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string fullyQualifiedName {
            get {
                return this.fullyQualifiedNameField;
            }
            set {
                this.fullyQualifiedNameField = value;
            }
        }
        
        /// <remarks/>
        public bool isDerived {
            get {
                return this.isDerivedField;
            }
            set {
                this.isDerivedField = value;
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
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public int showDetailsDefaultFieldIndex {
            get {
                return this.showDetailsDefaultFieldIndexField;
            }
            set {
                this.showDetailsDefaultFieldIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDetailsDefaultFieldIndexSpecified {
            get {
                return this.showDetailsDefaultFieldIndexFieldSpecified;
            }
            set {
                this.showDetailsDefaultFieldIndexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showInExplorer {
            get {
                return this.showInExplorerField;
            }
            set {
                this.showInExplorerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showInExplorerSpecified {
            get {
                return this.showInExplorerFieldSpecified;
            }
            set {
                this.showInExplorerFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdOrganization {
        
        private string instanceUrlField;
        
        private string labelField;
        
        private string organizationIdentifierField;
        
        private int sortIndexField;
        
        /// <remarks/>
        public string instanceUrl {
            get {
                return this.instanceUrlField;
            }
            set {
                this.instanceUrlField = value;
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
        public string organizationIdentifier {
            get {
                return this.organizationIdentifierField;
            }
            set {
                this.organizationIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveTemplateBundle : Metadata {

        private string assetIconField;
        
        private double assetVersionField;
        
        private bool assetVersionFieldSpecified;
        
        private string descriptionField;
        
        private string labelField;

        private string templateTypeField;

        /// <remarks/>
        public string assetIcon {
            get {
                return this.assetIconField;
            }
            set {
                this.assetIconField = value;
            }
        }
        
        /// <remarks/>
        public double assetVersion {
            get {
                return this.assetVersionField;
            }
            set {
                this.assetVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assetVersionSpecified {
            get {
                return this.assetVersionFieldSpecified;
            }
            set {
                this.assetVersionFieldSpecified = value;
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
        public string templateType {
            get {
                return this.templateTypeField;
            }
            set {
                this.templateTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveDataset : Metadata {
        
        private string applicationField;
        
        private string descriptionField;
        
        private string masterLabelField;
        
        private string templateAssetSourceNameField;
        
        /// <remarks/>
        public string application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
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
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        public string templateAssetSourceName {
            get {
                return this.templateAssetSourceNameField;
            }
            set {
                this.templateAssetSourceNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveApplication : Metadata {
        
        private string assetIconField;
        
        private string descriptionField;
        
        private string folderField;
        
        private string masterLabelField;
        
        private FolderShare[] sharesField;
        
        private string templateOriginField;
        
        private string templateVersionField;
        
        /// <remarks/>
        public string assetIcon {
            get {
                return this.assetIconField;
            }
            set {
                this.assetIconField = value;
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
        public string folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }
        
        /// <remarks/>
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shares")]
        public FolderShare[] shares {
            get {
                return this.sharesField;
            }
            set {
                this.sharesField = value;
            }
        }
        
        /// <remarks/>
        public string templateOrigin {
            get {
                return this.templateOriginField;
            }
            set {
                this.templateOriginField = value;
            }
        }
        
        /// <remarks/>
        public string templateVersion {
            get {
                return this.templateVersionField;
            }
            set {
                this.templateVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FolderShare {
        
        private FolderShareAccessLevel accessLevelField;
        
        private string sharedToField;
        
        private FolderSharedToType sharedToTypeField;
        
        /// <remarks/>
        public FolderShareAccessLevel accessLevel {
            get {
                return this.accessLevelField;
            }
            set {
                this.accessLevelField = value;
            }
        }
        
        /// <remarks/>
        public string sharedTo {
            get {
                return this.sharedToField;
            }
            set {
                this.sharedToField = value;
            }
        }
        
        /// <remarks/>
        public FolderSharedToType sharedToType {
            get {
                return this.sharedToTypeField;
            }
            set {
                this.sharedToTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class VisualizationPlugin : Metadata {
        
        private string descriptionField;
        
        private string developerNameField;
        
        private string iconField;
        
        private string masterLabelField;

        private VisualizationResource[] visualizationResourcesField;
        
        private VisualizationType[] visualizationTypesField;
        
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
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        /// <remarks/>
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        /// <remarks/>
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("visualizationResources")]
        public VisualizationResource[] visualizationResources {
            get {
                return this.visualizationResourcesField;
            }
            set {
                this.visualizationResourcesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("visualizationTypes")]
        public VisualizationType[] visualizationTypes {
            get {
                return this.visualizationTypesField;
            }
            set {
                this.visualizationTypesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class VisualizationResource {
        
        private string descriptionField;
        
        private string fileField;
        
        private int rankField;
        
        private bool rankFieldSpecified;
        
        private VisualizationResourceType typeField;
        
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
        public string file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        /// <remarks/>
        public int rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rankSpecified {
            get {
                return this.rankFieldSpecified;
            }
            set {
                this.rankFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public VisualizationResourceType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class VisualizationType {
        
        private string descriptionField;
        
        private string developerNameField;
        
        private string iconField;
        
        private string masterLabelField;

        private string scriptBootstrapMethodField;
        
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
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        /// <remarks/>
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        /// <remarks/>
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        /// <remarks/>
        public string scriptBootstrapMethod {
            get {
                return this.scriptBootstrapMethodField;
            }
            set {
                this.scriptBootstrapMethodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class UserCriteria : Metadata {
        
        private int creationAgeInSecondsField;
        
        private bool creationAgeInSecondsFieldSpecified;
        
        private string descriptionField;
        
        private int lastChatterActivityAgeInSecondsField;
        
        private bool lastChatterActivityAgeInSecondsFieldSpecified;
        
        private string masterLabelField;
        
        private string[] profilesField;
        
        private NetworkUserType[] userTypesField;
        
        /// <remarks/>
        public int creationAgeInSeconds {
            get {
                return this.creationAgeInSecondsField;
            }
            set {
                this.creationAgeInSecondsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creationAgeInSecondsSpecified {
            get {
                return this.creationAgeInSecondsFieldSpecified;
            }
            set {
                this.creationAgeInSecondsFieldSpecified = value;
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
        public int lastChatterActivityAgeInSeconds {
            get {
                return this.lastChatterActivityAgeInSecondsField;
            }
            set {
                this.lastChatterActivityAgeInSecondsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastChatterActivityAgeInSecondsSpecified {
            get {
                return this.lastChatterActivityAgeInSecondsFieldSpecified;
            }
            set {
                this.lastChatterActivityAgeInSecondsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("profiles")]
        public string[] profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("userTypes")]
        public NetworkUserType[] userTypes {
            get {
                return this.userTypesField;
            }
            set {
                this.userTypesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Translations : Metadata {
        
        private CustomApplicationTranslation[] customApplicationsField;
        
        private CustomDataTypeTranslation[] customDataTypeTranslationsField;
        
        private CustomLabelTranslation[] customLabelsField;
        
        private CustomPageWebLinkTranslation[] customPageWebLinksField;
        
        private CustomTabTranslation[] customTabsField;
        
        private GlobalQuickActionTranslation[] quickActionsField;
        
        private ReportTypeTranslation[] reportTypesField;
        
        private ScontrolTranslation[] scontrolsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customApplications")]
        public CustomApplicationTranslation[] customApplications {
            get {
                return this.customApplicationsField;
            }
            set {
                this.customApplicationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customDataTypeTranslations")]
        public CustomDataTypeTranslation[] customDataTypeTranslations {
            get {
                return this.customDataTypeTranslationsField;
            }
            set {
                this.customDataTypeTranslationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customLabels")]
        public CustomLabelTranslation[] customLabels {
            get {
                return this.customLabelsField;
            }
            set {
                this.customLabelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customPageWebLinks")]
        public CustomPageWebLinkTranslation[] customPageWebLinks {
            get {
                return this.customPageWebLinksField;
            }
            set {
                this.customPageWebLinksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customTabs")]
        public CustomTabTranslation[] customTabs {
            get {
                return this.customTabsField;
            }
            set {
                this.customTabsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("quickActions")]
        public GlobalQuickActionTranslation[] quickActions {
            get {
                return this.quickActionsField;
            }
            set {
                this.quickActionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reportTypes")]
        public ReportTypeTranslation[] reportTypes {
            get {
                return this.reportTypesField;
            }
            set {
                this.reportTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scontrols")]
        public ScontrolTranslation[] scontrols {
            get {
                return this.scontrolsField;
            }
            set {
                this.scontrolsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CustomApplicationTranslation {
        
        private string labelField;
        
        private string nameField;
        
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CustomDataTypeTranslation {
        
        private CustomDataTypeComponentTranslation[] componentsField;
        
        private string customDataTypeNameField;
        
        private string descriptionField;
        
        private string labelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("components")]
        public CustomDataTypeComponentTranslation[] components {
            get {
                return this.componentsField;
            }
            set {
                this.componentsField = value;
            }
        }
        
        /// <remarks/>
        public string customDataTypeName {
            get {
                return this.customDataTypeNameField;
            }
            set {
                this.customDataTypeNameField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CustomDataTypeComponentTranslation {
        
        private string developerSuffixField;
        
        private string labelField;
        
        /// <remarks/>
        public string developerSuffix {
            get {
                return this.developerSuffixField;
            }
            set {
                this.developerSuffixField = value;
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
    }
}
