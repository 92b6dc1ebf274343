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
	public partial class NameSettings : Metadata {
		
		private bool enableMiddleNameField;
		
		private bool enableMiddleNameFieldSpecified;
		
		private bool enableNameSuffixField;
		
		private bool enableNameSuffixFieldSpecified;

		/// <remarks/>
		public bool enableMiddleName {
			get {
				return this.enableMiddleNameField;
			}
			set {
				this.enableMiddleNameField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableMiddleNameSpecified {
			get {
				return this.enableMiddleNameFieldSpecified;
			}
			set {
				this.enableMiddleNameFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool enableNameSuffix {
			get {
				return this.enableNameSuffixField;
			}
			set {
				this.enableNameSuffixField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableNameSuffixSpecified {
			get {
				return this.enableNameSuffixFieldSpecified;
			}
			set {
				this.enableNameSuffixFieldSpecified = value;
			}
		}
	}
}
