#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class LiveChatSensitiveDataRule : Metadata {

        private SensitiveDataActionType actionTypeField;

        private string descriptionField;

        private int enforceOnField;

        private bool isEnabledField;

        private string patternField;

        private string replacementField;

        /// <remarks/>
        public SensitiveDataActionType actionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
            }
        }

        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public int enforceOn {
            get {
                return this.enforceOnField;
            }
            set {
                this.enforceOnField = value;
            }
        }

        /// <remarks/>
        public bool isEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }

        /// <remarks/>
        public string pattern {
            get {
                return this.patternField;
            }
            set {
                this.patternField = value;
            }
        }

        /// <remarks/>
        public string replacement {
            get {
                return this.replacementField;
            }
            set {
                this.replacementField = value;
            }
        }
    }
}

#pragma warning restore 1591
