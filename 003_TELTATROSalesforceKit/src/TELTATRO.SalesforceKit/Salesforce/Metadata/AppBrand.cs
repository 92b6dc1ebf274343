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
    public class AppBrand {

        private string footerColorField;

        private string headerColorField;

        private string logoField;

        private int logoVersionField;

        private bool logoVersionFieldSpecified;

        /// <remarks/>
        public string footerColor {
            get {
                return this.footerColorField;
            }
            set {
                this.footerColorField = value;
            }
        }

        /// <remarks/>
        public string headerColor {
            get {
                return this.headerColorField;
            }
            set {
                this.headerColorField = value;
            }
        }

        /// <remarks/>
        public string logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }

        /// <remarks/>
        public int logoVersion {
            get {
                return this.logoVersionField;
            }
            set {
                this.logoVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logoVersionSpecified {
            get {
                return this.logoVersionFieldSpecified;
            }
            set {
                this.logoVersionFieldSpecified = value;
            }
        }
    }
}
