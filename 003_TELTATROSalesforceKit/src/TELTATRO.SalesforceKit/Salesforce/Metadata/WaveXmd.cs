#pragma warning disable 1591

namespace TELTATRO.SalesforceKit.Salesforce.Metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WaveXmd : Metadata {
        
        private string datasetField;
        
        private string datasetConnectorField;
        
        private string datasetFullyQualifiedNameField;
        
        private WaveXmdDate[] datesField;
        
        private WaveXmdDimension[] dimensionsField;
        
        private WaveXmdMeasure[] measuresField;
        
        private WaveXmdOrganization[] organizationsField;
        
        private string originField;
        
        public string dataset {
            get {
                return this.datasetField;
            }
            set {
                this.datasetField = value;
            }
        }
        
        public string datasetConnector {
            get {
                return this.datasetConnectorField;
            }
            set {
                this.datasetConnectorField = value;
            }
        }
        
        public string datasetFullyQualifiedName {
            get {
                return this.datasetFullyQualifiedNameField;
            }
            set {
                this.datasetFullyQualifiedNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dates")]
        public WaveXmdDate[] dates {
            get {
                return this.datesField;
            }
            set {
                this.datesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dimensions")]
        public WaveXmdDimension[] dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("measures")]
        public WaveXmdMeasure[] measures {
            get {
                return this.measuresField;
            }
            set {
                this.measuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("organizations")]
        public WaveXmdOrganization[] organizations {
            get {
                return this.organizationsField;
            }
            set {
                this.organizationsField = value;
            }
        }
        
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WaveXmdDate {
        
        private string aliasField;
        
        private bool compactField;
        
        private bool compactFieldSpecified;
        
        private string dateFieldDayField;
        
        private string dateFieldEpochDayField;
        
        private string dateFieldEpochSecondField;
        
        private string dateFieldFiscalMonthField;
        
        private string dateFieldFiscalQuarterField;
        
        private string dateFieldFiscalWeekField;
        
        private string dateFieldFiscalYearField;
        
        private string dateFieldFullYearField;
        
        private string dateFieldHourField;
        
        private string dateFieldMinuteField;
        
        private string dateFieldMonthField;
        
        private string dateFieldQuarterField;
        
        private string dateFieldSecondField;
        
        private string dateFieldWeekField;
        
        private string dateFieldYearField;
        
        private string descriptionField;
        
        private int firstDayOfWeekField;
        
        private int fiscalMonthOffsetField;
        
        private bool isYearEndFiscalYearField;
        
        private bool isYearEndFiscalYearFieldSpecified;
        
        private string labelField;
        
        private bool showInExplorerField;
        
        private bool showInExplorerFieldSpecified;
        
        private int sortIndexField;
        
        public string alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        public bool compact {
            get {
                return this.compactField;
            }
            set {
                this.compactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool compactSpecified {
            get {
                return this.compactFieldSpecified;
            }
            set {
                this.compactFieldSpecified = value;
            }
        }
        
        public string dateFieldDay {
            get {
                return this.dateFieldDayField;
            }
            set {
                this.dateFieldDayField = value;
            }
        }
        
        public string dateFieldEpochDay {
            get {
                return this.dateFieldEpochDayField;
            }
            set {
                this.dateFieldEpochDayField = value;
            }
        }
        
        public string dateFieldEpochSecond {
            get {
                return this.dateFieldEpochSecondField;
            }
            set {
                this.dateFieldEpochSecondField = value;
            }
        }
        
        public string dateFieldFiscalMonth {
            get {
                return this.dateFieldFiscalMonthField;
            }
            set {
                this.dateFieldFiscalMonthField = value;
            }
        }
        
        public string dateFieldFiscalQuarter {
            get {
                return this.dateFieldFiscalQuarterField;
            }
            set {
                this.dateFieldFiscalQuarterField = value;
            }
        }
        
        public string dateFieldFiscalWeek {
            get {
                return this.dateFieldFiscalWeekField;
            }
            set {
                this.dateFieldFiscalWeekField = value;
            }
        }
        
        public string dateFieldFiscalYear {
            get {
                return this.dateFieldFiscalYearField;
            }
            set {
                this.dateFieldFiscalYearField = value;
            }
        }
        
        public string dateFieldFullYear {
            get {
                return this.dateFieldFullYearField;
            }
            set {
                this.dateFieldFullYearField = value;
            }
        }
        
        public string dateFieldHour {
            get {
                return this.dateFieldHourField;
            }
            set {
                this.dateFieldHourField = value;
            }
        }
        
        public string dateFieldMinute {
            get {
                return this.dateFieldMinuteField;
            }
            set {
                this.dateFieldMinuteField = value;
            }
        }
        
        public string dateFieldMonth {
            get {
                return this.dateFieldMonthField;
            }
            set {
                this.dateFieldMonthField = value;
            }
        }
        
        public string dateFieldQuarter {
            get {
                return this.dateFieldQuarterField;
            }
            set {
                this.dateFieldQuarterField = value;
            }
        }
        
        public string dateFieldSecond {
            get {
                return this.dateFieldSecondField;
            }
            set {
                this.dateFieldSecondField = value;
            }
        }
        
        public string dateFieldWeek {
            get {
                return this.dateFieldWeekField;
            }
            set {
                this.dateFieldWeekField = value;
            }
        }
        
        public string dateFieldYear {
            get {
                return this.dateFieldYearField;
            }
            set {
                this.dateFieldYearField = value;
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
        
        public int firstDayOfWeek {
            get {
                return this.firstDayOfWeekField;
            }
            set {
                this.firstDayOfWeekField = value;
            }
        }
        
        public int fiscalMonthOffset {
            get {
                return this.fiscalMonthOffsetField;
            }
            set {
                this.fiscalMonthOffsetField = value;
            }
        }
        
        public bool isYearEndFiscalYear {
            get {
                return this.isYearEndFiscalYearField;
            }
            set {
                this.isYearEndFiscalYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isYearEndFiscalYearSpecified {
            get {
                return this.isYearEndFiscalYearFieldSpecified;
            }
            set {
                this.isYearEndFiscalYearFieldSpecified = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public bool showInExplorer {
            get {
                return this.showInExplorerField;
            }
            set {
                this.showInExplorerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showInExplorerSpecified {
            get {
                return this.showInExplorerFieldSpecified;
            }
            set {
                this.showInExplorerFieldSpecified = value;
            }
        }
        
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
}

#pragma warning restore 1591
