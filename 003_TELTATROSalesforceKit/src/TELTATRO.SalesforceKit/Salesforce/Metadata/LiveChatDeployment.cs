#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class LiveChatDeployment : Metadata {

        private string brandingImageField;

        private int connectionTimeoutDurationField;

        private bool connectionTimeoutDurationFieldSpecified;

        private int connectionWarningDurationField;

        private bool connectionWarningDurationFieldSpecified;

        private bool displayQueuePositionField;

        private bool displayQueuePositionFieldSpecified;

        private string[] domainWhiteListField;

        private bool enablePrechatApiField;

        private bool enablePrechatApiFieldSpecified;

        private bool enableTranscriptSaveField;

        private bool enableTranscriptSaveFieldSpecified;

        private string labelField;

        private string mobileBrandingImageField;

        private string siteField;

        private string windowTitleField;

        /// <remarks/>
        public string brandingImage {
            get {
                return this.brandingImageField;
            }
            set {
                this.brandingImageField = value;
            }
        }

        /// <remarks/>
        public int connectionTimeoutDuration {
            get {
                return this.connectionTimeoutDurationField;
            }
            set {
                this.connectionTimeoutDurationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connectionTimeoutDurationSpecified {
            get {
                return this.connectionTimeoutDurationFieldSpecified;
            }
            set {
                this.connectionTimeoutDurationFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int connectionWarningDuration {
            get {
                return this.connectionWarningDurationField;
            }
            set {
                this.connectionWarningDurationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connectionWarningDurationSpecified {
            get {
                return this.connectionWarningDurationFieldSpecified;
            }
            set {
                this.connectionWarningDurationFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool displayQueuePosition {
            get {
                return this.displayQueuePositionField;
            }
            set {
                this.displayQueuePositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayQueuePositionSpecified {
            get {
                return this.displayQueuePositionFieldSpecified;
            }
            set {
                this.displayQueuePositionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("domain", IsNullable = false)]
        public string[] domainWhiteList {
            get {
                return this.domainWhiteListField;
            }
            set {
                this.domainWhiteListField = value;
            }
        }

        /// <remarks/>
        public bool enablePrechatApi {
            get {
                return this.enablePrechatApiField;
            }
            set {
                this.enablePrechatApiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePrechatApiSpecified {
            get {
                return this.enablePrechatApiFieldSpecified;
            }
            set {
                this.enablePrechatApiFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enableTranscriptSave {
            get {
                return this.enableTranscriptSaveField;
            }
            set {
                this.enableTranscriptSaveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTranscriptSaveSpecified {
            get {
                return this.enableTranscriptSaveFieldSpecified;
            }
            set {
                this.enableTranscriptSaveFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        public string mobileBrandingImage {
            get {
                return this.mobileBrandingImageField;
            }
            set {
                this.mobileBrandingImageField = value;
            }
        }

        /// <remarks/>
        public string site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }

        /// <remarks/>
        public string windowTitle {
            get {
                return this.windowTitleField;
            }
            set {
                this.windowTitleField = value;
            }
        }
    }
}

#pragma warning restore 1591
