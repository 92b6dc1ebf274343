using System.Xml.Serialization;
namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class BusinessHoursSettings : Metadata {
        
        private BusinessHoursEntry[] businessHoursField;

        private Holiday[] holidaysField;

        [System.Xml.Serialization.XmlElementAttribute("businessHours")]
        public BusinessHoursEntry[] businessHours {
            get {
                return this.businessHoursField;
            }
            set {
                this.businessHoursField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("holidays")]
        public Holiday[] holidays {
            get {
                return this.holidaysField;
            }
            set {
                this.holidaysField = value;
            }
        }
    }
    
}
