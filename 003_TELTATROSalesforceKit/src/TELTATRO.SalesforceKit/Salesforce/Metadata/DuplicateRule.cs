namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DuplicateRule : Metadata {
        
        private DupeActionType actionOnInsertField;
        
        private DupeActionType actionOnUpdateField;
        
        private string alertTextField;
        
        private string descriptionField;
        
        private DuplicateRuleFilter duplicateRuleFilterField;
        
        private DuplicateRuleMatchRule[] duplicateRuleMatchRulesField;
        
        private bool isActiveField;
        
        private string masterLabelField;
        
        private string[] operationsOnInsertField;
        
        private string[] operationsOnUpdateField;
        
        private DupeSecurityOptionType securityOptionField;
        
        private int sortOrderField;
        
        /// <remarks/>
        public DupeActionType actionOnInsert {
            get {
                return this.actionOnInsertField;
            }
            set {
                this.actionOnInsertField = value;
            }
        }
        
        /// <remarks/>
        public DupeActionType actionOnUpdate {
            get {
                return this.actionOnUpdateField;
            }
            set {
                this.actionOnUpdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string alertText {
            get {
                return this.alertTextField;
            }
            set {
                this.alertTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DuplicateRuleFilter duplicateRuleFilter {
            get {
                return this.duplicateRuleFilterField;
            }
            set {
                this.duplicateRuleFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("duplicateRuleMatchRules", IsNullable=true)]
        public DuplicateRuleMatchRule[] duplicateRuleMatchRules {
            get {
                return this.duplicateRuleMatchRulesField;
            }
            set {
                this.duplicateRuleMatchRulesField = value;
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
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("operationsOnInsert")]
        public string[] operationsOnInsert {
            get {
                return this.operationsOnInsertField;
            }
            set {
                this.operationsOnInsertField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("operationsOnUpdate")]
        public string[] operationsOnUpdate {
            get {
                return this.operationsOnUpdateField;
            }
            set {
                this.operationsOnUpdateField = value;
            }
        }
        
        /// <remarks/>
        public DupeSecurityOptionType securityOption {
            get {
                return this.securityOptionField;
            }
            set {
                this.securityOptionField = value;
            }
        }
        
        /// <remarks/>
        public int sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DuplicateRuleFilter {
        
        private string booleanFilterField;
        
        private DuplicateRuleFilterItem[] duplicateRuleFilterItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("duplicateRuleFilterItems")]
        public DuplicateRuleFilterItem[] duplicateRuleFilterItems {
            get {
                return this.duplicateRuleFilterItemsField;
            }
            set {
                this.duplicateRuleFilterItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DuplicateRuleMatchRule {
        
        private string matchRuleSObjectTypeField;
        
        private string matchingRuleField;
        
        private ObjectMapping objectMappingField;

        /// <remarks/>
        public string matchRuleSObjectType {
            get {
                return this.matchRuleSObjectTypeField;
            }
            set {
                this.matchRuleSObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public string matchingRule {
            get {
                return this.matchingRuleField;
            }
            set {
                this.matchingRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ObjectMapping objectMapping {
            get {
                return this.objectMappingField;
            }
            set {
                this.objectMappingField = value;
            }
        }
    }
}
