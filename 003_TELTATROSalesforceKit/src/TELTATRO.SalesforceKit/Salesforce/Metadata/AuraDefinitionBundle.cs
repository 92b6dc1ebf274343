using System;
using System.Xml.Serialization;
namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AuraDefinitionBundle : Metadata {
        
        private byte[] sVGContentField;
        
        private double apiVersionField;
        
        private bool apiVersionFieldSpecified;
        
        private byte[] controllerContentField;
        
        private string descriptionField;
        
        private byte[] designContentField;
        
        private byte[] documentationContentField;
        
        private byte[] helperContentField;
        
        private byte[] markupField;
        
        private byte[] modelContentField;
        
        private PackageVersion[] packageVersionsField;
        
        private byte[] rendererContentField;
        
        private byte[] styleContentField;
        
        private byte[] testsuiteContentField;
        
        private AuraBundleType typeField;
        
        private bool typeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SVGContent {
            get {
                return this.sVGContentField;
            }
            set {
                this.sVGContentField = value;
            }
        }
        
        public double apiVersion {
            get {
                return this.apiVersionField;
            }
            set {
                this.apiVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool apiVersionSpecified {
            get {
                return this.apiVersionFieldSpecified;
            }
            set {
                this.apiVersionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] controllerContent {
            get {
                return this.controllerContentField;
            }
            set {
                this.controllerContentField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] designContent {
            get {
                return this.designContentField;
            }
            set {
                this.designContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] documentationContent {
            get {
                return this.documentationContentField;
            }
            set {
                this.documentationContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] helperContent {
            get {
                return this.helperContentField;
            }
            set {
                this.helperContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] markup {
            get {
                return this.markupField;
            }
            set {
                this.markupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] modelContent {
            get {
                return this.modelContentField;
            }
            set {
                this.modelContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("packageVersions")]
        public PackageVersion[] packageVersions {
            get {
                return this.packageVersionsField;
            }
            set {
                this.packageVersionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] rendererContent {
            get {
                return this.rendererContentField;
            }
            set {
                this.rendererContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] styleContent {
            get {
                return this.styleContentField;
            }
            set {
                this.styleContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] testsuiteContent {
            get {
                return this.testsuiteContentField;
            }
            set {
                this.testsuiteContentField = value;
            }
        }
        
        public AuraBundleType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
    }
}
