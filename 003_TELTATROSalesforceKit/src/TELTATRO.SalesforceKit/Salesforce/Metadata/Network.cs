using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")] 
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class Network : Metadata {
		
		private bool allowMembersToFlagField;
		private bool allowMembersToFlagFieldSpecified;
		private string allowedExtensionsField;
		private Branding brandingField;
		private string caseCommentEmailTemplateField;
		private string changePasswordTemplateField;
		private string descriptionField;
		private string emailSenderAddressField;
		private string emailSenderNameField;
		private bool enableGuestChatterField;
		private bool enableGuestChatterFieldSpecified;
		private bool enableInvitationField;
		private bool enableInvitationFieldSpecified;
		private bool enableKnowledgeableField;
		private bool enableKnowledgeableFieldSpecified;
		private bool enableNicknameDisplayField;
		private bool enableNicknameDisplayFieldSpecified;
		private bool enablePrivateMessagesField;
		private bool enablePrivateMessagesFieldSpecified;
		private bool enableReputationField;
		private bool enableReputationFieldSpecified;
		private bool enableSiteAsContainerField;
		private bool enableSiteAsContainerFieldSpecified;
		private string feedChannelField;
		private string forgotPasswordTemplateField;
		private string logoutUrlField;
		private int maxFileSizeKbField;
		private bool maxFileSizeKbFieldSpecified;
		private NavigationMenuItem[] navigationLinkSetField;
		private NetworkMemberGroup networkMemberGroupsField;
		private string newSenderAddressField;
		private string picassoSiteField;
		private ReputationLevel[] reputationLevelsField;
		private ReputationPointsRule[] reputationPointsRulesField;
		private string selfRegProfileField;
		private bool selfRegistrationField;
		private bool selfRegistrationFieldSpecified;
		private bool sendWelcomeEmailField;
		private bool sendWelcomeEmailFieldSpecified;
		private string siteField;
		private NetworkStatus statusField;
		private NetworkTabSet tabsField;
		private string urlPathPrefixField;
		private string welcomeTemplateField;

		/// <remarks/>
		public bool allowMembersToFlag {
			get {
				return this.allowMembersToFlagField;
			}
			set {
				this.allowMembersToFlagField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool allowMembersToFlagSpecified {
			get {
				return this.allowMembersToFlagFieldSpecified;
			}
			set {
				this.allowMembersToFlagFieldSpecified = value;
			}
		}

		/// <remarks/>
		public string allowedExtensions {
			get {
				return this.allowedExtensionsField;
			}
			set {
				this.allowedExtensionsField = value;
			}
		}

		/// <remarks/>
		public Branding branding {
			get {
				return this.brandingField;
			}
			set {
				this.brandingField = value;
			}
		}

		/// <remarks/>
		public string caseCommentEmailTemplate {
			get {
				return this.caseCommentEmailTemplateField;
			}
			set {
				this.caseCommentEmailTemplateField = value;
			}
		}

		/// <remarks/>
		public string changePasswordTemplate {
			get {
				return this.changePasswordTemplateField;
			}
			set {
				this.changePasswordTemplateField = value;
			}
		}

		/// <remarks/>
		public string description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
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
		public bool enableGuestChatter {
			get {
				return this.enableGuestChatterField;
			}
			set {
				this.enableGuestChatterField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableGuestChatterSpecified {
			get {
				return this.enableGuestChatterFieldSpecified;
			}
			set {
				this.enableGuestChatterFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enableInvitation {
			get {
				return this.enableInvitationField;
			}
			set {
				this.enableInvitationField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableInvitationSpecified {
			get {
				return this.enableInvitationFieldSpecified;
			}
			set {
				this.enableInvitationFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enableKnowledgeable {
			get {
				return this.enableKnowledgeableField;
			}
			set {
				this.enableKnowledgeableField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableKnowledgeableSpecified {
			get {
				return this.enableKnowledgeableFieldSpecified;
			}
			set {
				this.enableKnowledgeableFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enableNicknameDisplay {
			get {
				return this.enableNicknameDisplayField;
			}
			set {
				this.enableNicknameDisplayField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableNicknameDisplaySpecified {
			get {
				return this.enableNicknameDisplayFieldSpecified;
			}
			set {
				this.enableNicknameDisplayFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enablePrivateMessages {
			get {
				return this.enablePrivateMessagesField;
			}
			set {
				this.enablePrivateMessagesField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enablePrivateMessagesSpecified {
			get {
				return this.enablePrivateMessagesFieldSpecified;
			}
			set {
				this.enablePrivateMessagesFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enableReputation {
			get {
				return this.enableReputationField;
			}
			set {
				this.enableReputationField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableReputationSpecified {
			get {
				return this.enableReputationFieldSpecified;
			}
			set {
				this.enableReputationFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enableSiteAsContainer {
			get {
				return this.enableSiteAsContainerField;
			}
			set {
				this.enableSiteAsContainerField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableSiteAsContainerSpecified {
			get {
				return this.enableSiteAsContainerFieldSpecified;
			}
			set {
				this.enableSiteAsContainerFieldSpecified = value;
			}
		}

		/// <remarks/>
		public string feedChannel {
			get {
				return this.feedChannelField;
			}
			set {
				this.feedChannelField = value;
			}
		}

		/// <remarks/>
		public string forgotPasswordTemplate {
			get {
				return this.forgotPasswordTemplateField;
			}
			set {
				this.forgotPasswordTemplateField = value;
			}
		}

		/// <remarks/>
		public string logoutUrl {
			get {
				return this.logoutUrlField;
			}
			set {
				this.logoutUrlField = value;
			}
		}

		/// <remarks/>
		public int maxFileSizeKb {
			get {
				return this.maxFileSizeKbField;
			}
			set {
				this.maxFileSizeKbField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool maxFileSizeKbSpecified {
			get {
				return this.maxFileSizeKbFieldSpecified;
			}
			set {
				this.maxFileSizeKbFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItem("navigationMenuItem", IsNullable=false)]
		public NavigationMenuItem[] navigationLinkSet {
			get {
				return this.navigationLinkSetField;
			}
			set {
				this.navigationLinkSetField = value;
			}
		}

		/// <remarks/>
		public NetworkMemberGroup networkMemberGroups {
			get {
				return this.networkMemberGroupsField;
			}
			set {
				this.networkMemberGroupsField = value;
			}
		}

		/// <remarks/>
		public string newSenderAddress {
			get {
				return this.newSenderAddressField;
			}
			set {
				this.newSenderAddressField = value;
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
		[System.Xml.Serialization.XmlArrayItem("level", IsNullable=false)]
		public ReputationLevel[] reputationLevels {
			get {
				return this.reputationLevelsField;
			}
			set {
				this.reputationLevelsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItem("pointsRule", IsNullable=false)]
		public ReputationPointsRule[] reputationPointsRules {
			get {
				return this.reputationPointsRulesField;
			}
			set {
				this.reputationPointsRulesField = value;
			}
		}

		/// <remarks/>
		public string selfRegProfile {
			get {
				return this.selfRegProfileField;
			}
			set {
				this.selfRegProfileField = value;
			}
		}

		/// <remarks/>
		public bool selfRegistration {
			get {
				return this.selfRegistrationField;
			}
			set {
				this.selfRegistrationField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool selfRegistrationSpecified {
			get {
				return this.selfRegistrationFieldSpecified;
			}
			set {
				this.selfRegistrationFieldSpecified = value;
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
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool sendWelcomeEmailSpecified {
			get {
				return this.sendWelcomeEmailFieldSpecified;
			}
			set {
				this.sendWelcomeEmailFieldSpecified = value;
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
		public NetworkStatus status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}

		/// <remarks/>
		public NetworkTabSet tabs {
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
		public string welcomeTemplate {
			get {
				return this.welcomeTemplateField;
			}
			set {
				this.welcomeTemplateField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class Branding {
		
		private string loginFooterTextField;
		
		private string loginLogoField;
		
		private string pageFooterField;
		
		private string pageHeaderField;
		
		private string primaryColorField;
		
		private string primaryComplementColorField;
		
		private string quaternaryColorField;
		
		private string quaternaryComplementColorField;
		
		private string secondaryColorField;
		
		private string tertiaryColorField;
		
		private string tertiaryComplementColorField;
		
		private string zeronaryColorField;
		
		private string zeronaryComplementColorField;

		/// <remarks/>
		public string loginFooterText {
			get {
				return this.loginFooterTextField;
			}
			set {
				this.loginFooterTextField = value;
			}
		}

		/// <remarks/>
		public string loginLogo {
			get {
				return this.loginLogoField;
			}
			set {
				this.loginLogoField = value;
			}
		}

		/// <remarks/>
		public string pageFooter {
			get {
				return this.pageFooterField;
			}
			set {
				this.pageFooterField = value;
			}
		}

		/// <remarks/>
		public string pageHeader {
			get {
				return this.pageHeaderField;
			}
			set {
				this.pageHeaderField = value;
			}
		}

		/// <remarks/>
		public string primaryColor {
			get {
				return this.primaryColorField;
			}
			set {
				this.primaryColorField = value;
			}
		}

		/// <remarks/>
		public string primaryComplementColor {
			get {
				return this.primaryComplementColorField;
			}
			set {
				this.primaryComplementColorField = value;
			}
		}

		/// <remarks/>
		public string quaternaryColor {
			get {
				return this.quaternaryColorField;
			}
			set {
				this.quaternaryColorField = value;
			}
		}

		/// <remarks/>
		public string quaternaryComplementColor {
			get {
				return this.quaternaryComplementColorField;
			}
			set {
				this.quaternaryComplementColorField = value;
			}
		}

		/// <remarks/>
		public string secondaryColor {
			get {
				return this.secondaryColorField;
			}
			set {
				this.secondaryColorField = value;
			}
		}

		/// <remarks/>
		public string tertiaryColor {
			get {
				return this.tertiaryColorField;
			}
			set {
				this.tertiaryColorField = value;
			}
		}

		/// <remarks/>
		public string tertiaryComplementColor {
			get {
				return this.tertiaryComplementColorField;
			}
			set {
				this.tertiaryComplementColorField = value;
			}
		}

		/// <remarks/>
		public string zeronaryColor {
			get {
				return this.zeronaryColorField;
			}
			set {
				this.zeronaryColorField = value;
			}
		}

		/// <remarks/>
		public string zeronaryComplementColor {
			get {
				return this.zeronaryComplementColorField;
			}
			set {
				this.zeronaryComplementColorField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class NavigationMenuItem {
		
		private string defaultListViewIdField;
		
		private string labelField;
		
		private int positionField;
		
		private bool publiclyAvailableField;
		
		private bool publiclyAvailableFieldSpecified;
		
		private NavigationMenuItem[] subMenuField;
		
		private string targetField;
		
		private string targetPreferenceField;
		
		private string typeField;

		/// <remarks/>
		public string defaultListViewId {
			get {
				return this.defaultListViewIdField;
			}
			set {
				this.defaultListViewIdField = value;
			}
		}

		/// <remarks/>
		public string label {
			get {
				return this.labelField;
			}
			set {
				this.labelField = value;
			}
		}

		/// <remarks/>
		public int position {
			get {
				return this.positionField;
			}
			set {
				this.positionField = value;
			}
		}

		/// <remarks/>
		public bool publiclyAvailable {
			get {
				return this.publiclyAvailableField;
			}
			set {
				this.publiclyAvailableField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool publiclyAvailableSpecified {
			get {
				return this.publiclyAvailableFieldSpecified;
			}
			set {
				this.publiclyAvailableFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItem("navigationMenuItem", IsNullable=false)]
		public NavigationMenuItem[] subMenu {
			get {
				return this.subMenuField;
			}
			set {
				this.subMenuField = value;
			}
		}

		/// <remarks/>
		public string target {
			get {
				return this.targetField;
			}
			set {
				this.targetField = value;
			}
		}

		/// <remarks/>
		public string targetPreference {
			get {
				return this.targetPreferenceField;
			}
			set {
				this.targetPreferenceField = value;
			}
		}

		/// <remarks/>
		public string type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class NetworkMemberGroup {
		
		private string[] permissionSetField;
		
		private string[] profileField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("permissionSet")]
		public string[] permissionSet {
			get {
				return this.permissionSetField;
			}
			set {
				this.permissionSetField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("profile")]
		public string[] profile {
			get {
				return this.profileField;
			}
			set {
				this.profileField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class ReputationLevel {
		
		private ReputationBranding brandingField;
		
		private string labelField;
		
		private double lowerThresholdField;

		/// <remarks/>
		public ReputationBranding branding {
			get {
				return this.brandingField;
			}
			set {
				this.brandingField = value;
			}
		}

		/// <remarks/>
		public string label {
			get {
				return this.labelField;
			}
			set {
				this.labelField = value;
			}
		}

		/// <remarks/>
		public double lowerThreshold {
			get {
				return this.lowerThresholdField;
			}
			set {
				this.lowerThresholdField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class ReputationBranding {
		
		private string smallImageField;

		/// <remarks/>
		public string smallImage {
			get {
				return this.smallImageField;
			}
			set {
				this.smallImageField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class ReputationPointsRule {
		
		private string eventTypeField;
		
		private int pointsField;

		/// <remarks/>
		public string eventType {
			get {
				return this.eventTypeField;
			}
			set {
				this.eventTypeField = value;
			}
		}

		/// <remarks/>
		public int points {
			get {
				return this.pointsField;
			}
			set {
				this.pointsField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class NetworkTabSet {
		
		private string[] customTabField;
		
		private string defaultTabField;
		
		private string[] standardTabField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("customTab")]
		public string[] customTab {
			get {
				return this.customTabField;
			}
			set {
				this.customTabField = value;
			}
		}

		/// <remarks/>
		public string defaultTab {
			get {
				return this.defaultTabField;
			}
			set {
				this.defaultTabField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("standardTab")]
		public string[] standardTab {
			get {
				return this.standardTabField;
			}
			set {
				this.standardTabField = value;
			}
		}
	}
}
