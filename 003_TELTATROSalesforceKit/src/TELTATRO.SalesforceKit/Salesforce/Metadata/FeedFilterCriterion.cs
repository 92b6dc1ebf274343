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
    public class FeedFilterCriterion
    {

        private FeedItemType feedItemTypeField;

        private FeedItemVisibility feedItemVisibilityField;

        private bool feedItemVisibilityFieldSpecified;

        private string relatedSObjectTypeField;

        /// <remarks/>
        public FeedItemType feedItemType
        {
            get
            {
                return this.feedItemTypeField;
            }
            set
            {
                this.feedItemTypeField = value;
            }
        }

        /// <remarks/>
        public FeedItemVisibility feedItemVisibility
        {
            get
            {
                return this.feedItemVisibilityField;
            }
            set
            {
                this.feedItemVisibilityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedItemVisibilitySpecified
        {
            get
            {
                return this.feedItemVisibilityFieldSpecified;
            }
            set
            {
                this.feedItemVisibilityFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string relatedSObjectType
        {
            get
            {
                return this.relatedSObjectTypeField;
            }
            set
            {
                this.relatedSObjectTypeField = value;
            }
        }
    }
}
