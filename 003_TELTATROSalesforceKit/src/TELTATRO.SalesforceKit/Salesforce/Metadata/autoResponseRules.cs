using System;
using System.Xml.Serialization;
namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AutoResponseRules : Metadata {
        
        private AutoResponseRule[] autoResponseRuleField;
        
        [System.Xml.Serialization.XmlElementAttribute("autoResponseRule")]
        public AutoResponseRule[] autoResponseRule {
            get {
                return this.autoResponseRuleField;
            }
            set {
                this.autoResponseRuleField = value;
            }
        }
    }
}
