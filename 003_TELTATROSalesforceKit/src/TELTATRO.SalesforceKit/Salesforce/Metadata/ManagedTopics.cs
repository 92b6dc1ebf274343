#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class ManagedTopics : Metadata {

        private ManagedTopic[] managedTopicField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("managedTopic")]
        public ManagedTopic[] managedTopic {
            get {
                return this.managedTopicField;
            }
            set {
                this.managedTopicField = value;
            }
        }
    }
}

#pragma warning restore 1591
