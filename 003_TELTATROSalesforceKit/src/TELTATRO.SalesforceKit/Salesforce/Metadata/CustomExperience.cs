using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class CustomExperience : Metadata {

        private bool allowInternalUserLoginField;

        private CustomExperienceBranding brandingField;

        private string changePasswordEmailTemplateField;

        private string emailFooterLogoField;

        private string emailFooterTextField;

        private string emailSenderAddressField;

        private string emailSenderNameField;

        private bool enableErrorPageOverridesForVisualforceField;

        private string forgotPasswordEmailTemplateField;

        private string picassoSiteField;

        private string sObjectTypeField;

        private bool sendWelcomeEmailField;

        private string siteField;

        private bool siteAsContainerEnabledField;

        private CustomExperienceTabSet tabsField;

        private string urlPathPrefixField;

        private string welcomeEmailTemplateField;

        /// <remarks/>
        public bool allowInternalUserLogin {
            get {
                return this.allowInternalUserLoginField;
            }
            set {
                this.allowInternalUserLoginField = value;
            }
        }

        /// <remarks/>
        public CustomExperienceBranding branding {
            get {
                return this.brandingField;
            }
            set {
                this.brandingField = value;
            }
        }

        /// <remarks/>
        public string changePasswordEmailTemplate {
            get {
                return this.changePasswordEmailTemplateField;
            }
            set {
                this.changePasswordEmailTemplateField = value;
            }
        }

        /// <remarks/>
        public string emailFooterLogo {
            get {
                return this.emailFooterLogoField;
            }
            set {
                this.emailFooterLogoField = value;
            }
        }

        /// <remarks/>
        public string emailFooterText {
            get {
                return this.emailFooterTextField;
            }
            set {
                this.emailFooterTextField = value;
            }
        }

        /// <remarks/>
        public string emailSenderAddress {
            get {
                return this.emailSenderAddressField;
            }
            set {
                this.emailSenderAddressField = value;
            }
        }

        /// <remarks/>
        public string emailSenderName {
            get {
                return this.emailSenderNameField;
            }
            set {
                this.emailSenderNameField = value;
            }
        }

        /// <remarks/>
        public bool enableErrorPageOverridesForVisualforce {
            get {
                return this.enableErrorPageOverridesForVisualforceField;
            }
            set {
                this.enableErrorPageOverridesForVisualforceField = value;
            }
        }

        /// <remarks/>
        public string forgotPasswordEmailTemplate {
            get {
                return this.forgotPasswordEmailTemplateField;
            }
            set {
                this.forgotPasswordEmailTemplateField = value;
            }
        }

        /// <remarks/>
        public string picassoSite {
            get {
                return this.picassoSiteField;
            }
            set {
                this.picassoSiteField = value;
            }
        }

        /// <remarks/>
        public string sObjectType {
            get {
                return this.sObjectTypeField;
            }
            set {
                this.sObjectTypeField = value;
            }
        }

        /// <remarks/>
        public bool sendWelcomeEmail {
            get {
                return this.sendWelcomeEmailField;
            }
            set {
                this.sendWelcomeEmailField = value;
            }
        }

        /// <remarks/>
        public string site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }

        /// <remarks/>
        public bool siteAsContainerEnabled {
            get {
                return this.siteAsContainerEnabledField;
            }
            set {
                this.siteAsContainerEnabledField = value;
            }
        }

        /// <remarks/>
        public CustomExperienceTabSet tabs {
            get {
                return this.tabsField;
            }
            set {
                this.tabsField = value;
            }
        }

        /// <remarks/>
        public string urlPathPrefix {
            get {
                return this.urlPathPrefixField;
            }
            set {
                this.urlPathPrefixField = value;
            }
        }

        /// <remarks/>
        public string welcomeEmailTemplate {
            get {
                return this.welcomeEmailTemplateField;
            }
            set {
                this.welcomeEmailTemplateField = value;
            }
        }
    }
}
