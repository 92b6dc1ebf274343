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
	public partial class NamedCredential : Metadata {
		
		private string authProviderField;
		
		private string certificateField;
		
		private string endpointField;
		
		private string labelField;
		
		private string oauthRefreshTokenField;
		
		private string oauthScopeField;
		
		private string oauthTokenField;
		
		private string passwordField;
		
		private ExternalPrincipalType principalTypeField;
		
		private AuthenticationProtocol protocolField;
		
		private string usernameField;

		/// <remarks/>
		public string authProvider {
			get {
				return this.authProviderField;
			}
			set {
				this.authProviderField = value;
			}
		}

		/// <remarks/>
		public string certificate {
			get {
				return this.certificateField;
			}
			set {
				this.certificateField = value;
			}
		}

		/// <remarks/>
		public string endpoint {
			get {
				return this.endpointField;
			}
			set {
				this.endpointField = value;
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
		public string oauthRefreshToken {
			get {
				return this.oauthRefreshTokenField;
			}
			set {
				this.oauthRefreshTokenField = value;
			}
		}

		/// <remarks/>
		public string oauthScope {
			get {
				return this.oauthScopeField;
			}
			set {
				this.oauthScopeField = value;
			}
		}

		/// <remarks/>
		public string oauthToken {
			get {
				return this.oauthTokenField;
			}
			set {
				this.oauthTokenField = value;
			}
		}

		/// <remarks/>
		public string password {
			get {
				return this.passwordField;
			}
			set {
				this.passwordField = value;
			}
		}

		/// <remarks/>
		public ExternalPrincipalType principalType {
			get {
				return this.principalTypeField;
			}
			set {
				this.principalTypeField = value;
			}
		}

		/// <remarks/>
		public AuthenticationProtocol protocol {
			get {
				return this.protocolField;
			}
			set {
				this.protocolField = value;
			}
		}

		/// <remarks/>
		public string username {
			get {
				return this.usernameField;
			}
			set {
				this.usernameField = value;
			}
		}
	}
}
