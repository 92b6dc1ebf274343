using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.ComponentModel;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class ObjectSearchSetting
    {

        private bool enhancedLookupEnabledField;

        private bool lookupAutoCompleteEnabledField;

        private string nameField;

        private int resultsPerPageCountField;

        public bool enhancedLookupEnabled
        {
            get
            {
                return this.enhancedLookupEnabledField;
            }
            set
            {
                this.enhancedLookupEnabledField = value;
            }
        }

        public bool lookupAutoCompleteEnabled
        {
            get
            {
                return this.lookupAutoCompleteEnabledField;
            }
            set
            {
                this.lookupAutoCompleteEnabledField = value;
            }
        }

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public int resultsPerPageCount
        {
            get
            {
                return this.resultsPerPageCountField;
            }
            set
            {
                this.resultsPerPageCountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class SamlSsoConfig : Metadata
    {

        private string attributeNameField;

        private string attributeNameIdFormatField;

        private string decryptionCertificateField;

        private string errorUrlField;

        private string executionUserIdField;

        private SamlIdentityLocationType identityLocationField;

        private SamlIdentityType identityMappingField;

        private string issuerField;

        private string loginUrlField;

        private string logoutUrlField;

        private string nameField;

        private string oauthTokenEndpointField;

        private bool redirectBindingField;

        private bool redirectBindingFieldSpecified;

        private string requestSignatureMethodField;

        private string salesforceLoginUrlField;

        private string samlEntityIdField;

        private string samlJitHandlerIdField;

        private SamlType samlVersionField;

        private bool userProvisioningField;

        private bool userProvisioningFieldSpecified;

        private string validationCertField;

        public string attributeName
        {
            get
            {
                return this.attributeNameField;
            }
            set
            {
                this.attributeNameField = value;
            }
        }

        public string attributeNameIdFormat
        {
            get
            {
                return this.attributeNameIdFormatField;
            }
            set
            {
                this.attributeNameIdFormatField = value;
            }
        }

        public string decryptionCertificate
        {
            get
            {
                return this.decryptionCertificateField;
            }
            set
            {
                this.decryptionCertificateField = value;
            }
        }

        public string errorUrl
        {
            get
            {
                return this.errorUrlField;
            }
            set
            {
                this.errorUrlField = value;
            }
        }

        public string executionUserId
        {
            get
            {
                return this.executionUserIdField;
            }
            set
            {
                this.executionUserIdField = value;
            }
        }

        public SamlIdentityLocationType identityLocation
        {
            get
            {
                return this.identityLocationField;
            }
            set
            {
                this.identityLocationField = value;
            }
        }

        public SamlIdentityType identityMapping
        {
            get
            {
                return this.identityMappingField;
            }
            set
            {
                this.identityMappingField = value;
            }
        }

        public string issuer
        {
            get
            {
                return this.issuerField;
            }
            set
            {
                this.issuerField = value;
            }
        }

        public string loginUrl
        {
            get
            {
                return this.loginUrlField;
            }
            set
            {
                this.loginUrlField = value;
            }
        }

        public string logoutUrl
        {
            get
            {
                return this.logoutUrlField;
            }
            set
            {
                this.logoutUrlField = value;
            }
        }

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string oauthTokenEndpoint
        {
            get
            {
                return this.oauthTokenEndpointField;
            }
            set
            {
                this.oauthTokenEndpointField = value;
            }
        }

        public bool redirectBinding
        {
            get
            {
                return this.redirectBindingField;
            }
            set
            {
                this.redirectBindingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redirectBindingSpecified
        {
            get
            {
                return this.redirectBindingFieldSpecified;
            }
            set
            {
                this.redirectBindingFieldSpecified = value;
            }
        }

        public string requestSignatureMethod
        {
            get
            {
                return this.requestSignatureMethodField;
            }
            set
            {
                this.requestSignatureMethodField = value;
            }
        }

        public string salesforceLoginUrl
        {
            get
            {
                return this.salesforceLoginUrlField;
            }
            set
            {
                this.salesforceLoginUrlField = value;
            }
        }

        public string samlEntityId
        {
            get
            {
                return this.samlEntityIdField;
            }
            set
            {
                this.samlEntityIdField = value;
            }
        }

        public string samlJitHandlerId
        {
            get
            {
                return this.samlJitHandlerIdField;
            }
            set
            {
                this.samlJitHandlerIdField = value;
            }
        }

        public SamlType samlVersion
        {
            get
            {
                return this.samlVersionField;
            }
            set
            {
                this.samlVersionField = value;
            }
        }

        public bool userProvisioning
        {
            get
            {
                return this.userProvisioningField;
            }
            set
            {
                this.userProvisioningField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userProvisioningSpecified
        {
            get
            {
                return this.userProvisioningFieldSpecified;
            }
            set
            {
                this.userProvisioningFieldSpecified = value;
            }
        }

        public string validationCert
        {
            get
            {
                return this.validationCertField;
            }
            set
            {
                this.validationCertField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Role))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class RoleOrTerritory : Metadata
    {

        private string caseAccessLevelField;

        private string contactAccessLevelField;

        private string descriptionField;

        private bool mayForecastManagerShareField;

        private bool mayForecastManagerShareFieldSpecified;

        private string nameField;

        private string opportunityAccessLevelField;

        public string caseAccessLevel
        {
            get
            {
                return this.caseAccessLevelField;
            }
            set
            {
                this.caseAccessLevelField = value;
            }
        }

        public string contactAccessLevel
        {
            get
            {
                return this.contactAccessLevelField;
            }
            set
            {
                this.contactAccessLevelField = value;
            }
        }

        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public bool mayForecastManagerShare
        {
            get
            {
                return this.mayForecastManagerShareField;
            }
            set
            {
                this.mayForecastManagerShareField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mayForecastManagerShareSpecified
        {
            get
            {
                return this.mayForecastManagerShareFieldSpecified;
            }
            set
            {
                this.mayForecastManagerShareFieldSpecified = value;
            }
        }

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string opportunityAccessLevel
        {
            get
            {
                return this.opportunityAccessLevelField;
            }
            set
            {
                this.opportunityAccessLevelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class Territory : RoleOrTerritory
    {

        private string accountAccessLevelField;

        private string parentTerritoryField;

        public string accountAccessLevel
        {
            get
            {
                return this.accountAccessLevelField;
            }
            set
            {
                this.accountAccessLevelField = value;
            }
        }

        public string parentTerritory
        {
            get
            {
                return this.parentTerritoryField;
            }
            set
            {
                this.parentTerritoryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class Role : RoleOrTerritory
    {

        private string parentRoleField;

        public string parentRole
        {
            get
            {
                return this.parentRoleField;
            }
            set
            {
                this.parentRoleField = value;
            }
        }
    }
}
