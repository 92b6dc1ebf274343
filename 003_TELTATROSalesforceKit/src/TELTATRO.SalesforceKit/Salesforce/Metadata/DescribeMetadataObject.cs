using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DescribeMetadataObject {
        
        private string[] childXmlNamesField;
        
        private string directoryNameField;
        
        private bool inFolderField;
        
        private bool metaFileField;
        
        private string suffixField;
        
        private string xmlNameField;

        [System.Xml.Serialization.XmlElementAttribute("childXmlNames")]
        public string[] childXmlNames {
            get {
                return this.childXmlNamesField;
            }
            set {
                this.childXmlNamesField = value;
            }
        }
        
        public string directoryName {
            get {
                return this.directoryNameField;
            }
            set {
                this.directoryNameField = value;
            }
        }
        
        public bool inFolder {
            get {
                return this.inFolderField;
            }
            set {
                this.inFolderField = value;
            }
        }
        
        public bool metaFile {
            get {
                return this.metaFileField;
            }
            set {
                this.metaFileField = value;
            }
        }
        
        public string suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        public string xmlName {
            get {
                return this.xmlNameField;
            }
            set {
                this.xmlNameField = value;
            }
        }
    }
}
