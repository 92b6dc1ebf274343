using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CustomPermissionDependencyRequired {
        
        private string customPermissionField;
        
        private bool dependencyField;

        public string customPermission {
            get {
                return this.customPermissionField;
            }
            set {
                this.customPermissionField = value;
            }
        }
        
        public bool dependency {
            get {
                return this.dependencyField;
            }
            set {
                this.dependencyField = value;
            }
        }
    }
}
