using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AccountSettings : Metadata {
        
        private bool enableAccountOwnerReportField;

        private bool enableAccountOwnerReportFieldSpecified;

        private bool enableAccountTeamsField;

        private bool enableAccountTeamsFieldSpecified;

        private bool showViewHierarchyLinkField;

        private bool showViewHierarchyLinkFieldSpecified;

        public bool enableAccountOwnerReport {
            get {
                return this.enableAccountOwnerReportField;
            }
            set {
                this.enableAccountOwnerReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountOwnerReportSpecified {
            get {
                return this.enableAccountOwnerReportFieldSpecified;
            }
            set {
                this.enableAccountOwnerReportFieldSpecified = value;
            }
        }
        
        public bool enableAccountTeams {
            get {
                return this.enableAccountTeamsField;
            }
            set {
                this.enableAccountTeamsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountTeamsSpecified {
            get {
                return this.enableAccountTeamsFieldSpecified;
            }
            set {
                this.enableAccountTeamsFieldSpecified = value;
            }
        }
        
        public bool showViewHierarchyLink {
            get {
                return this.showViewHierarchyLinkField;
            }
            set {
                this.showViewHierarchyLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showViewHierarchyLinkSpecified {
            get {
                return this.showViewHierarchyLinkFieldSpecified;
            }
            set {
                this.showViewHierarchyLinkFieldSpecified = value;
            }
        }
    }
}
