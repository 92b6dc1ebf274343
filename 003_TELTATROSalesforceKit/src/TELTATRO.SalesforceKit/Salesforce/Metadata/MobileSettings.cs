using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

using TELTATRO.CoreKit;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class MobileSettings : Metadata {
		
		private ChatterMobileSettings chatterMobileField;
		
		private DashboardMobileSettings dashboardMobileField;
		
		private SFDCMobileSettings salesforceMobileField;
		
		private TouchMobileSettings touchMobileField;

		/// <remarks/>
		public ChatterMobileSettings chatterMobile {
			get {
				return this.chatterMobileField;
			}
			set {
				this.chatterMobileField = value;
			}
		}

		/// <remarks/>
		public DashboardMobileSettings dashboardMobile {
			get {
				return this.dashboardMobileField;
			}
			set {
				this.dashboardMobileField = value;
			}
		}

		/// <remarks/>
		public SFDCMobileSettings salesforceMobile {
			get {
				return this.salesforceMobileField;
			}
			set {
				this.salesforceMobileField = value;
			}
		}

		/// <remarks/>
		public TouchMobileSettings touchMobile {
			get {
				return this.touchMobileField;
			}
			set {
				this.touchMobileField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class ChatterMobileSettings {
		
		private bool enablePushNotificationsField;
		
		private bool enablePushNotificationsFieldSpecified;

		/// <remarks/>
		public bool enablePushNotifications {
			get {
				return this.enablePushNotificationsField;
			}
			set {
				this.enablePushNotificationsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enablePushNotificationsSpecified {
			get {
				return this.enablePushNotificationsFieldSpecified;
			}
			set {
				this.enablePushNotificationsFieldSpecified = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class DashboardMobileSettings {
		
		private bool enableDashboardIPadAppField;
		
		private bool enableDashboardIPadAppFieldSpecified;

		/// <remarks/>
		public bool enableDashboardIPadApp {
			get {
				return this.enableDashboardIPadAppField;
			}
			set {
				this.enableDashboardIPadAppField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableDashboardIPadAppSpecified {
			get {
				return this.enableDashboardIPadAppFieldSpecified;
			}
			set {
				this.enableDashboardIPadAppFieldSpecified = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class SFDCMobileSettings {
		
		private bool enableMobileLiteField;
		
		private bool enableMobileLiteFieldSpecified;
		
		private bool enableUserToDeviceLinkingField;
		
		private bool enableUserToDeviceLinkingFieldSpecified;

		/// <remarks/>
		public bool enableMobileLite {
			get {
				return this.enableMobileLiteField;
			}
			set {
				this.enableMobileLiteField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableMobileLiteSpecified {
			get {
				return this.enableMobileLiteFieldSpecified;
			}
			set {
				this.enableMobileLiteFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enableUserToDeviceLinking {
			get {
				return this.enableUserToDeviceLinkingField;
			}
			set {
				this.enableUserToDeviceLinkingField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableUserToDeviceLinkingSpecified {
			get {
				return this.enableUserToDeviceLinkingFieldSpecified;
			}
			set {
				this.enableUserToDeviceLinkingFieldSpecified = value;
			}
		}
	}
}
