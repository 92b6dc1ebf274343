namespace TELTATRO.SalesforceKit.Salesforce.Metadata {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Dashboard : Metadata {
        
        private string backgroundEndColorField;
        
        private ChartBackgroundDirection backgroundFadeDirectionField;
        
        private string backgroundStartColorField;
        
        private DashboardFilter[] dashboardFiltersField;
        
        private DashboardGridLayout dashboardGridLayoutField;
        
        private string dashboardResultRefreshedDateField;
        
        private string dashboardResultRunningUserField;
        
        private DashboardType dashboardTypeField;
        
        private bool dashboardTypeFieldSpecified;
        
        private string descriptionField;
        
        private string folderNameField;
        
        private bool isGridLayoutField;
        
        private bool isGridLayoutFieldSpecified;
        
        private DashboardComponentSection leftSectionField;
        
        private DashboardComponentSection middleSectionField;
        
        private DashboardComponentSection rightSectionField;
        
        private string runningUserField;
        
        private string textColorField;
        
        private string titleField;
        
        private string titleColorField;
        
        private int titleSizeField;

        /// <remarks/>
        public string backgroundEndColor {
            get {
                return this.backgroundEndColorField;
            }
            set {
                this.backgroundEndColorField = value;
            }
        }
        
        /// <remarks/>
        public ChartBackgroundDirection backgroundFadeDirection {
            get {
                return this.backgroundFadeDirectionField;
            }
            set {
                this.backgroundFadeDirectionField = value;
            }
        }
        
        /// <remarks/>
        public string backgroundStartColor {
            get {
                return this.backgroundStartColorField;
            }
            set {
                this.backgroundStartColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dashboardFilters")]
        public DashboardFilter[] dashboardFilters {
            get {
                return this.dashboardFiltersField;
            }
            set {
                this.dashboardFiltersField = value;
            }
        }
        
        /// <remarks/>
        public DashboardGridLayout dashboardGridLayout {
            get {
                return this.dashboardGridLayoutField;
            }
            set {
                this.dashboardGridLayoutField = value;
            }
        }
        
        /// <remarks/>
        public string dashboardResultRefreshedDate {
            get {
                return this.dashboardResultRefreshedDateField;
            }
            set {
                this.dashboardResultRefreshedDateField = value;
            }
        }
        
        /// <remarks/>
        public string dashboardResultRunningUser {
            get {
                return this.dashboardResultRunningUserField;
            }
            set {
                this.dashboardResultRunningUserField = value;
            }
        }
        
        /// <remarks/>
        public DashboardType dashboardType {
            get {
                return this.dashboardTypeField;
            }
            set {
                this.dashboardTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dashboardTypeSpecified {
            get {
                return this.dashboardTypeFieldSpecified;
            }
            set {
                this.dashboardTypeFieldSpecified = value;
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
        public string folderName {
            get {
                return this.folderNameField;
            }
            set {
                this.folderNameField = value;
            }
        }
        
        /// <remarks/>
        public bool isGridLayout {
            get {
                return this.isGridLayoutField;
            }
            set {
                this.isGridLayoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isGridLayoutSpecified {
            get {
                return this.isGridLayoutFieldSpecified;
            }
            set {
                this.isGridLayoutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DashboardComponentSection leftSection {
            get {
                return this.leftSectionField;
            }
            set {
                this.leftSectionField = value;
            }
        }
        
        /// <remarks/>
        public DashboardComponentSection middleSection {
            get {
                return this.middleSectionField;
            }
            set {
                this.middleSectionField = value;
            }
        }
        
        /// <remarks/>
        public DashboardComponentSection rightSection {
            get {
                return this.rightSectionField;
            }
            set {
                this.rightSectionField = value;
            }
        }
        
        /// <remarks/>
        public string runningUser {
            get {
                return this.runningUserField;
            }
            set {
                this.runningUserField = value;
            }
        }
        
        /// <remarks/>
        public string textColor {
            get {
                return this.textColorField;
            }
            set {
                this.textColorField = value;
            }
        }
        
        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string titleColor {
            get {
                return this.titleColorField;
            }
            set {
                this.titleColorField = value;
            }
        }
        
        /// <remarks/>
        public int titleSize {
            get {
                return this.titleSizeField;
            }
            set {
                this.titleSizeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardFilter {
        
        private DashboardFilterOption[] dashboardFilterOptionsField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dashboardFilterOptions")]
        public DashboardFilterOption[] dashboardFilterOptions {
            get {
                return this.dashboardFilterOptionsField;
            }
            set {
                this.dashboardFilterOptionsField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardFilterOption {
        
        private DashboardFilterOperation operatorField;
        
        private string[] valuesField;
        
        /// <remarks/>
        public DashboardFilterOperation @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values")]
        public string[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardGridLayout {
        
        private DashboardGridComponent[] dashboardGridComponentsField;
        
        private int numberOfColumnsField;
        
        private int rowHeightField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dashboardGridComponents")]
        public DashboardGridComponent[] dashboardGridComponents {
            get {
                return this.dashboardGridComponentsField;
            }
            set {
                this.dashboardGridComponentsField = value;
            }
        }
        
        /// <remarks/>
        public int numberOfColumns {
            get {
                return this.numberOfColumnsField;
            }
            set {
                this.numberOfColumnsField = value;
            }
        }
        
        /// <remarks/>
        public int rowHeight {
            get {
                return this.rowHeightField;
            }
            set {
                this.rowHeightField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardGridComponent {
        
        private int colSpanField;
        
        private int columnIndexField;
        
        private DashboardComponent dashboardComponentField;
        
        private int rowIndexField;
        
        private int rowSpanField;
        
        /// <remarks/>
        public int colSpan {
            get {
                return this.colSpanField;
            }
            set {
                this.colSpanField = value;
            }
        }
        
        /// <remarks/>
        public int columnIndex {
            get {
                return this.columnIndexField;
            }
            set {
                this.columnIndexField = value;
            }
        }
        
        /// <remarks/>
        public DashboardComponent dashboardComponent {
            get {
                return this.dashboardComponentField;
            }
            set {
                this.dashboardComponentField = value;
            }
        }
        
        /// <remarks/>
        public int rowIndex {
            get {
                return this.rowIndexField;
            }
            set {
                this.rowIndexField = value;
            }
        }
        
        /// <remarks/>
        public int rowSpan {
            get {
                return this.rowSpanField;
            }
            set {
                this.rowSpanField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardComponent {
        
        private bool autoselectColumnsFromReportField;
        
        private bool autoselectColumnsFromReportFieldSpecified;
        
        private ChartRangeType chartAxisRangeField;
        
        private bool chartAxisRangeFieldSpecified;
        
        private double chartAxisRangeMaxField;
        
        private bool chartAxisRangeMaxFieldSpecified;
        
        private double chartAxisRangeMinField;
        
        private bool chartAxisRangeMinFieldSpecified;
        
        private ChartSummary[] chartSummaryField;
        
        private DashboardComponentType componentTypeField;
        
        private DashboardFilterColumn[] dashboardFilterColumnsField;
        
        private DashboardTableColumn[] dashboardTableColumnField;
        
        private ChartUnits displayUnitsField;
        
        private bool displayUnitsFieldSpecified;
        
        private string drillDownUrlField;
        
        private bool drillEnabledField;
        
        private bool drillEnabledFieldSpecified;
        
        private bool drillToDetailEnabledField;
        
        private bool drillToDetailEnabledFieldSpecified;
        
        private bool enableHoverField;
        
        private bool enableHoverFieldSpecified;
        
        private bool expandOthersField;
        
        private bool expandOthersFieldSpecified;
        
        private string footerField;
        
        private double gaugeMaxField;
        
        private bool gaugeMaxFieldSpecified;
        
        private double gaugeMinField;
        
        private bool gaugeMinFieldSpecified;
        
        private string[] groupingColumnField;
        
        private string headerField;
        
        private double indicatorBreakpoint1Field;
        
        private bool indicatorBreakpoint1FieldSpecified;
        
        private double indicatorBreakpoint2Field;
        
        private bool indicatorBreakpoint2FieldSpecified;
        
        private string indicatorHighColorField;
        
        private string indicatorLowColorField;
        
        private string indicatorMiddleColorField;
        
        private ChartLegendPosition legendPositionField;
        
        private bool legendPositionFieldSpecified;
        
        private int maxValuesDisplayedField;
        
        private bool maxValuesDisplayedFieldSpecified;
        
        private string metricLabelField;
        
        private string pageField;
        
        private int pageHeightInPixelsField;
        
        private bool pageHeightInPixelsFieldSpecified;
        
        private string reportField;
        
        private string scontrolField;
        
        private int scontrolHeightInPixelsField;
        
        private bool scontrolHeightInPixelsFieldSpecified;
        
        private bool showPercentageField;
        
        private bool showPercentageFieldSpecified;
        
        private bool showPicturesOnChartsField;
        
        private bool showPicturesOnChartsFieldSpecified;
        
        private bool showPicturesOnTablesField;
        
        private bool showPicturesOnTablesFieldSpecified;
        
        private bool showTotalField;
        
        private bool showTotalFieldSpecified;
        
        private bool showValuesField;
        
        private bool showValuesFieldSpecified;
        
        private DashboardComponentFilter sortByField;
        
        private bool sortByFieldSpecified;
        
        private string titleField;
        
        private bool useReportChartField;
        
        private bool useReportChartFieldSpecified;

        /// <remarks/>
        public bool autoselectColumnsFromReport {
            get {
                return this.autoselectColumnsFromReportField;
            }
            set {
                this.autoselectColumnsFromReportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoselectColumnsFromReportSpecified {
            get {
                return this.autoselectColumnsFromReportFieldSpecified;
            }
            set {
                this.autoselectColumnsFromReportFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ChartRangeType chartAxisRange {
            get {
                return this.chartAxisRangeField;
            }
            set {
                this.chartAxisRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartAxisRangeSpecified {
            get {
                return this.chartAxisRangeFieldSpecified;
            }
            set {
                this.chartAxisRangeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double chartAxisRangeMax {
            get {
                return this.chartAxisRangeMaxField;
            }
            set {
                this.chartAxisRangeMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartAxisRangeMaxSpecified {
            get {
                return this.chartAxisRangeMaxFieldSpecified;
            }
            set {
                this.chartAxisRangeMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double chartAxisRangeMin {
            get {
                return this.chartAxisRangeMinField;
            }
            set {
                this.chartAxisRangeMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartAxisRangeMinSpecified {
            get {
                return this.chartAxisRangeMinFieldSpecified;
            }
            set {
                this.chartAxisRangeMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("chartSummary")]
        public ChartSummary[] chartSummary {
            get {
                return this.chartSummaryField;
            }
            set {
                this.chartSummaryField = value;
            }
        }
        
        /// <remarks/>
        public DashboardComponentType componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dashboardFilterColumns")]
        public DashboardFilterColumn[] dashboardFilterColumns {
            get {
                return this.dashboardFilterColumnsField;
            }
            set {
                this.dashboardFilterColumnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dashboardTableColumn")]
        public DashboardTableColumn[] dashboardTableColumn {
            get {
                return this.dashboardTableColumnField;
            }
            set {
                this.dashboardTableColumnField = value;
            }
        }
        
        /// <remarks/>
        public ChartUnits displayUnits {
            get {
                return this.displayUnitsField;
            }
            set {
                this.displayUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayUnitsSpecified {
            get {
                return this.displayUnitsFieldSpecified;
            }
            set {
                this.displayUnitsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string drillDownUrl {
            get {
                return this.drillDownUrlField;
            }
            set {
                this.drillDownUrlField = value;
            }
        }
        
        /// <remarks/>
        public bool drillEnabled {
            get {
                return this.drillEnabledField;
            }
            set {
                this.drillEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool drillEnabledSpecified {
            get {
                return this.drillEnabledFieldSpecified;
            }
            set {
                this.drillEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool drillToDetailEnabled {
            get {
                return this.drillToDetailEnabledField;
            }
            set {
                this.drillToDetailEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool drillToDetailEnabledSpecified {
            get {
                return this.drillToDetailEnabledFieldSpecified;
            }
            set {
                this.drillToDetailEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool enableHover {
            get {
                return this.enableHoverField;
            }
            set {
                this.enableHoverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHoverSpecified {
            get {
                return this.enableHoverFieldSpecified;
            }
            set {
                this.enableHoverFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool expandOthers {
            get {
                return this.expandOthersField;
            }
            set {
                this.expandOthersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expandOthersSpecified {
            get {
                return this.expandOthersFieldSpecified;
            }
            set {
                this.expandOthersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }
        
        /// <remarks/>
        public double gaugeMax {
            get {
                return this.gaugeMaxField;
            }
            set {
                this.gaugeMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gaugeMaxSpecified {
            get {
                return this.gaugeMaxFieldSpecified;
            }
            set {
                this.gaugeMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gaugeMin {
            get {
                return this.gaugeMinField;
            }
            set {
                this.gaugeMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gaugeMinSpecified {
            get {
                return this.gaugeMinFieldSpecified;
            }
            set {
                this.gaugeMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupingColumn")]
        public string[] groupingColumn {
            get {
                return this.groupingColumnField;
            }
            set {
                this.groupingColumnField = value;
            }
        }
        
        /// <remarks/>
        public string header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public double indicatorBreakpoint1 {
            get {
                return this.indicatorBreakpoint1Field;
            }
            set {
                this.indicatorBreakpoint1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorBreakpoint1Specified {
            get {
                return this.indicatorBreakpoint1FieldSpecified;
            }
            set {
                this.indicatorBreakpoint1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double indicatorBreakpoint2 {
            get {
                return this.indicatorBreakpoint2Field;
            }
            set {
                this.indicatorBreakpoint2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorBreakpoint2Specified {
            get {
                return this.indicatorBreakpoint2FieldSpecified;
            }
            set {
                this.indicatorBreakpoint2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string indicatorHighColor {
            get {
                return this.indicatorHighColorField;
            }
            set {
                this.indicatorHighColorField = value;
            }
        }
        
        /// <remarks/>
        public string indicatorLowColor {
            get {
                return this.indicatorLowColorField;
            }
            set {
                this.indicatorLowColorField = value;
            }
        }
        
        /// <remarks/>
        public string indicatorMiddleColor {
            get {
                return this.indicatorMiddleColorField;
            }
            set {
                this.indicatorMiddleColorField = value;
            }
        }
        
        /// <remarks/>
        public ChartLegendPosition legendPosition {
            get {
                return this.legendPositionField;
            }
            set {
                this.legendPositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool legendPositionSpecified {
            get {
                return this.legendPositionFieldSpecified;
            }
            set {
                this.legendPositionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxValuesDisplayed {
            get {
                return this.maxValuesDisplayedField;
            }
            set {
                this.maxValuesDisplayedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxValuesDisplayedSpecified {
            get {
                return this.maxValuesDisplayedFieldSpecified;
            }
            set {
                this.maxValuesDisplayedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string metricLabel {
            get {
                return this.metricLabelField;
            }
            set {
                this.metricLabelField = value;
            }
        }
        
        /// <remarks/>
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        /// <remarks/>
        public int pageHeightInPixels {
            get {
                return this.pageHeightInPixelsField;
            }
            set {
                this.pageHeightInPixelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pageHeightInPixelsSpecified {
            get {
                return this.pageHeightInPixelsFieldSpecified;
            }
            set {
                this.pageHeightInPixelsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string report {
            get {
                return this.reportField;
            }
            set {
                this.reportField = value;
            }
        }
        
        /// <remarks/>
        public string scontrol {
            get {
                return this.scontrolField;
            }
            set {
                this.scontrolField = value;
            }
        }
        
        /// <remarks/>
        public int scontrolHeightInPixels {
            get {
                return this.scontrolHeightInPixelsField;
            }
            set {
                this.scontrolHeightInPixelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scontrolHeightInPixelsSpecified {
            get {
                return this.scontrolHeightInPixelsFieldSpecified;
            }
            set {
                this.scontrolHeightInPixelsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showPercentage {
            get {
                return this.showPercentageField;
            }
            set {
                this.showPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showPercentageSpecified {
            get {
                return this.showPercentageFieldSpecified;
            }
            set {
                this.showPercentageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showPicturesOnCharts {
            get {
                return this.showPicturesOnChartsField;
            }
            set {
                this.showPicturesOnChartsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showPicturesOnChartsSpecified {
            get {
                return this.showPicturesOnChartsFieldSpecified;
            }
            set {
                this.showPicturesOnChartsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showPicturesOnTables {
            get {
                return this.showPicturesOnTablesField;
            }
            set {
                this.showPicturesOnTablesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showPicturesOnTablesSpecified {
            get {
                return this.showPicturesOnTablesFieldSpecified;
            }
            set {
                this.showPicturesOnTablesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showTotal {
            get {
                return this.showTotalField;
            }
            set {
                this.showTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showTotalSpecified {
            get {
                return this.showTotalFieldSpecified;
            }
            set {
                this.showTotalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showValues {
            get {
                return this.showValuesField;
            }
            set {
                this.showValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showValuesSpecified {
            get {
                return this.showValuesFieldSpecified;
            }
            set {
                this.showValuesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DashboardComponentFilter sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortBySpecified {
            get {
                return this.sortByFieldSpecified;
            }
            set {
                this.sortByFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public bool useReportChart {
            get {
                return this.useReportChartField;
            }
            set {
                this.useReportChartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useReportChartSpecified {
            get {
                return this.useReportChartFieldSpecified;
            }
            set {
                this.useReportChartFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardFilterColumn {
        
        private string columnField;
        
        /// <remarks/>
        public string column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
}
