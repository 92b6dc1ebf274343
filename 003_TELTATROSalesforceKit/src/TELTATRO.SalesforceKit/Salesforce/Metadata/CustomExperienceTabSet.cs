using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class CustomExperienceTabSet {

        private string[] customTabField;

        private string defaultTabField;

        private string[] standardTabField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customTab")]
        public string[] customTab {
            get {
                return this.customTabField;
            }
            set {
                this.customTabField = value;
            }
        }

        /// <remarks/>
        public string defaultTab {
            get {
                return this.defaultTabField;
            }
            set {
                this.defaultTabField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("standardTab")]
        public string[] standardTab {
            get {
                return this.standardTabField;
            }
            set {
                this.standardTabField = value;
            }
        }
    }
}
