#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowRule : Metadata {
        
        private WorkflowActionReference[] actionsField;
        
        private bool activeField;
        
        private string booleanFilterField;
        
        private FilterItem[] criteriaItemsField;
        
        private string descriptionField;
        
        private string formulaField;
        
        private WorkflowTriggerTypes triggerTypeField;
        
        private WorkflowTimeTrigger[] workflowTimeTriggersField;
        
        [System.Xml.Serialization.XmlElementAttribute("actions")]
        public WorkflowActionReference[] actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
            }
        }
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaItems")]
        public FilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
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
        
        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
        
        public WorkflowTriggerTypes triggerType {
            get {
                return this.triggerTypeField;
            }
            set {
                this.triggerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("workflowTimeTriggers")]
        public WorkflowTimeTrigger[] workflowTimeTriggers {
            get {
                return this.workflowTimeTriggersField;
            }
            set {
                this.workflowTimeTriggersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowActionReference {
        
        private string nameField;
        
        private WorkflowActionType typeField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public WorkflowActionType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuplicateRuleFilterItem))]
    public partial class FilterItem {
        
        private string fieldField;
        
        private FilterOperation operationField;
        
        private string valueField1;
        
        private string valueFieldField;
        
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        public FilterOperation operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField1;
            }
            set {
                this.valueField1 = value;
            }
        }
        
        public string valueField {
            get {
                return this.valueFieldField;
            }
            set {
                this.valueFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class DuplicateRuleFilterItem : FilterItem {
        
        private int sortOrderField;
        
        private string tableField;
        
        public int sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        public string table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowTimeTrigger {
        
        private WorkflowActionReference[] actionsField;
        
        private string offsetFromFieldField;
        
        private string timeLengthField;
        
        private WorkflowTimeUnits workflowTimeTriggerUnitField;
        
        [System.Xml.Serialization.XmlElementAttribute("actions")]
        public WorkflowActionReference[] actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
            }
        }
        
        public string offsetFromField {
            get {
                return this.offsetFromFieldField;
            }
            set {
                this.offsetFromFieldField = value;
            }
        }
        
        public string timeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
            }
        }
        
        public WorkflowTimeUnits workflowTimeTriggerUnit {
            get {
                return this.workflowTimeTriggerUnitField;
            }
            set {
                this.workflowTimeTriggerUnitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowAlert))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowTask))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowSend))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowOutboundMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowKnowledgePublish))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowFlowAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowFieldUpdate))]
    public partial class WorkflowAction : Metadata {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowTask : WorkflowAction {
        
        private string assignedToField;
        
        private ActionTaskAssignedToTypes assignedToTypeField;
        
        private string descriptionField;
        
        private int dueDateOffsetField;
        
        private bool notifyAssigneeField;
        
        private string offsetFromFieldField;
        
        private string priorityField;
        
        private bool protectedField;
        
        private string statusField;
        
        private string subjectField;
        
        public string assignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
            }
        }
        
        public ActionTaskAssignedToTypes assignedToType {
            get {
                return this.assignedToTypeField;
            }
            set {
                this.assignedToTypeField = value;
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
        
        public int dueDateOffset {
            get {
                return this.dueDateOffsetField;
            }
            set {
                this.dueDateOffsetField = value;
            }
        }
        
        public bool notifyAssignee {
            get {
                return this.notifyAssigneeField;
            }
            set {
                this.notifyAssigneeField = value;
            }
        }
        
        public string offsetFromField {
            get {
                return this.offsetFromFieldField;
            }
            set {
                this.offsetFromFieldField = value;
            }
        }
        
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowSend : WorkflowAction {
        
        private SendAction actionField;
        
        private string descriptionField;
        
        private string labelField;
        
        private string languageField;
        
        private bool protectedField;
        
        public SendAction action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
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
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowOutboundMessage : WorkflowAction {
        
        private double apiVersionField;
        
        private string descriptionField;
        
        private string endpointUrlField;
        
        private string[] fieldsField;
        
        private bool includeSessionIdField;
        
        private string integrationUserField;
        
        private string nameField;
        
        private bool protectedField;
        
        private bool useDeadLetterQueueField;
        
        private bool useDeadLetterQueueFieldSpecified;
        
        public double apiVersion {
            get {
                return this.apiVersionField;
            }
            set {
                this.apiVersionField = value;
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
        
        public string endpointUrl {
            get {
                return this.endpointUrlField;
            }
            set {
                this.endpointUrlField = value;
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
        
        public bool includeSessionId {
            get {
                return this.includeSessionIdField;
            }
            set {
                this.includeSessionIdField = value;
            }
        }
        
        public string integrationUser {
            get {
                return this.integrationUserField;
            }
            set {
                this.integrationUserField = value;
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
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        public bool useDeadLetterQueue {
            get {
                return this.useDeadLetterQueueField;
            }
            set {
                this.useDeadLetterQueueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useDeadLetterQueueSpecified {
            get {
                return this.useDeadLetterQueueFieldSpecified;
            }
            set {
                this.useDeadLetterQueueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowKnowledgePublish : WorkflowAction {
        
        private KnowledgeWorkflowAction actionField;
        
        private string descriptionField;
        
        private string labelField;
        
        private string languageField;
        
        private bool protectedField;
        
        public KnowledgeWorkflowAction action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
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
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowFlowAction : WorkflowAction {
        
        private string descriptionField;
        
        private string flowField;
        
        private WorkflowFlowActionParameter[] flowInputsField;
        
        private string labelField;
        
        private string languageField;
        
        private bool protectedField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flowInputs")]
        public WorkflowFlowActionParameter[] flowInputs {
            get {
                return this.flowInputsField;
            }
            set {
                this.flowInputsField = value;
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
        
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowFlowActionParameter {
        
        private string nameField;
        
        private string valueField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowFieldUpdate : WorkflowAction {
        
        private string descriptionField;
        
        private string fieldField;
        
        private string formulaField;
        
        private string literalValueField;
        
        private string lookupValueField;
        
        private LookupValueType lookupValueTypeField;
        
        private bool lookupValueTypeFieldSpecified;
        
        private string nameField;
        
        private bool notifyAssigneeField;
        
        private FieldUpdateOperation operationField;
        
        private bool protectedField;
        
        private bool reevaluateOnChangeField;
        
        private bool reevaluateOnChangeFieldSpecified;
        
        private string targetObjectField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        
        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
        
        public string literalValue {
            get {
                return this.literalValueField;
            }
            set {
                this.literalValueField = value;
            }
        }
        
        public string lookupValue {
            get {
                return this.lookupValueField;
            }
            set {
                this.lookupValueField = value;
            }
        }
        
        public LookupValueType lookupValueType {
            get {
                return this.lookupValueTypeField;
            }
            set {
                this.lookupValueTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lookupValueTypeSpecified {
            get {
                return this.lookupValueTypeFieldSpecified;
            }
            set {
                this.lookupValueTypeFieldSpecified = value;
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
        
        public bool notifyAssignee {
            get {
                return this.notifyAssigneeField;
            }
            set {
                this.notifyAssigneeField = value;
            }
        }
        
        public FieldUpdateOperation operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        public bool reevaluateOnChange {
            get {
                return this.reevaluateOnChangeField;
            }
            set {
                this.reevaluateOnChangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reevaluateOnChangeSpecified {
            get {
                return this.reevaluateOnChangeFieldSpecified;
            }
            set {
                this.reevaluateOnChangeFieldSpecified = value;
            }
        }
        
        public string targetObject {
            get {
                return this.targetObjectField;
            }
            set {
                this.targetObjectField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowAlert : WorkflowAction {
        
        private string[] ccEmailsField;
        
        private string descriptionField;
        
        private bool protectedField;
        
        private WorkflowEmailRecipient[] recipientsField;
        
        private string senderAddressField;
        
        private ActionEmailSenderType senderTypeField;
        
        private bool senderTypeFieldSpecified;
        
        private string templateField;
        
        [System.Xml.Serialization.XmlElementAttribute("ccEmails")]
        public string[] ccEmails {
            get {
                return this.ccEmailsField;
            }
            set {
                this.ccEmailsField = value;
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
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recipients")]
        public WorkflowEmailRecipient[] recipients {
            get {
                return this.recipientsField;
            }
            set {
                this.recipientsField = value;
            }
        }
        
        public string senderAddress {
            get {
                return this.senderAddressField;
            }
            set {
                this.senderAddressField = value;
            }
        }
        
        public ActionEmailSenderType senderType {
            get {
                return this.senderTypeField;
            }
            set {
                this.senderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool senderTypeSpecified {
            get {
                return this.senderTypeFieldSpecified;
            }
            set {
                this.senderTypeFieldSpecified = value;
            }
        }
        
        public string template {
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
    public partial class WorkflowEmailRecipient {
        
        private string fieldField;
        
        private string recipientField;
        
        private ActionEmailRecipientTypes typeField;
        
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        public string recipient {
            get {
                return this.recipientField;
            }
            set {
                this.recipientField = value;
            }
        }
        
        public ActionEmailRecipientTypes type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Workflow : Metadata {
        
        private WorkflowAlert[] alertsField;
        
        private WorkflowFieldUpdate[] fieldUpdatesField;
        
        private WorkflowFlowAction[] flowActionsField;
        
        private WorkflowKnowledgePublish[] knowledgePublishesField;
        
        private WorkflowOutboundMessage[] outboundMessagesField;
        
        private WorkflowRule[] rulesField;
        
        private WorkflowSend[] sendField;
        
        private WorkflowTask[] tasksField;
        
        [System.Xml.Serialization.XmlElementAttribute("alerts")]
        public WorkflowAlert[] alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fieldUpdates")]
        public WorkflowFieldUpdate[] fieldUpdates {
            get {
                return this.fieldUpdatesField;
            }
            set {
                this.fieldUpdatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flowActions")]
        public WorkflowFlowAction[] flowActions {
            get {
                return this.flowActionsField;
            }
            set {
                this.flowActionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("knowledgePublishes")]
        public WorkflowKnowledgePublish[] knowledgePublishes {
            get {
                return this.knowledgePublishesField;
            }
            set {
                this.knowledgePublishesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("outboundMessages")]
        public WorkflowOutboundMessage[] outboundMessages {
            get {
                return this.outboundMessagesField;
            }
            set {
                this.outboundMessagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rules")]
        public WorkflowRule[] rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("send")]
        public WorkflowSend[] send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tasks")]
        public WorkflowTask[] tasks {
            get {
                return this.tasksField;
            }
            set {
                this.tasksField = value;
            }
        }
    }
}

#pragma warning restore 1591
