namespace JalraBex.IntegrationApp.NAV2017ProjectDetailsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public class JobCard2017 {
        
        private string keyField;
        
        private string noField;
        
        private string descriptionField;
        
        private string bill_to_Customer_NoField;
        
        private string bill_to_Contact_NoField;
        
        private string bill_to_NameField;
        
        private string bill_to_AddressField;
        
        private string bill_to_Address_2Field;
        
        private string bill_to_Post_CodeField;
        
        private string bill_to_CityField;
        
        private string bill_to_Country_Region_CodeField;
        
        private string bill_to_ContactField;
        
        private string search_DescriptionField;
        
        private string person_ResponsibleField;
        
        private Blocked blockedField;
        
        private bool blockedFieldSpecified;
        
        private System.DateTime last_Date_ModifiedField;
        
        private bool last_Date_ModifiedFieldSpecified;
        
        private string project_ManagerField;
        
        private Status statusField;
        
        private bool statusFieldSpecified;
        
        private string job_Posting_GroupField;
        
        private string wIP_MethodField;
        
        private WIP_Posting_Method wIP_Posting_MethodField;
        
        private bool wIP_Posting_MethodFieldSpecified;
        
        private bool allow_Schedule_Contract_LinesField;
        
        private bool allow_Schedule_Contract_LinesFieldSpecified;
        
        private bool apply_Usage_LinkField;
        
        private bool apply_Usage_LinkFieldSpecified;
        
        private decimal percent_CompletedField;
        
        private bool percent_CompletedFieldSpecified;
        
        private decimal percent_InvoicedField;
        
        private bool percent_InvoicedFieldSpecified;
        
        private decimal percent_of_Overdue_Planning_LinesField;
        
        private bool percent_of_Overdue_Planning_LinesFieldSpecified;
        
        private System.DateTime starting_DateField;
        
        private bool starting_DateFieldSpecified;
        
        private System.DateTime ending_DateField;
        
        private bool ending_DateFieldSpecified;
        
        private System.DateTime creation_DateField;
        
        private bool creation_DateFieldSpecified;
        
        private string currency_CodeField;
        
        private string invoice_Currency_CodeField;
        
        private Exch_Calculation_Cost exch_Calculation_CostField;
        
        private bool exch_Calculation_CostFieldSpecified;
        
        private Exch_Calculation_Price exch_Calculation_PriceField;
        
        private bool exch_Calculation_PriceFieldSpecified;
        
        private System.DateTime wIP_Posting_DateField;
        
        private bool wIP_Posting_DateFieldSpecified;
        
        private decimal total_WIP_Sales_AmountField;
        
        private bool total_WIP_Sales_AmountFieldSpecified;
        
        private decimal applied_Sales_G_L_AmountField;
        
        private bool applied_Sales_G_L_AmountFieldSpecified;
        
        private decimal total_WIP_Cost_AmountField;
        
        private bool total_WIP_Cost_AmountFieldSpecified;
        
        private decimal applied_Costs_G_L_AmountField;
        
        private bool applied_Costs_G_L_AmountFieldSpecified;
        
        private decimal recog_Sales_AmountField;
        
        private bool recog_Sales_AmountFieldSpecified;
        
        private decimal recog_Costs_AmountField;
        
        private bool recog_Costs_AmountFieldSpecified;
        
        private decimal recog_Profit_AmountField;
        
        private bool recog_Profit_AmountFieldSpecified;
        
        private decimal recog_Profit_PercentField;
        
        private bool recog_Profit_PercentFieldSpecified;
        
        private decimal acc_WIP_Costs_AmountField;
        
        private bool acc_WIP_Costs_AmountFieldSpecified;
        
        private decimal acc_WIP_Sales_AmountField;
        
        private bool acc_WIP_Sales_AmountFieldSpecified;
        
        private decimal calc_Recog_Sales_AmountField;
        
        private bool calc_Recog_Sales_AmountFieldSpecified;
        
        private decimal calc_Recog_Costs_AmountField;
        
        private bool calc_Recog_Costs_AmountFieldSpecified;
        
        private System.DateTime wIP_G_L_Posting_DateField;
        
        private bool wIP_G_L_Posting_DateFieldSpecified;
        
        private decimal total_WIP_Sales_G_L_AmountField;
        
        private bool total_WIP_Sales_G_L_AmountFieldSpecified;
        
        private decimal total_WIP_Cost_G_L_AmountField;
        
        private bool total_WIP_Cost_G_L_AmountFieldSpecified;
        
        private decimal recog_Sales_G_L_AmountField;
        
        private bool recog_Sales_G_L_AmountFieldSpecified;
        
        private decimal recog_Costs_G_L_AmountField;
        
        private bool recog_Costs_G_L_AmountFieldSpecified;
        
        private decimal recog_Profit_G_L_AmountField;
        
        private bool recog_Profit_G_L_AmountFieldSpecified;
        
        private decimal recog_Profit_G_L_PercentField;
        
        private bool recog_Profit_G_L_PercentFieldSpecified;
        
        private decimal calc_Recog_Sales_G_L_AmountField;
        
        private bool calc_Recog_Sales_G_L_AmountFieldSpecified;
        
        private decimal calc_Recog_Costs_G_L_AmountField;
        
        private bool calc_Recog_Costs_G_L_AmountFieldSpecified;
        
        private Job_Task_Lines_Line[] jobTaskLinesField;
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string Bill_to_Customer_No {
            get {
                return this.bill_to_Customer_NoField;
            }
            set {
                this.bill_to_Customer_NoField = value;
            }
        }
        
        public string Bill_to_Contact_No {
            get {
                return this.bill_to_Contact_NoField;
            }
            set {
                this.bill_to_Contact_NoField = value;
            }
        }
        
        public string Bill_to_Name {
            get {
                return this.bill_to_NameField;
            }
            set {
                this.bill_to_NameField = value;
            }
        }
        
        public string Bill_to_Address {
            get {
                return this.bill_to_AddressField;
            }
            set {
                this.bill_to_AddressField = value;
            }
        }
        
        public string Bill_to_Address_2 {
            get {
                return this.bill_to_Address_2Field;
            }
            set {
                this.bill_to_Address_2Field = value;
            }
        }
        
        public string Bill_to_Post_Code {
            get {
                return this.bill_to_Post_CodeField;
            }
            set {
                this.bill_to_Post_CodeField = value;
            }
        }
        
        public string Bill_to_City {
            get {
                return this.bill_to_CityField;
            }
            set {
                this.bill_to_CityField = value;
            }
        }
        
        public string Bill_to_Country_Region_Code {
            get {
                return this.bill_to_Country_Region_CodeField;
            }
            set {
                this.bill_to_Country_Region_CodeField = value;
            }
        }
        
        public string Bill_to_Contact {
            get {
                return this.bill_to_ContactField;
            }
            set {
                this.bill_to_ContactField = value;
            }
        }
        
        public string Search_Description {
            get {
                return this.search_DescriptionField;
            }
            set {
                this.search_DescriptionField = value;
            }
        }
        
        public string Person_Responsible {
            get {
                return this.person_ResponsibleField;
            }
            set {
                this.person_ResponsibleField = value;
            }
        }
        
        public Blocked Blocked {
            get {
                return this.blockedField;
            }
            set {
                this.blockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlockedSpecified {
            get {
                return this.blockedFieldSpecified;
            }
            set {
                this.blockedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Last_Date_Modified {
            get {
                return this.last_Date_ModifiedField;
            }
            set {
                this.last_Date_ModifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Date_ModifiedSpecified {
            get {
                return this.last_Date_ModifiedFieldSpecified;
            }
            set {
                this.last_Date_ModifiedFieldSpecified = value;
            }
        }
        
        public string Project_Manager {
            get {
                return this.project_ManagerField;
            }
            set {
                this.project_ManagerField = value;
            }
        }
        
        public Status Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        public string Job_Posting_Group {
            get {
                return this.job_Posting_GroupField;
            }
            set {
                this.job_Posting_GroupField = value;
            }
        }
        
        public string WIP_Method {
            get {
                return this.wIP_MethodField;
            }
            set {
                this.wIP_MethodField = value;
            }
        }
        
        public WIP_Posting_Method WIP_Posting_Method {
            get {
                return this.wIP_Posting_MethodField;
            }
            set {
                this.wIP_Posting_MethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WIP_Posting_MethodSpecified {
            get {
                return this.wIP_Posting_MethodFieldSpecified;
            }
            set {
                this.wIP_Posting_MethodFieldSpecified = value;
            }
        }
        
        public bool Allow_Schedule_Contract_Lines {
            get {
                return this.allow_Schedule_Contract_LinesField;
            }
            set {
                this.allow_Schedule_Contract_LinesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Allow_Schedule_Contract_LinesSpecified {
            get {
                return this.allow_Schedule_Contract_LinesFieldSpecified;
            }
            set {
                this.allow_Schedule_Contract_LinesFieldSpecified = value;
            }
        }
        
        public bool Apply_Usage_Link {
            get {
                return this.apply_Usage_LinkField;
            }
            set {
                this.apply_Usage_LinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Apply_Usage_LinkSpecified {
            get {
                return this.apply_Usage_LinkFieldSpecified;
            }
            set {
                this.apply_Usage_LinkFieldSpecified = value;
            }
        }
        
        public decimal Percent_Completed {
            get {
                return this.percent_CompletedField;
            }
            set {
                this.percent_CompletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Percent_CompletedSpecified {
            get {
                return this.percent_CompletedFieldSpecified;
            }
            set {
                this.percent_CompletedFieldSpecified = value;
            }
        }
        
        public decimal Percent_Invoiced {
            get {
                return this.percent_InvoicedField;
            }
            set {
                this.percent_InvoicedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Percent_InvoicedSpecified {
            get {
                return this.percent_InvoicedFieldSpecified;
            }
            set {
                this.percent_InvoicedFieldSpecified = value;
            }
        }
        
        public decimal Percent_of_Overdue_Planning_Lines {
            get {
                return this.percent_of_Overdue_Planning_LinesField;
            }
            set {
                this.percent_of_Overdue_Planning_LinesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Percent_of_Overdue_Planning_LinesSpecified {
            get {
                return this.percent_of_Overdue_Planning_LinesFieldSpecified;
            }
            set {
                this.percent_of_Overdue_Planning_LinesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Starting_Date {
            get {
                return this.starting_DateField;
            }
            set {
                this.starting_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Starting_DateSpecified {
            get {
                return this.starting_DateFieldSpecified;
            }
            set {
                this.starting_DateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Ending_Date {
            get {
                return this.ending_DateField;
            }
            set {
                this.ending_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ending_DateSpecified {
            get {
                return this.ending_DateFieldSpecified;
            }
            set {
                this.ending_DateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Creation_Date {
            get {
                return this.creation_DateField;
            }
            set {
                this.creation_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Creation_DateSpecified {
            get {
                return this.creation_DateFieldSpecified;
            }
            set {
                this.creation_DateFieldSpecified = value;
            }
        }
        
        public string Currency_Code {
            get {
                return this.currency_CodeField;
            }
            set {
                this.currency_CodeField = value;
            }
        }
        
        public string Invoice_Currency_Code {
            get {
                return this.invoice_Currency_CodeField;
            }
            set {
                this.invoice_Currency_CodeField = value;
            }
        }
        
        public Exch_Calculation_Cost Exch_Calculation_Cost {
            get {
                return this.exch_Calculation_CostField;
            }
            set {
                this.exch_Calculation_CostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Exch_Calculation_CostSpecified {
            get {
                return this.exch_Calculation_CostFieldSpecified;
            }
            set {
                this.exch_Calculation_CostFieldSpecified = value;
            }
        }
        
        public Exch_Calculation_Price Exch_Calculation_Price {
            get {
                return this.exch_Calculation_PriceField;
            }
            set {
                this.exch_Calculation_PriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Exch_Calculation_PriceSpecified {
            get {
                return this.exch_Calculation_PriceFieldSpecified;
            }
            set {
                this.exch_Calculation_PriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime WIP_Posting_Date {
            get {
                return this.wIP_Posting_DateField;
            }
            set {
                this.wIP_Posting_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WIP_Posting_DateSpecified {
            get {
                return this.wIP_Posting_DateFieldSpecified;
            }
            set {
                this.wIP_Posting_DateFieldSpecified = value;
            }
        }
        
        public decimal Total_WIP_Sales_Amount {
            get {
                return this.total_WIP_Sales_AmountField;
            }
            set {
                this.total_WIP_Sales_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Total_WIP_Sales_AmountSpecified {
            get {
                return this.total_WIP_Sales_AmountFieldSpecified;
            }
            set {
                this.total_WIP_Sales_AmountFieldSpecified = value;
            }
        }
        
        public decimal Applied_Sales_G_L_Amount {
            get {
                return this.applied_Sales_G_L_AmountField;
            }
            set {
                this.applied_Sales_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Applied_Sales_G_L_AmountSpecified {
            get {
                return this.applied_Sales_G_L_AmountFieldSpecified;
            }
            set {
                this.applied_Sales_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Total_WIP_Cost_Amount {
            get {
                return this.total_WIP_Cost_AmountField;
            }
            set {
                this.total_WIP_Cost_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Total_WIP_Cost_AmountSpecified {
            get {
                return this.total_WIP_Cost_AmountFieldSpecified;
            }
            set {
                this.total_WIP_Cost_AmountFieldSpecified = value;
            }
        }
        
        public decimal Applied_Costs_G_L_Amount {
            get {
                return this.applied_Costs_G_L_AmountField;
            }
            set {
                this.applied_Costs_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Applied_Costs_G_L_AmountSpecified {
            get {
                return this.applied_Costs_G_L_AmountFieldSpecified;
            }
            set {
                this.applied_Costs_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Sales_Amount {
            get {
                return this.recog_Sales_AmountField;
            }
            set {
                this.recog_Sales_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Sales_AmountSpecified {
            get {
                return this.recog_Sales_AmountFieldSpecified;
            }
            set {
                this.recog_Sales_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Costs_Amount {
            get {
                return this.recog_Costs_AmountField;
            }
            set {
                this.recog_Costs_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Costs_AmountSpecified {
            get {
                return this.recog_Costs_AmountFieldSpecified;
            }
            set {
                this.recog_Costs_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Profit_Amount {
            get {
                return this.recog_Profit_AmountField;
            }
            set {
                this.recog_Profit_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Profit_AmountSpecified {
            get {
                return this.recog_Profit_AmountFieldSpecified;
            }
            set {
                this.recog_Profit_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Profit_Percent {
            get {
                return this.recog_Profit_PercentField;
            }
            set {
                this.recog_Profit_PercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Profit_PercentSpecified {
            get {
                return this.recog_Profit_PercentFieldSpecified;
            }
            set {
                this.recog_Profit_PercentFieldSpecified = value;
            }
        }
        
        public decimal Acc_WIP_Costs_Amount {
            get {
                return this.acc_WIP_Costs_AmountField;
            }
            set {
                this.acc_WIP_Costs_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Acc_WIP_Costs_AmountSpecified {
            get {
                return this.acc_WIP_Costs_AmountFieldSpecified;
            }
            set {
                this.acc_WIP_Costs_AmountFieldSpecified = value;
            }
        }
        
        public decimal Acc_WIP_Sales_Amount {
            get {
                return this.acc_WIP_Sales_AmountField;
            }
            set {
                this.acc_WIP_Sales_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Acc_WIP_Sales_AmountSpecified {
            get {
                return this.acc_WIP_Sales_AmountFieldSpecified;
            }
            set {
                this.acc_WIP_Sales_AmountFieldSpecified = value;
            }
        }
        
        public decimal Calc_Recog_Sales_Amount {
            get {
                return this.calc_Recog_Sales_AmountField;
            }
            set {
                this.calc_Recog_Sales_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Calc_Recog_Sales_AmountSpecified {
            get {
                return this.calc_Recog_Sales_AmountFieldSpecified;
            }
            set {
                this.calc_Recog_Sales_AmountFieldSpecified = value;
            }
        }
        
        public decimal Calc_Recog_Costs_Amount {
            get {
                return this.calc_Recog_Costs_AmountField;
            }
            set {
                this.calc_Recog_Costs_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Calc_Recog_Costs_AmountSpecified {
            get {
                return this.calc_Recog_Costs_AmountFieldSpecified;
            }
            set {
                this.calc_Recog_Costs_AmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime WIP_G_L_Posting_Date {
            get {
                return this.wIP_G_L_Posting_DateField;
            }
            set {
                this.wIP_G_L_Posting_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WIP_G_L_Posting_DateSpecified {
            get {
                return this.wIP_G_L_Posting_DateFieldSpecified;
            }
            set {
                this.wIP_G_L_Posting_DateFieldSpecified = value;
            }
        }
        
        public decimal Total_WIP_Sales_G_L_Amount {
            get {
                return this.total_WIP_Sales_G_L_AmountField;
            }
            set {
                this.total_WIP_Sales_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Total_WIP_Sales_G_L_AmountSpecified {
            get {
                return this.total_WIP_Sales_G_L_AmountFieldSpecified;
            }
            set {
                this.total_WIP_Sales_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Total_WIP_Cost_G_L_Amount {
            get {
                return this.total_WIP_Cost_G_L_AmountField;
            }
            set {
                this.total_WIP_Cost_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Total_WIP_Cost_G_L_AmountSpecified {
            get {
                return this.total_WIP_Cost_G_L_AmountFieldSpecified;
            }
            set {
                this.total_WIP_Cost_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Sales_G_L_Amount {
            get {
                return this.recog_Sales_G_L_AmountField;
            }
            set {
                this.recog_Sales_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Sales_G_L_AmountSpecified {
            get {
                return this.recog_Sales_G_L_AmountFieldSpecified;
            }
            set {
                this.recog_Sales_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Costs_G_L_Amount {
            get {
                return this.recog_Costs_G_L_AmountField;
            }
            set {
                this.recog_Costs_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Costs_G_L_AmountSpecified {
            get {
                return this.recog_Costs_G_L_AmountFieldSpecified;
            }
            set {
                this.recog_Costs_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Profit_G_L_Amount {
            get {
                return this.recog_Profit_G_L_AmountField;
            }
            set {
                this.recog_Profit_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Profit_G_L_AmountSpecified {
            get {
                return this.recog_Profit_G_L_AmountFieldSpecified;
            }
            set {
                this.recog_Profit_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Recog_Profit_G_L_Percent {
            get {
                return this.recog_Profit_G_L_PercentField;
            }
            set {
                this.recog_Profit_G_L_PercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Recog_Profit_G_L_PercentSpecified {
            get {
                return this.recog_Profit_G_L_PercentFieldSpecified;
            }
            set {
                this.recog_Profit_G_L_PercentFieldSpecified = value;
            }
        }
        
        public decimal Calc_Recog_Sales_G_L_Amount {
            get {
                return this.calc_Recog_Sales_G_L_AmountField;
            }
            set {
                this.calc_Recog_Sales_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Calc_Recog_Sales_G_L_AmountSpecified {
            get {
                return this.calc_Recog_Sales_G_L_AmountFieldSpecified;
            }
            set {
                this.calc_Recog_Sales_G_L_AmountFieldSpecified = value;
            }
        }
        
        public decimal Calc_Recog_Costs_G_L_Amount {
            get {
                return this.calc_Recog_Costs_G_L_AmountField;
            }
            set {
                this.calc_Recog_Costs_G_L_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Calc_Recog_Costs_G_L_AmountSpecified {
            get {
                return this.calc_Recog_Costs_G_L_AmountFieldSpecified;
            }
            set {
                this.calc_Recog_Costs_G_L_AmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Job_Task_Lines_Line[] JobTaskLines {
            get {
                return this.jobTaskLinesField;
            }
            set {
                this.jobTaskLinesField = value;
            }
        }
    }
}
