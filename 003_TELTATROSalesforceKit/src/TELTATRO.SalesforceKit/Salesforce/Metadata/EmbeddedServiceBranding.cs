namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EmbeddedServiceBranding : Metadata {
    #region Private Fields (7) 

        private string contrastPrimaryColorField;

        private string embeddedServiceConfigField;

        private string fontField;

        private string masterLabelField;

        private string navBarColorField;

        private string primaryColorField;

        private string secondaryColorField;
        #endregion Private Fields 

    #region Constructors (1) 

        public EmbeddedServiceBranding() {
        }

    #endregion Constructors 

    #region Public Properties (7) 

        public string contrastPrimaryColor {
            get {
                return this.contrastPrimaryColorField;
            }
            set {
                this.contrastPrimaryColorField = value;
            }
        }

        public string embeddedServiceConfig {
            get {
                return this.embeddedServiceConfigField;
            }
            set {
                this.embeddedServiceConfigField = value;
            }
        }

        public string font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }

        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        public string navBarColor {
            get {
                return this.navBarColorField;
            }
            set {
                this.navBarColorField = value;
            }
        }

        public string primaryColor {
            get {
                return this.primaryColorField;
            }
            set {
                this.primaryColorField = value;
            }
        }

        public string secondaryColor {
            get {
                return this.secondaryColorField;
            }
            set {
                this.secondaryColorField = value;
            }
        }
    #endregion Public Properties 
    }
}
