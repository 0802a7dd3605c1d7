namespace JalraBex.IntegrationApp.NAV2017ProjectDetailsService {
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public class Job_Task_Lines_Line {
        
        private string keyField;
        
        private string job_NoField;
        
        private string job_Task_NoField;
        
        private string descriptionField;
        
        private Job_Task_Type job_Task_TypeField;
        
        private bool job_Task_TypeFieldSpecified;
        
        private string totalingField;
        
        private string job_Posting_GroupField;
        
        private WIP_Total wIP_TotalField;
        
        private bool wIP_TotalFieldSpecified;
        
        private string wIP_MethodField;
        
        private System.DateTime start_DateField;
        
        private bool start_DateFieldSpecified;
        
        private System.DateTime end_DateField;
        
        private bool end_DateFieldSpecified;
        
        private decimal schedule_Total_CostField;
        
        private bool schedule_Total_CostFieldSpecified;
        
        private decimal schedule_Total_PriceField;
        
        private bool schedule_Total_PriceFieldSpecified;
        
        private decimal usage_Total_CostField;
        
        private bool usage_Total_CostFieldSpecified;
        
        private decimal usage_Total_PriceField;
        
        private bool usage_Total_PriceFieldSpecified;
        
        private decimal contract_Total_CostField;
        
        private bool contract_Total_CostFieldSpecified;
        
        private decimal contract_Total_PriceField;
        
        private bool contract_Total_PriceFieldSpecified;
        
        private decimal contract_Invoiced_CostField;
        
        private bool contract_Invoiced_CostFieldSpecified;
        
        private decimal contract_Invoiced_PriceField;
        
        private bool contract_Invoiced_PriceFieldSpecified;
        
        private decimal remaining_Total_CostField;
        
        private bool remaining_Total_CostFieldSpecified;
        
        private decimal remaining_Total_PriceField;
        
        private bool remaining_Total_PriceFieldSpecified;
        
        private decimal eAC_Total_CostField;
        
        private bool eAC_Total_CostFieldSpecified;
        
        private decimal eAC_Total_PriceField;
        
        private bool eAC_Total_PriceFieldSpecified;
        
        private string global_Dimension_1_CodeField;
        
        private string global_Dimension_2_CodeField;
        
        private decimal outstanding_OrdersField;
        
        private bool outstanding_OrdersFieldSpecified;
        
        private decimal amt_Rcd_Not_InvoicedField;
        
        private bool amt_Rcd_Not_InvoicedFieldSpecified;
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string Job_No {
            get {
                return this.job_NoField;
            }
            set {
                this.job_NoField = value;
            }
        }
        
        /// <remarks/>
        public string Job_Task_No {
            get {
                return this.job_Task_NoField;
            }
            set {
                this.job_Task_NoField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public Job_Task_Type Job_Task_Type {
            get {
                return this.job_Task_TypeField;
            }
            set {
                this.job_Task_TypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Job_Task_TypeSpecified {
            get {
                return this.job_Task_TypeFieldSpecified;
            }
            set {
                this.job_Task_TypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Totaling {
            get {
                return this.totalingField;
            }
            set {
                this.totalingField = value;
            }
        }
        
        /// <remarks/>
        public string Job_Posting_Group {
            get {
                return this.job_Posting_GroupField;
            }
            set {
                this.job_Posting_GroupField = value;
            }
        }
        
        /// <remarks/>
        public WIP_Total WIP_Total {
            get {
                return this.wIP_TotalField;
            }
            set {
                this.wIP_TotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WIP_TotalSpecified {
            get {
                return this.wIP_TotalFieldSpecified;
            }
            set {
                this.wIP_TotalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string WIP_Method {
            get {
                return this.wIP_MethodField;
            }
            set {
                this.wIP_MethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Start_Date {
            get {
                return this.start_DateField;
            }
            set {
                this.start_DateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Start_DateSpecified {
            get {
                return this.start_DateFieldSpecified;
            }
            set {
                this.start_DateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime End_Date {
            get {
                return this.end_DateField;
            }
            set {
                this.end_DateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool End_DateSpecified {
            get {
                return this.end_DateFieldSpecified;
            }
            set {
                this.end_DateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Schedule_Total_Cost {
            get {
                return this.schedule_Total_CostField;
            }
            set {
                this.schedule_Total_CostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Schedule_Total_CostSpecified {
            get {
                return this.schedule_Total_CostFieldSpecified;
            }
            set {
                this.schedule_Total_CostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Schedule_Total_Price {
            get {
                return this.schedule_Total_PriceField;
            }
            set {
                this.schedule_Total_PriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Schedule_Total_PriceSpecified {
            get {
                return this.schedule_Total_PriceFieldSpecified;
            }
            set {
                this.schedule_Total_PriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Usage_Total_Cost {
            get {
                return this.usage_Total_CostField;
            }
            set {
                this.usage_Total_CostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Usage_Total_CostSpecified {
            get {
                return this.usage_Total_CostFieldSpecified;
            }
            set {
                this.usage_Total_CostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Usage_Total_Price {
            get {
                return this.usage_Total_PriceField;
            }
            set {
                this.usage_Total_PriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Usage_Total_PriceSpecified {
            get {
                return this.usage_Total_PriceFieldSpecified;
            }
            set {
                this.usage_Total_PriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Contract_Total_Cost {
            get {
                return this.contract_Total_CostField;
            }
            set {
                this.contract_Total_CostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Contract_Total_CostSpecified {
            get {
                return this.contract_Total_CostFieldSpecified;
            }
            set {
                this.contract_Total_CostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Contract_Total_Price {
            get {
                return this.contract_Total_PriceField;
            }
            set {
                this.contract_Total_PriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Contract_Total_PriceSpecified {
            get {
                return this.contract_Total_PriceFieldSpecified;
            }
            set {
                this.contract_Total_PriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Contract_Invoiced_Cost {
            get {
                return this.contract_Invoiced_CostField;
            }
            set {
                this.contract_Invoiced_CostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Contract_Invoiced_CostSpecified {
            get {
                return this.contract_Invoiced_CostFieldSpecified;
            }
            set {
                this.contract_Invoiced_CostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Contract_Invoiced_Price {
            get {
                return this.contract_Invoiced_PriceField;
            }
            set {
                this.contract_Invoiced_PriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Contract_Invoiced_PriceSpecified {
            get {
                return this.contract_Invoiced_PriceFieldSpecified;
            }
            set {
                this.contract_Invoiced_PriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Remaining_Total_Cost {
            get {
                return this.remaining_Total_CostField;
            }
            set {
                this.remaining_Total_CostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Remaining_Total_CostSpecified {
            get {
                return this.remaining_Total_CostFieldSpecified;
            }
            set {
                this.remaining_Total_CostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Remaining_Total_Price {
            get {
                return this.remaining_Total_PriceField;
            }
            set {
                this.remaining_Total_PriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Remaining_Total_PriceSpecified {
            get {
                return this.remaining_Total_PriceFieldSpecified;
            }
            set {
                this.remaining_Total_PriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal EAC_Total_Cost {
            get {
                return this.eAC_Total_CostField;
            }
            set {
                this.eAC_Total_CostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EAC_Total_CostSpecified {
            get {
                return this.eAC_Total_CostFieldSpecified;
            }
            set {
                this.eAC_Total_CostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal EAC_Total_Price {
            get {
                return this.eAC_Total_PriceField;
            }
            set {
                this.eAC_Total_PriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EAC_Total_PriceSpecified {
            get {
                return this.eAC_Total_PriceFieldSpecified;
            }
            set {
                this.eAC_Total_PriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Global_Dimension_1_Code {
            get {
                return this.global_Dimension_1_CodeField;
            }
            set {
                this.global_Dimension_1_CodeField = value;
            }
        }
        
        /// <remarks/>
        public string Global_Dimension_2_Code {
            get {
                return this.global_Dimension_2_CodeField;
            }
            set {
                this.global_Dimension_2_CodeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Outstanding_Orders {
            get {
                return this.outstanding_OrdersField;
            }
            set {
                this.outstanding_OrdersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Outstanding_OrdersSpecified {
            get {
                return this.outstanding_OrdersFieldSpecified;
            }
            set {
                this.outstanding_OrdersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Amt_Rcd_Not_Invoiced {
            get {
                return this.amt_Rcd_Not_InvoicedField;
            }
            set {
                this.amt_Rcd_Not_InvoicedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Amt_Rcd_Not_InvoicedSpecified {
            get {
                return this.amt_Rcd_Not_InvoicedFieldSpecified;
            }
            set {
                this.amt_Rcd_Not_InvoicedFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public class JobCard2017_Filter {
        
        private JobCard2017_Fields fieldField;
        
        private string criteriaField;
        
        /// <remarks/>
        public JobCard2017_Fields Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <remarks/>
        public string Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
    }
}
