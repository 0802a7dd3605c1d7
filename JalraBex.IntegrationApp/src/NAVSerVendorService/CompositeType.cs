namespace JalraBex.IntegrationApp.NAVSerVendorService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public partial class VendorCardSer {
        
        private string keyField;
        
        private string noField;
        
        private string nameField;
        
        private string name_2Field;
        
        private string addressField;
        
        private string address_2Field;
        
        private string cityField;
        
        private string countyField;
        
        private string post_CodeField;
        
        private string country_Region_CodeField;
        
        private string contactField;
        
        private string search_NameField;
        
        private decimal balance_LCYField;
        
        private bool balance_LCYFieldSpecified;
        
        private string purchaser_CodeField;
        
        private string deliver_to_Address_CodeField;
        
        private bool aV_SubawardeeField;
        
        private bool aV_SubawardeeFieldSpecified;
        
        private int aV_SubawardsField;
        
        private bool aV_SubawardsFieldSpecified;
        
        private Blocked blockedField;
        
        private bool blockedFieldSpecified;
        
        private Vendor_Type vendor_TypeField;
        
        private bool vendor_TypeFieldSpecified;
        
        private string phone_NoField;
        
        private string fax_NoField;
        
        private string e_MailField;
        
        private string home_PageField;
        
        private string twitter_UsernameField;
        
        private string iC_Partner_CodeField;
        
        private string pay_to_Vendor_NoField;
        
        private bool tax_LiableField;
        
        private bool tax_LiableFieldSpecified;
        
        private string tax_Area_CodeField;
        
        private string gen_Bus_Posting_GroupField;
        
        private string vAT_Bus_Posting_GroupField;
        
        private string vendor_Posting_GroupField;
        
        private string invoice_Disc_CodeField;
        
        private bool prices_Including_VATField;
        
        private bool prices_Including_VATFieldSpecified;
        
        private Application_Method application_MethodField;
        
        private bool application_MethodFieldSpecified;
        
        private string payment_Terms_CodeField;
        
        private string payment_Method_CodeField;
        
        private int priorityField;
        
        private bool priorityFieldSpecified;
        
        private string iRS_1099_CodeField;
        
        private string federal_ID_NoField;
        
        private string vATRegistrationNo2Field;
        
        private string our_Account_NoField;
        
        private bool block_Payment_ToleranceField;
        
        private bool block_Payment_ToleranceFieldSpecified;
        
        private bool one_Check_per_InvoiceField;
        
        private bool one_Check_per_InvoiceFieldSpecified;
        
        private bool one_Time_VendorField;
        
        private bool one_Time_VendorFieldSpecified;
        
        private string location_CodeField;
        
        private string shipment_Method_CodeField;
        
        private string currency_CodeField;
        
        private string language_CodeField;
        
        private Bank_Communication bank_CommunicationField;
        
        private bool bank_CommunicationFieldSpecified;
        
        private Check_Date_Format check_Date_FormatField;
        
        private bool check_Date_FormatFieldSpecified;
        
        private Check_Date_Separator check_Date_SeparatorField;
        
        private bool check_Date_SeparatorFieldSpecified;
        
        private string rFC_NoField;
        
        private string cURP_NoField;
        
        private string state_InscriptionField;
        
        private string dimension_Speedkey_CodeField;
        
        private string global_Dimension_1_CodeField;
        
        private string global_Dimension_2_CodeField;
        
        private string global_Dimension_3_CodeField;
        
        private string global_Dimension_4_CodeField;
        
        private string global_Dimension_5_CodeField;
        
        private string global_Dimension_6_CodeField;
        
        private string global_Dimension_7_CodeField;
        
        private string global_Dimension_8_CodeField;
        
        private string g_L_Account_NoField;
        
        private string allocation_NoField;
        
        private string fund_NoField;
        
        private string payables_Fund_NoField;
        
        private string created_ByField;
        
        private System.DateTime date_CreatedField;
        
        private bool date_CreatedFieldSpecified;
        
        private string last_Modified_ByField;
        
        private System.DateTime last_Date_ModifiedField;
        
        private bool last_Date_ModifiedFieldSpecified;
        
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Name_2 {
            get {
                return this.name_2Field;
            }
            set {
                this.name_2Field = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string Address_2 {
            get {
                return this.address_2Field;
            }
            set {
                this.address_2Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        public string Post_Code {
            get {
                return this.post_CodeField;
            }
            set {
                this.post_CodeField = value;
            }
        }
        
        public string Country_Region_Code {
            get {
                return this.country_Region_CodeField;
            }
            set {
                this.country_Region_CodeField = value;
            }
        }
        
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public string Search_Name {
            get {
                return this.search_NameField;
            }
            set {
                this.search_NameField = value;
            }
        }
        
        public decimal Balance_LCY {
            get {
                return this.balance_LCYField;
            }
            set {
                this.balance_LCYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Balance_LCYSpecified {
            get {
                return this.balance_LCYFieldSpecified;
            }
            set {
                this.balance_LCYFieldSpecified = value;
            }
        }
        
        public string Purchaser_Code {
            get {
                return this.purchaser_CodeField;
            }
            set {
                this.purchaser_CodeField = value;
            }
        }
        
        public string Deliver_to_Address_Code {
            get {
                return this.deliver_to_Address_CodeField;
            }
            set {
                this.deliver_to_Address_CodeField = value;
            }
        }
        
        public bool AV_Subawardee {
            get {
                return this.aV_SubawardeeField;
            }
            set {
                this.aV_SubawardeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AV_SubawardeeSpecified {
            get {
                return this.aV_SubawardeeFieldSpecified;
            }
            set {
                this.aV_SubawardeeFieldSpecified = value;
            }
        }
        
        public int AV_Subawards {
            get {
                return this.aV_SubawardsField;
            }
            set {
                this.aV_SubawardsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AV_SubawardsSpecified {
            get {
                return this.aV_SubawardsFieldSpecified;
            }
            set {
                this.aV_SubawardsFieldSpecified = value;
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
        
        public Vendor_Type Vendor_Type {
            get {
                return this.vendor_TypeField;
            }
            set {
                this.vendor_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Vendor_TypeSpecified {
            get {
                return this.vendor_TypeFieldSpecified;
            }
            set {
                this.vendor_TypeFieldSpecified = value;
            }
        }
        
        public string Phone_No {
            get {
                return this.phone_NoField;
            }
            set {
                this.phone_NoField = value;
            }
        }
        
        public string Fax_No {
            get {
                return this.fax_NoField;
            }
            set {
                this.fax_NoField = value;
            }
        }
        
        public string E_Mail {
            get {
                return this.e_MailField;
            }
            set {
                this.e_MailField = value;
            }
        }
        
        public string Home_Page {
            get {
                return this.home_PageField;
            }
            set {
                this.home_PageField = value;
            }
        }
        
        public string Twitter_Username {
            get {
                return this.twitter_UsernameField;
            }
            set {
                this.twitter_UsernameField = value;
            }
        }
        
        public string IC_Partner_Code {
            get {
                return this.iC_Partner_CodeField;
            }
            set {
                this.iC_Partner_CodeField = value;
            }
        }
        
        public string Pay_to_Vendor_No {
            get {
                return this.pay_to_Vendor_NoField;
            }
            set {
                this.pay_to_Vendor_NoField = value;
            }
        }
        
        public bool Tax_Liable {
            get {
                return this.tax_LiableField;
            }
            set {
                this.tax_LiableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tax_LiableSpecified {
            get {
                return this.tax_LiableFieldSpecified;
            }
            set {
                this.tax_LiableFieldSpecified = value;
            }
        }
        
        public string Tax_Area_Code {
            get {
                return this.tax_Area_CodeField;
            }
            set {
                this.tax_Area_CodeField = value;
            }
        }
        
        public string Gen_Bus_Posting_Group {
            get {
                return this.gen_Bus_Posting_GroupField;
            }
            set {
                this.gen_Bus_Posting_GroupField = value;
            }
        }
        
        public string VAT_Bus_Posting_Group {
            get {
                return this.vAT_Bus_Posting_GroupField;
            }
            set {
                this.vAT_Bus_Posting_GroupField = value;
            }
        }
        
        public string Vendor_Posting_Group {
            get {
                return this.vendor_Posting_GroupField;
            }
            set {
                this.vendor_Posting_GroupField = value;
            }
        }
        
        public string Invoice_Disc_Code {
            get {
                return this.invoice_Disc_CodeField;
            }
            set {
                this.invoice_Disc_CodeField = value;
            }
        }
        
        public bool Prices_Including_VAT {
            get {
                return this.prices_Including_VATField;
            }
            set {
                this.prices_Including_VATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Prices_Including_VATSpecified {
            get {
                return this.prices_Including_VATFieldSpecified;
            }
            set {
                this.prices_Including_VATFieldSpecified = value;
            }
        }
        
        public Application_Method Application_Method {
            get {
                return this.application_MethodField;
            }
            set {
                this.application_MethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Application_MethodSpecified {
            get {
                return this.application_MethodFieldSpecified;
            }
            set {
                this.application_MethodFieldSpecified = value;
            }
        }
        
        public string Payment_Terms_Code {
            get {
                return this.payment_Terms_CodeField;
            }
            set {
                this.payment_Terms_CodeField = value;
            }
        }
        
        public string Payment_Method_Code {
            get {
                return this.payment_Method_CodeField;
            }
            set {
                this.payment_Method_CodeField = value;
            }
        }
        
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrioritySpecified {
            get {
                return this.priorityFieldSpecified;
            }
            set {
                this.priorityFieldSpecified = value;
            }
        }
        
        public string IRS_1099_Code {
            get {
                return this.iRS_1099_CodeField;
            }
            set {
                this.iRS_1099_CodeField = value;
            }
        }
        
        public string Federal_ID_No {
            get {
                return this.federal_ID_NoField;
            }
            set {
                this.federal_ID_NoField = value;
            }
        }
        
        public string VATRegistrationNo2 {
            get {
                return this.vATRegistrationNo2Field;
            }
            set {
                this.vATRegistrationNo2Field = value;
            }
        }
        
        public string Our_Account_No {
            get {
                return this.our_Account_NoField;
            }
            set {
                this.our_Account_NoField = value;
            }
        }
        
        public bool Block_Payment_Tolerance {
            get {
                return this.block_Payment_ToleranceField;
            }
            set {
                this.block_Payment_ToleranceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Block_Payment_ToleranceSpecified {
            get {
                return this.block_Payment_ToleranceFieldSpecified;
            }
            set {
                this.block_Payment_ToleranceFieldSpecified = value;
            }
        }
        
        public bool One_Check_per_Invoice {
            get {
                return this.one_Check_per_InvoiceField;
            }
            set {
                this.one_Check_per_InvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool One_Check_per_InvoiceSpecified {
            get {
                return this.one_Check_per_InvoiceFieldSpecified;
            }
            set {
                this.one_Check_per_InvoiceFieldSpecified = value;
            }
        }
        
        public bool One_Time_Vendor {
            get {
                return this.one_Time_VendorField;
            }
            set {
                this.one_Time_VendorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool One_Time_VendorSpecified {
            get {
                return this.one_Time_VendorFieldSpecified;
            }
            set {
                this.one_Time_VendorFieldSpecified = value;
            }
        }
        
        public string Location_Code {
            get {
                return this.location_CodeField;
            }
            set {
                this.location_CodeField = value;
            }
        }
        
        public string Shipment_Method_Code {
            get {
                return this.shipment_Method_CodeField;
            }
            set {
                this.shipment_Method_CodeField = value;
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
        
        public string Language_Code {
            get {
                return this.language_CodeField;
            }
            set {
                this.language_CodeField = value;
            }
        }
        
        public Bank_Communication Bank_Communication {
            get {
                return this.bank_CommunicationField;
            }
            set {
                this.bank_CommunicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Bank_CommunicationSpecified {
            get {
                return this.bank_CommunicationFieldSpecified;
            }
            set {
                this.bank_CommunicationFieldSpecified = value;
            }
        }
        
        public Check_Date_Format Check_Date_Format {
            get {
                return this.check_Date_FormatField;
            }
            set {
                this.check_Date_FormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Check_Date_FormatSpecified {
            get {
                return this.check_Date_FormatFieldSpecified;
            }
            set {
                this.check_Date_FormatFieldSpecified = value;
            }
        }
        
        public Check_Date_Separator Check_Date_Separator {
            get {
                return this.check_Date_SeparatorField;
            }
            set {
                this.check_Date_SeparatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Check_Date_SeparatorSpecified {
            get {
                return this.check_Date_SeparatorFieldSpecified;
            }
            set {
                this.check_Date_SeparatorFieldSpecified = value;
            }
        }
        
        public string RFC_No {
            get {
                return this.rFC_NoField;
            }
            set {
                this.rFC_NoField = value;
            }
        }
        
        public string CURP_No {
            get {
                return this.cURP_NoField;
            }
            set {
                this.cURP_NoField = value;
            }
        }
        
        public string State_Inscription {
            get {
                return this.state_InscriptionField;
            }
            set {
                this.state_InscriptionField = value;
            }
        }
        
        public string Dimension_Speedkey_Code {
            get {
                return this.dimension_Speedkey_CodeField;
            }
            set {
                this.dimension_Speedkey_CodeField = value;
            }
        }
        
        public string Global_Dimension_1_Code {
            get {
                return this.global_Dimension_1_CodeField;
            }
            set {
                this.global_Dimension_1_CodeField = value;
            }
        }
        
        public string Global_Dimension_2_Code {
            get {
                return this.global_Dimension_2_CodeField;
            }
            set {
                this.global_Dimension_2_CodeField = value;
            }
        }
        
        public string Global_Dimension_3_Code {
            get {
                return this.global_Dimension_3_CodeField;
            }
            set {
                this.global_Dimension_3_CodeField = value;
            }
        }
        
        public string Global_Dimension_4_Code {
            get {
                return this.global_Dimension_4_CodeField;
            }
            set {
                this.global_Dimension_4_CodeField = value;
            }
        }
        
        public string Global_Dimension_5_Code {
            get {
                return this.global_Dimension_5_CodeField;
            }
            set {
                this.global_Dimension_5_CodeField = value;
            }
        }
        
        public string Global_Dimension_6_Code {
            get {
                return this.global_Dimension_6_CodeField;
            }
            set {
                this.global_Dimension_6_CodeField = value;
            }
        }
        
        public string Global_Dimension_7_Code {
            get {
                return this.global_Dimension_7_CodeField;
            }
            set {
                this.global_Dimension_7_CodeField = value;
            }
        }
        
        public string Global_Dimension_8_Code {
            get {
                return this.global_Dimension_8_CodeField;
            }
            set {
                this.global_Dimension_8_CodeField = value;
            }
        }
        
        public string G_L_Account_No {
            get {
                return this.g_L_Account_NoField;
            }
            set {
                this.g_L_Account_NoField = value;
            }
        }
        
        public string Allocation_No {
            get {
                return this.allocation_NoField;
            }
            set {
                this.allocation_NoField = value;
            }
        }
        
        public string Fund_No {
            get {
                return this.fund_NoField;
            }
            set {
                this.fund_NoField = value;
            }
        }
        
        public string Payables_Fund_No {
            get {
                return this.payables_Fund_NoField;
            }
            set {
                this.payables_Fund_NoField = value;
            }
        }
        
        public string Created_By {
            get {
                return this.created_ByField;
            }
            set {
                this.created_ByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date_Created {
            get {
                return this.date_CreatedField;
            }
            set {
                this.date_CreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Date_CreatedSpecified {
            get {
                return this.date_CreatedFieldSpecified;
            }
            set {
                this.date_CreatedFieldSpecified = value;
            }
        }
        
        public string Last_Modified_By {
            get {
                return this.last_Modified_ByField;
            }
            set {
                this.last_Modified_ByField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public partial class VendorCardSer_Filter {
        
        private VendorCardSer_Fields fieldField;
        
        private string criteriaField;
        
        public VendorCardSer_Fields Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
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
