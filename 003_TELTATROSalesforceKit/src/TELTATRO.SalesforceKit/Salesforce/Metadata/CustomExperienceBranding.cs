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
    public class CustomExperienceBranding {

        private string loginFooterTextField;

        private string loginLogoField;

        private string pageFooterField;

        private string pageHeaderField;

        private string primaryColorField;

        private string primaryComplementColorField;

        private string quaternaryColorField;

        private string quaternaryComplementColorField;

        private string secondaryColorField;

        private string tertiaryColorField;

        private string tertiaryComplementColorField;

        private string zeronaryColorField;

        private string zeronaryComplementColorField;

        /// <remarks/>
        public string loginFooterText {
            get {
                return this.loginFooterTextField;
            }
            set {
                this.loginFooterTextField = value;
            }
        }

        /// <remarks/>
        public string loginLogo {
            get {
                return this.loginLogoField;
            }
            set {
                this.loginLogoField = value;
            }
        }

        /// <remarks/>
        public string pageFooter {
            get {
                return this.pageFooterField;
            }
            set {
                this.pageFooterField = value;
            }
        }

        /// <remarks/>
        public string pageHeader {
            get {
                return this.pageHeaderField;
            }
            set {
                this.pageHeaderField = value;
            }
        }

        /// <remarks/>
        public string primaryColor {
            get {
                return this.primaryColorField;
            }
            set {
                this.primaryColorField = value;
            }
        }

        /// <remarks/>
        public string primaryComplementColor {
            get {
                return this.primaryComplementColorField;
            }
            set {
                this.primaryComplementColorField = value;
            }
        }

        /// <remarks/>
        public string quaternaryColor {
            get {
                return this.quaternaryColorField;
            }
            set {
                this.quaternaryColorField = value;
            }
        }

        /// <remarks/>
        public string quaternaryComplementColor {
            get {
                return this.quaternaryComplementColorField;
            }
            set {
                this.quaternaryComplementColorField = value;
            }
        }

        /// <remarks/>
        public string secondaryColor {
            get {
                return this.secondaryColorField;
            }
            set {
                this.secondaryColorField = value;
            }
        }

        /// <remarks/>
        public string tertiaryColor {
            get {
                return this.tertiaryColorField;
            }
            set {
                this.tertiaryColorField = value;
            }
        }

        /// <remarks/>
        public string tertiaryComplementColor {
            get {
                return this.tertiaryComplementColorField;
            }
            set {
                this.tertiaryComplementColorField = value;
            }
        }

        /// <remarks/>
        public string zeronaryColor {
            get {
                return this.zeronaryColorField;
            }
            set {
                this.zeronaryColorField = value;
            }
        }

        /// <remarks/>
        public string zeronaryComplementColor {
            get {
                return this.zeronaryComplementColorField;
            }
            set {
                this.zeronaryComplementColorField = value;
            }
        }
    }
}
