namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EmbeddedServiceConfig : Metadata {
    #region Private Fields (2) 

        private string masterLabelField;

        private string siteField;
        #endregion Private Fields 

    #region Constructors (1) 

        public EmbeddedServiceConfig() {
        }

    #endregion Constructors 

    #region Public Properties (2) 

        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        public string site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
    #endregion Public Properties 
    }
}
