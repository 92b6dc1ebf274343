using System;
using System.Xml.Serialization;
namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AssignmentRules : Metadata {
        
        private AssignmentRule[] assignmentRuleField;
        
        [System.Xml.Serialization.XmlElementAttribute("assignmentRule")]
        public AssignmentRule[] assignmentRule {
            get {
                return this.assignmentRuleField;
            }
            set {
                this.assignmentRuleField = value;
            }
        }
    }
}
