using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DeployOptions {
        
        private bool allowMissingFilesField;
        
        private bool autoUpdatePackageField;
        
        private bool checkOnlyField;
        
        private bool ignoreWarningsField;
        
        private bool performRetrieveField;
        
        private bool purgeOnDeleteField;
        
        private bool rollbackOnErrorField;
        
        private string[] runTestsField;
        
        private bool singlePackageField;
        
        private TestLevel testLevelField;

        public bool allowMissingFiles {
            get {
                return this.allowMissingFilesField;
            }
            set {
                this.allowMissingFilesField = value;
            }
        }
        
        public bool autoUpdatePackage {
            get {
                return this.autoUpdatePackageField;
            }
            set {
                this.autoUpdatePackageField = value;
            }
        }
        
        public bool checkOnly {
            get {
                return this.checkOnlyField;
            }
            set {
                this.checkOnlyField = value;
            }
        }
        
        public bool ignoreWarnings {
            get {
                return this.ignoreWarningsField;
            }
            set {
                this.ignoreWarningsField = value;
            }
        }
        
        public bool performRetrieve {
            get {
                return this.performRetrieveField;
            }
            set {
                this.performRetrieveField = value;
            }
        }
        
        public bool purgeOnDelete {
            get {
                return this.purgeOnDeleteField;
            }
            set {
                this.purgeOnDeleteField = value;
            }
        }
        
        public bool rollbackOnError {
            get {
                return this.rollbackOnErrorField;
            }
            set {
                this.rollbackOnErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("runTests")]
        public string[] runTests {
            get {
                return this.runTestsField;
            }
            set {
                this.runTestsField = value;
            }
        }
        
        public bool singlePackage {
            get {
                return this.singlePackageField;
            }
            set {
                this.singlePackageField = value;
            }
        }
        
        public TestLevel testLevel {
            get {
                return this.testLevelField;
            }
            set {
                this.testLevelField = value;
            }
        }
    }
}
