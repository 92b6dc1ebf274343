using System;
using System.Xml.Serialization;
namespace TELTATRO.SalesforceKit.Salesforce.Metadata
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Holiday {
        
        private System.DateTime activityDateField;
        
        private bool activityDateFieldSpecified;
        
        private string[] businessHoursField;
        
        private string descriptionField;
        
        private System.DateTime endTimeField;
        
        private bool endTimeFieldSpecified;
        
        private bool isRecurringField;
        
        private bool isRecurringFieldSpecified;
        
        private string nameField;
        
        private int recurrenceDayOfMonthField;
        
        private bool recurrenceDayOfMonthFieldSpecified;
        
        private string[] recurrenceDayOfWeekField;
        
        private int recurrenceDayOfWeekMaskField;
        
        private bool recurrenceDayOfWeekMaskFieldSpecified;
        
        private System.DateTime recurrenceEndDateField;
        
        private bool recurrenceEndDateFieldSpecified;
        
        private string recurrenceInstanceField;
        
        private int recurrenceIntervalField;
        
        private bool recurrenceIntervalFieldSpecified;
        
        private string recurrenceMonthOfYearField;
        
        private System.DateTime recurrenceStartDateField;
        
        private bool recurrenceStartDateFieldSpecified;
        
        private string recurrenceTypeField;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime activityDate {
            get {
                return this.activityDateField;
            }
            set {
                this.activityDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activityDateSpecified {
            get {
                return this.activityDateFieldSpecified;
            }
            set {
                this.activityDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("businessHours")]
        public string[] businessHours {
            get {
                return this.businessHoursField;
            }
            set {
                this.businessHoursField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endTimeSpecified {
            get {
                return this.endTimeFieldSpecified;
            }
            set {
                this.endTimeFieldSpecified = value;
            }
        }
        
        public bool isRecurring {
            get {
                return this.isRecurringField;
            }
            set {
                this.isRecurringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRecurringSpecified {
            get {
                return this.isRecurringFieldSpecified;
            }
            set {
                this.isRecurringFieldSpecified = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int recurrenceDayOfMonth {
            get {
                return this.recurrenceDayOfMonthField;
            }
            set {
                this.recurrenceDayOfMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recurrenceDayOfMonthSpecified {
            get {
                return this.recurrenceDayOfMonthFieldSpecified;
            }
            set {
                this.recurrenceDayOfMonthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recurrenceDayOfWeek")]
        public string[] recurrenceDayOfWeek {
            get {
                return this.recurrenceDayOfWeekField;
            }
            set {
                this.recurrenceDayOfWeekField = value;
            }
        }
        
        public int recurrenceDayOfWeekMask {
            get {
                return this.recurrenceDayOfWeekMaskField;
            }
            set {
                this.recurrenceDayOfWeekMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recurrenceDayOfWeekMaskSpecified {
            get {
                return this.recurrenceDayOfWeekMaskFieldSpecified;
            }
            set {
                this.recurrenceDayOfWeekMaskFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime recurrenceEndDate {
            get {
                return this.recurrenceEndDateField;
            }
            set {
                this.recurrenceEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recurrenceEndDateSpecified {
            get {
                return this.recurrenceEndDateFieldSpecified;
            }
            set {
                this.recurrenceEndDateFieldSpecified = value;
            }
        }
        
        public string recurrenceInstance {
            get {
                return this.recurrenceInstanceField;
            }
            set {
                this.recurrenceInstanceField = value;
            }
        }
        
        public int recurrenceInterval {
            get {
                return this.recurrenceIntervalField;
            }
            set {
                this.recurrenceIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recurrenceIntervalSpecified {
            get {
                return this.recurrenceIntervalFieldSpecified;
            }
            set {
                this.recurrenceIntervalFieldSpecified = value;
            }
        }
        
        public string recurrenceMonthOfYear {
            get {
                return this.recurrenceMonthOfYearField;
            }
            set {
                this.recurrenceMonthOfYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime recurrenceStartDate {
            get {
                return this.recurrenceStartDateField;
            }
            set {
                this.recurrenceStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recurrenceStartDateSpecified {
            get {
                return this.recurrenceStartDateFieldSpecified;
            }
            set {
                this.recurrenceStartDateFieldSpecified = value;
            }
        }
        
        public string recurrenceType {
            get {
                return this.recurrenceTypeField;
            }
            set {
                this.recurrenceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
            }
        }
    }
}
