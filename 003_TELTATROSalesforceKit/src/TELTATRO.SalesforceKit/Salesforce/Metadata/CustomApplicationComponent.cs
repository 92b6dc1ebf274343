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
    public class CustomApplicationComponent : Metadata {

        private string buttonIconUrlField;

        private string buttonStyleField;

        private string buttonTextField;

        private int buttonWidthField;

        private bool buttonWidthFieldSpecified;

        private int heightField;

        private bool heightFieldSpecified;

        private bool isHeightFixedField;

        private bool isHiddenField;

        private bool isWidthFixedField;

        private string visualforcePageField;

        private int widthField;

        private bool widthFieldSpecified;

        /// <remarks/>
        public string buttonIconUrl {
            get {
                return this.buttonIconUrlField;
            }
            set {
                this.buttonIconUrlField = value;
            }
        }

        /// <remarks/>
        public string buttonStyle {
            get {
                return this.buttonStyleField;
            }
            set {
                this.buttonStyleField = value;
            }
        }

        /// <remarks/>
        public string buttonText {
            get {
                return this.buttonTextField;
            }
            set {
                this.buttonTextField = value;
            }
        }

        /// <remarks/>
        public int buttonWidth {
            get {
                return this.buttonWidthField;
            }
            set {
                this.buttonWidthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool buttonWidthSpecified {
            get {
                return this.buttonWidthFieldSpecified;
            }
            set {
                this.buttonWidthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool isHeightFixed {
            get {
                return this.isHeightFixedField;
            }
            set {
                this.isHeightFixedField = value;
            }
        }

        /// <remarks/>
        public bool isHidden {
            get {
                return this.isHiddenField;
            }
            set {
                this.isHiddenField = value;
            }
        }

        /// <remarks/>
        public bool isWidthFixed {
            get {
                return this.isWidthFixedField;
            }
            set {
                this.isWidthFixedField = value;
            }
        }

        /// <remarks/>
        public string visualforcePage {
            get {
                return this.visualforcePageField;
            }
            set {
                this.visualforcePageField = value;
            }
        }

        /// <remarks/>
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
}
