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
    public class KeyboardShortcuts {

        private CustomShortcut[] customShortcutField;

        private DefaultShortcut[] defaultShortcutField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customShortcut")]
        public CustomShortcut[] customShortcut {
            get {
                return this.customShortcutField;
            }
            set {
                this.customShortcutField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("defaultShortcut")]
        public DefaultShortcut[] defaultShortcut {
            get {
                return this.defaultShortcutField;
            }
            set {
                this.defaultShortcutField = value;
            }
        }
    }
}
