using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DescribeMetadataResult {
        
        private DescribeMetadataObject[] metadataObjectsField;
        
        private string organizationNamespaceField;
        
        private bool partialSaveAllowedField;
        
        private bool testRequiredField;

        [System.Xml.Serialization.XmlElementAttribute("metadataObjects")]
        public DescribeMetadataObject[] metadataObjects {
            get {
                return this.metadataObjectsField;
            }
            set {
                this.metadataObjectsField = value;
            }
        }
        
        public string organizationNamespace {
            get {
                return this.organizationNamespaceField;
            }
            set {
                this.organizationNamespaceField = value;
            }
        }
        
        public bool partialSaveAllowed {
            get {
                return this.partialSaveAllowedField;
            }
            set {
                this.partialSaveAllowedField = value;
            }
        }
        
        public bool testRequired {
            get {
                return this.testRequiredField;
            }
            set {
                this.testRequiredField = value;
            }
        }
    }
}
