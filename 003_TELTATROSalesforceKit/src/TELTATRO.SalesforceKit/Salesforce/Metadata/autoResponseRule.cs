using System;
using System.Xml.Serialization;
namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AutoResponseRule : Metadata {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private RuleEntry[] ruleEntryField;
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ruleEntry")]
        public RuleEntry[] ruleEntry {
            get {
                return this.ruleEntryField;
            }
            set {
                this.ruleEntryField = value;
            }
        }
    }
}
