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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class DashboardComponentSection {

        private DashboardComponentSize columnSizeField;

        private DashboardComponent[] componentsField;

        public DashboardComponentSize columnSize {
            get {
                return this.columnSizeField;
            }
            set {
                this.columnSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("components")]
        public DashboardComponent[] components {
            get {
                return this.componentsField;
            }
            set {
                this.componentsField = value;
            }
        }
    }
}
