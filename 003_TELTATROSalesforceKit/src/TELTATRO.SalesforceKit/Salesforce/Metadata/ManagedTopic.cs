#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class ManagedTopic : Metadata {

        private string managedTopicTypeField;

        private string nameField;

        private string parentNameField;

        private int positionField;

        private string topicDescriptionField;

        /// <remarks/>
        public string managedTopicType {
            get {
                return this.managedTopicTypeField;
            }
            set {
                this.managedTopicTypeField = value;
            }
        }

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string parentName {
            get {
                return this.parentNameField;
            }
            set {
                this.parentNameField = value;
            }
        }

        /// <remarks/>
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }

        /// <remarks/>
        public string topicDescription {
            get {
                return this.topicDescriptionField;
            }
            set {
                this.topicDescriptionField = value;
            }
        }
    }
}

#pragma warning restore 1591
