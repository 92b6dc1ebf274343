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
    public class CustomApplication : Metadata {

        private AppActionOverride[] actionOverridesField;

        private AppBrand brandField;

        private CustomApplicationComponents customApplicationComponentsField;

        private string defaultLandingTabField;

        private string descriptionField;

        private string detailPageRefreshMethodField;

        private string[] domainWhitelistField;

        private bool enableCustomizeMyTabsField;

        private bool enableCustomizeMyTabsFieldSpecified;

        private bool enableKeyboardShortcutsField;

        private bool enableKeyboardShortcutsFieldSpecified;

        private bool enableListViewHoverField;

        private bool enableListViewHoverFieldSpecified;

        private bool enableListViewReskinField;

        private bool enableListViewReskinFieldSpecified;

        private bool enableMultiMonitorComponentsField;

        private bool enableMultiMonitorComponentsFieldSpecified;

        private bool enablePinTabsField;

        private bool enablePinTabsFieldSpecified;

        private bool enableTabHoverField;

        private bool enableTabHoverFieldSpecified;

        private bool enableTabLimitsField;

        private bool enableTabLimitsFieldSpecified;

        private string footerColorField;

        private FormFactor[] formFactorsField;

        private string headerColorField;

        private bool isServiceCloudConsoleField;

        private bool isServiceCloudConsoleFieldSpecified;

        private KeyboardShortcuts keyboardShortcutsField;

        private string labelField;

        private ListPlacement listPlacementField;

        private string listRefreshMethodField;

        private LiveAgentConfig liveAgentConfigField;

        private string logoField;

        private NavType navTypeField;

        private bool navTypeFieldSpecified;

        private string primaryTabColorField;

        private AppProfileActionOverride[] profileActionOverridesField;

        private PushNotification[] pushNotificationsField;

        private bool saveUserSessionsField;

        private bool saveUserSessionsFieldSpecified;

        private string setupExperienceField;

        private string[] tabField;

        private TabLimitConfig tabLimitConfigField;

        private UiType uiTypeField;

        private bool uiTypeFieldSpecified;

        private string utilityBarField;

        private WorkspaceMapping[] workspaceMappingsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("actionOverrides")]
        public AppActionOverride[] actionOverrides {
            get {
                return this.actionOverridesField;
            }
            set {
                this.actionOverridesField = value;
            }
        }

        /// <remarks/>
        public AppBrand brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }

        /// <remarks/>
        public CustomApplicationComponents customApplicationComponents {
            get {
                return this.customApplicationComponentsField;
            }
            set {
                this.customApplicationComponentsField = value;
            }
        }

        /// <remarks/>
        public string defaultLandingTab {
            get {
                return this.defaultLandingTabField;
            }
            set {
                this.defaultLandingTabField = value;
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
        public string detailPageRefreshMethod {
            get {
                return this.detailPageRefreshMethodField;
            }
            set {
                this.detailPageRefreshMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("domain", IsNullable = false)]
        public string[] domainWhitelist {
            get {
                return this.domainWhitelistField;
            }
            set {
                this.domainWhitelistField = value;
            }
        }

        /// <remarks/>
        public bool enableCustomizeMyTabs {
            get {
                return this.enableCustomizeMyTabsField;
            }
            set {
                this.enableCustomizeMyTabsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCustomizeMyTabsSpecified {
            get {
                return this.enableCustomizeMyTabsFieldSpecified;
            }
            set {
                this.enableCustomizeMyTabsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enableKeyboardShortcuts {
            get {
                return this.enableKeyboardShortcutsField;
            }
            set {
                this.enableKeyboardShortcutsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKeyboardShortcutsSpecified {
            get {
                return this.enableKeyboardShortcutsFieldSpecified;
            }
            set {
                this.enableKeyboardShortcutsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enableListViewHover {
            get {
                return this.enableListViewHoverField;
            }
            set {
                this.enableListViewHoverField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableListViewHoverSpecified {
            get {
                return this.enableListViewHoverFieldSpecified;
            }
            set {
                this.enableListViewHoverFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enableListViewReskin {
            get {
                return this.enableListViewReskinField;
            }
            set {
                this.enableListViewReskinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableListViewReskinSpecified {
            get {
                return this.enableListViewReskinFieldSpecified;
            }
            set {
                this.enableListViewReskinFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enableMultiMonitorComponents {
            get {
                return this.enableMultiMonitorComponentsField;
            }
            set {
                this.enableMultiMonitorComponentsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultiMonitorComponentsSpecified {
            get {
                return this.enableMultiMonitorComponentsFieldSpecified;
            }
            set {
                this.enableMultiMonitorComponentsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enablePinTabs {
            get {
                return this.enablePinTabsField;
            }
            set {
                this.enablePinTabsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePinTabsSpecified {
            get {
                return this.enablePinTabsFieldSpecified;
            }
            set {
                this.enablePinTabsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enableTabHover {
            get {
                return this.enableTabHoverField;
            }
            set {
                this.enableTabHoverField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTabHoverSpecified {
            get {
                return this.enableTabHoverFieldSpecified;
            }
            set {
                this.enableTabHoverFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool enableTabLimits {
            get {
                return this.enableTabLimitsField;
            }
            set {
                this.enableTabLimitsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTabLimitsSpecified {
            get {
                return this.enableTabLimitsFieldSpecified;
            }
            set {
                this.enableTabLimitsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string footerColor {
            get {
                return this.footerColorField;
            }
            set {
                this.footerColorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("formFactors")]
        public FormFactor[] formFactors {
            get {
                return this.formFactorsField;
            }
            set {
                this.formFactorsField = value;
            }
        }

        /// <remarks/>
        public string headerColor {
            get {
                return this.headerColorField;
            }
            set {
                this.headerColorField = value;
            }
        }

        /// <remarks/>
        public bool isServiceCloudConsole {
            get {
                return this.isServiceCloudConsoleField;
            }
            set {
                this.isServiceCloudConsoleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isServiceCloudConsoleSpecified {
            get {
                return this.isServiceCloudConsoleFieldSpecified;
            }
            set {
                this.isServiceCloudConsoleFieldSpecified = value;
            }
        }

        /// <remarks/>
        public KeyboardShortcuts keyboardShortcuts {
            get {
                return this.keyboardShortcutsField;
            }
            set {
                this.keyboardShortcutsField = value;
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
        public ListPlacement listPlacement {
            get {
                return this.listPlacementField;
            }
            set {
                this.listPlacementField = value;
            }
        }

        /// <remarks/>
        public string listRefreshMethod {
            get {
                return this.listRefreshMethodField;
            }
            set {
                this.listRefreshMethodField = value;
            }
        }

        /// <remarks/>
        public LiveAgentConfig liveAgentConfig {
            get {
                return this.liveAgentConfigField;
            }
            set {
                this.liveAgentConfigField = value;
            }
        }

        /// <remarks/>
        public string logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }

        /// <remarks/>
        public NavType navType {
            get {
                return this.navTypeField;
            }
            set {
                this.navTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool navTypeSpecified {
            get {
                return this.navTypeFieldSpecified;
            }
            set {
                this.navTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string primaryTabColor {
            get {
                return this.primaryTabColorField;
            }
            set {
                this.primaryTabColorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("profileActionOverrides")]
        public AppProfileActionOverride[] profileActionOverrides {
            get {
                return this.profileActionOverridesField;
            }
            set {
                this.profileActionOverridesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("pushNotification", IsNullable = false)]
        public PushNotification[] pushNotifications {
            get {
                return this.pushNotificationsField;
            }
            set {
                this.pushNotificationsField = value;
            }
        }

        /// <remarks/>
        public bool saveUserSessions {
            get {
                return this.saveUserSessionsField;
            }
            set {
                this.saveUserSessionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saveUserSessionsSpecified {
            get {
                return this.saveUserSessionsFieldSpecified;
            }
            set {
                this.saveUserSessionsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string setupExperience {
            get {
                return this.setupExperienceField;
            }
            set {
                this.setupExperienceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tab")]
        public string[] tab {
            get {
                return this.tabField;
            }
            set {
                this.tabField = value;
            }
        }

        /// <remarks/>
        public TabLimitConfig tabLimitConfig {
            get {
                return this.tabLimitConfigField;
            }
            set {
                this.tabLimitConfigField = value;
            }
        }

        /// <remarks/>
        public UiType uiType {
            get {
                return this.uiTypeField;
            }
            set {
                this.uiTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uiTypeSpecified {
            get {
                return this.uiTypeFieldSpecified;
            }
            set {
                this.uiTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string utilityBar {
            get {
                return this.utilityBarField;
            }
            set {
                this.utilityBarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mapping", IsNullable = false)]
        public WorkspaceMapping[] workspaceMappings {
            get {
                return this.workspaceMappingsField;
            }
            set {
                this.workspaceMappingsField = value;
            }
        }
    }
}
