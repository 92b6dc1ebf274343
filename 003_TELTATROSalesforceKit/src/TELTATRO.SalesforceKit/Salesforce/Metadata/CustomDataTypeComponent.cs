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
    public class CustomDataTypeComponent {

        private string developerSuffixField;

        private bool enforceFieldRequirednessField;

        private bool enforceFieldRequirednessFieldSpecified;

        private string labelField;

        private int lengthField;

        private bool lengthFieldSpecified;

        private int precisionField;

        private bool precisionFieldSpecified;

        private int scaleField;

        private bool scaleFieldSpecified;

        private SortOrder sortOrderField;

        private bool sortOrderFieldSpecified;

        private int sortPriorityField;

        private bool sortPriorityFieldSpecified;

        private FieldType typeField;

        /// <remarks/>
        public string developerSuffix {
            get {
                return this.developerSuffixField;
            }
            set {
                this.developerSuffixField = value;
            }
        }

        /// <remarks/>
        public bool enforceFieldRequiredness {
            get {
                return this.enforceFieldRequirednessField;
            }
            set {
                this.enforceFieldRequirednessField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enforceFieldRequirednessSpecified {
            get {
                return this.enforceFieldRequirednessFieldSpecified;
            }
            set {
                this.enforceFieldRequirednessFieldSpecified = value;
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
        public int length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int precision {
            get {
                return this.precisionField;
            }
            set {
                this.precisionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precisionSpecified {
            get {
                return this.precisionFieldSpecified;
            }
            set {
                this.precisionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int scale {
            get {
                return this.scaleField;
            }
            set {
                this.scaleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scaleSpecified {
            get {
                return this.scaleFieldSpecified;
            }
            set {
                this.scaleFieldSpecified = value;
            }
        }

        /// <remarks/>
        public SortOrder sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int sortPriority {
            get {
                return this.sortPriorityField;
            }
            set {
                this.sortPriorityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortPrioritySpecified {
            get {
                return this.sortPriorityFieldSpecified;
            }
            set {
                this.sortPriorityFieldSpecified = value;
            }
        }

        /// <remarks/>
        public FieldType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
