using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class DashboardTableColumn {

        private ReportSummaryType aggregateTypeField;

        private bool aggregateTypeFieldSpecified;

        private bool calculatePercentField;

        private bool calculatePercentFieldSpecified;

        private string columnField;

        private int decimalPlacesField;

        private bool decimalPlacesFieldSpecified;

        private bool showTotalField;

        private bool showTotalFieldSpecified;

        private DashboardComponentFilter sortByField;

        private bool sortByFieldSpecified;

        public ReportSummaryType aggregateType {
            get {
                return this.aggregateTypeField;
            }
            set {
                this.aggregateTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aggregateTypeSpecified {
            get {
                return this.aggregateTypeFieldSpecified;
            }
            set {
                this.aggregateTypeFieldSpecified = value;
            }
        }

        public bool calculatePercent {
            get {
                return this.calculatePercentField;
            }
            set {
                this.calculatePercentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool calculatePercentSpecified {
            get {
                return this.calculatePercentFieldSpecified;
            }
            set {
                this.calculatePercentFieldSpecified = value;
            }
        }

        public string column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }

        public int decimalPlaces {
            get {
                return this.decimalPlacesField;
            }
            set {
                this.decimalPlacesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalPlacesSpecified {
            get {
                return this.decimalPlacesFieldSpecified;
            }
            set {
                this.decimalPlacesFieldSpecified = value;
            }
        }

        public bool showTotal {
            get {
                return this.showTotalField;
            }
            set {
                this.showTotalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showTotalSpecified {
            get {
                return this.showTotalFieldSpecified;
            }
            set {
                this.showTotalFieldSpecified = value;
            }
        }

        public DashboardComponentFilter sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortBySpecified {
            get {
                return this.sortByFieldSpecified;
            }
            set {
                this.sortByFieldSpecified = value;
            }
        }
    }
}
