using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CustomPageWebLink : Metadata  {
        
        private WebLinkAvailability availabilityField;
        
        private string descriptionField;
        
        private WebLinkDisplayType displayTypeField;
        
        private Encoding encodingKeyField;
        
        private bool encodingKeyFieldSpecified;
        
        private bool hasMenubarField;
        
        private bool hasMenubarFieldSpecified;
        
        private bool hasScrollbarsField;
        
        private bool hasScrollbarsFieldSpecified;
        
        private bool hasToolbarField;
        
        private bool hasToolbarFieldSpecified;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private bool isResizableField;
        
        private bool isResizableFieldSpecified;
        
        private WebLinkType linkTypeField;
        
        private string masterLabelField;
        
        private WebLinkWindowType openTypeField;
        
        private string pageField;
        
        private WebLinkPosition positionField;
        
        private bool positionFieldSpecified;
        
        private bool protectedField;
        
        private bool requireRowSelectionField;
        
        private bool requireRowSelectionFieldSpecified;
        
        private string scontrolField;
        
        private bool showsLocationField;
        
        private bool showsLocationFieldSpecified;
        
        private bool showsStatusField;
        
        private bool showsStatusFieldSpecified;
        
        private string urlField;
        
        private int widthField;
        
        private bool widthFieldSpecified;

        public WebLinkAvailability availability {
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public WebLinkDisplayType displayType {
            get {
                return this.displayTypeField;
            }
            set {
                this.displayTypeField = value;
            }
        }
        
        public Encoding encodingKey {
            get {
                return this.encodingKeyField;
            }
            set {
                this.encodingKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encodingKeySpecified {
            get {
                return this.encodingKeyFieldSpecified;
            }
            set {
                this.encodingKeyFieldSpecified = value;
            }
        }
        
        public bool hasMenubar {
            get {
                return this.hasMenubarField;
            }
            set {
                this.hasMenubarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasMenubarSpecified {
            get {
                return this.hasMenubarFieldSpecified;
            }
            set {
                this.hasMenubarFieldSpecified = value;
            }
        }
        
        public bool hasScrollbars {
            get {
                return this.hasScrollbarsField;
            }
            set {
                this.hasScrollbarsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasScrollbarsSpecified {
            get {
                return this.hasScrollbarsFieldSpecified;
            }
            set {
                this.hasScrollbarsFieldSpecified = value;
            }
        }
        
        public bool hasToolbar {
            get {
                return this.hasToolbarField;
            }
            set {
                this.hasToolbarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasToolbarSpecified {
            get {
                return this.hasToolbarFieldSpecified;
            }
            set {
                this.hasToolbarFieldSpecified = value;
            }
        }
        
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        public bool isResizable {
            get {
                return this.isResizableField;
            }
            set {
                this.isResizableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isResizableSpecified {
            get {
                return this.isResizableFieldSpecified;
            }
            set {
                this.isResizableFieldSpecified = value;
            }
        }
        
        public WebLinkType linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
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
        
        public WebLinkWindowType openType {
            get {
                return this.openTypeField;
            }
            set {
                this.openTypeField = value;
            }
        }
        
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        public WebLinkPosition position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool positionSpecified {
            get {
                return this.positionFieldSpecified;
            }
            set {
                this.positionFieldSpecified = value;
            }
        }
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        public bool requireRowSelection {
            get {
                return this.requireRowSelectionField;
            }
            set {
                this.requireRowSelectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requireRowSelectionSpecified {
            get {
                return this.requireRowSelectionFieldSpecified;
            }
            set {
                this.requireRowSelectionFieldSpecified = value;
            }
        }
        
        public string scontrol {
            get {
                return this.scontrolField;
            }
            set {
                this.scontrolField = value;
            }
        }
        
        public bool showsLocation {
            get {
                return this.showsLocationField;
            }
            set {
                this.showsLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showsLocationSpecified {
            get {
                return this.showsLocationFieldSpecified;
            }
            set {
                this.showsLocationFieldSpecified = value;
            }
        }
        
        public bool showsStatus {
            get {
                return this.showsStatusField;
            }
            set {
                this.showsStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showsStatusSpecified {
            get {
                return this.showsStatusFieldSpecified;
            }
            set {
                this.showsStatusFieldSpecified = value;
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
}
