namespace JalraBex.IntegrationApp.Dynamics365BCPIService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice")]
    public class PurchaseInvoice {
        
        private string keyField;
        
        private string noField;
        
        private string buy_from_Vendor_NoField;
        
        private string buy_from_Vendor_NameField;
        
        private string posting_DescriptionField;
        
        private string buy_from_AddressField;
        
        private string buy_from_Address_2Field;
        
        private string buy_from_CityField;
        
        private string buy_from_CountyField;
        
        private string buy_from_Post_CodeField;
        
        private string buy_from_Country_Region_CodeField;
        
        private string buy_from_Contact_NoField;
        
        private string buy_from_ContactField;
        
        private System.DateTime document_DateField;
        
        private bool document_DateFieldSpecified;
        
        private System.DateTime posting_DateField;
        
        private bool posting_DateFieldSpecified;
        
        private System.DateTime due_DateField;
        
        private bool due_DateFieldSpecified;
        
        private int incoming_Document_Entry_NoField;
        
        private bool incoming_Document_Entry_NoFieldSpecified;
        
        private string vendor_Invoice_NoField;
        
        private string purchaser_CodeField;
        
        private DIOT_Type_of_Operation dIOT_Type_of_OperationField;
        
        private bool dIOT_Type_of_OperationFieldSpecified;
        
        private string campaign_NoField;
        
        private string order_Address_CodeField;
        
        private string responsibility_CenterField;
        
        private string assigned_User_IDField;
        
        private Status statusField;
        
        private bool statusFieldSpecified;
        
        private Job_Queue_Status job_Queue_StatusField;
        
        private bool job_Queue_StatusFieldSpecified;
        
        private string currency_CodeField;
        
        private System.DateTime expected_Receipt_DateField;
        
        private bool expected_Receipt_DateFieldSpecified;
        
        private bool prices_Including_VATField;
        
        private bool prices_Including_VATFieldSpecified;
        
        private string vAT_Bus_Posting_GroupField;
        
        private string payment_Terms_CodeField;
        
        private string payment_Method_CodeField;
        
        private string shortcut_Dimension_1_CodeField;
        
        private string shortcut_Dimension_2_CodeField;
        
        private decimal payment_Discount_PercentField;
        
        private bool payment_Discount_PercentFieldSpecified;
        
        private System.DateTime pmt_Discount_DateField;
        
        private bool pmt_Discount_DateFieldSpecified;
        
        private bool tax_LiableField;
        
        private bool tax_LiableFieldSpecified;
        
        private string tax_Area_CodeField;
        
        private string tax_Exemption_NoField;
        
        private string provincial_Tax_Area_CodeField;
        
        private string shipment_Method_CodeField;
        
        private string payment_ReferenceField;
        
        private string creditor_NoField;
        
        private string on_HoldField;
        
        private string fiscal_Invoice_Number_PACField;
        
        private string location_CodeField;
        
        private string ship_to_NameField;
        
        private string ship_to_AddressField;
        
        private string ship_to_Address_2Field;
        
        private string ship_to_CityField;
        
        private string ship_to_CountyField;
        
        private string ship_to_Post_CodeField;
        
        private string ship_to_Country_Region_CodeField;
        
        private string ship_to_ContactField;
        
        private string ship_to_UPS_ZoneField;
        
        private string pay_to_NameField;
        
        private string pay_to_AddressField;
        
        private string pay_to_Address_2Field;
        
        private string pay_to_CityField;
        
        private string pay_to_CountyField;
        
        private string pay_to_Post_CodeField;
        
        private string pay_to_Country_Region_CodeField;
        
        private string pay_to_Contact_NoField;
        
        private string pay_to_ContactField;
        
        private string iRS_1099_CodeField;
        
        private string transaction_SpecificationField;
        
        private string transaction_TypeField;
        
        private string transport_MethodField;
        
        private string entry_PointField;
        
        private string areaField;
        
        private string Gorilla_ImportField;
        
        private Purch_Invoice_Line[] purchLinesField;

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
        
        public string Buy_from_Vendor_No {
            get {
                return this.buy_from_Vendor_NoField;
            }
            set {
                this.buy_from_Vendor_NoField = value;
            }
        }
        
        public string Buy_from_Vendor_Name {
            get {
                return this.buy_from_Vendor_NameField;
            }
            set {
                this.buy_from_Vendor_NameField = value;
            }
        }
        
        public string Posting_Description {
            get {
                return this.posting_DescriptionField;
            }
            set {
                this.posting_DescriptionField = value;
            }
        }
        
        public string Buy_from_Address {
            get {
                return this.buy_from_AddressField;
            }
            set {
                this.buy_from_AddressField = value;
            }
        }
        
        public string Buy_from_Address_2 {
            get {
                return this.buy_from_Address_2Field;
            }
            set {
                this.buy_from_Address_2Field = value;
            }
        }
        
        public string Buy_from_City {
            get {
                return this.buy_from_CityField;
            }
            set {
                this.buy_from_CityField = value;
            }
        }
        
        public string Buy_from_County {
            get {
                return this.buy_from_CountyField;
            }
            set {
                this.buy_from_CountyField = value;
            }
        }
        
        public string Buy_from_Post_Code {
            get {
                return this.buy_from_Post_CodeField;
            }
            set {
                this.buy_from_Post_CodeField = value;
            }
        }
        
        public string Buy_from_Country_Region_Code {
            get {
                return this.buy_from_Country_Region_CodeField;
            }
            set {
                this.buy_from_Country_Region_CodeField = value;
            }
        }
        
        public string Buy_from_Contact_No {
            get {
                return this.buy_from_Contact_NoField;
            }
            set {
                this.buy_from_Contact_NoField = value;
            }
        }
        
        public string Buy_from_Contact {
            get {
                return this.buy_from_ContactField;
            }
            set {
                this.buy_from_ContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Document_Date {
            get {
                return this.document_DateField;
            }
            set {
                this.document_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Document_DateSpecified {
            get {
                return this.document_DateFieldSpecified;
            }
            set {
                this.document_DateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Posting_Date {
            get {
                return this.posting_DateField;
            }
            set {
                this.posting_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Posting_DateSpecified {
            get {
                return this.posting_DateFieldSpecified;
            }
            set {
                this.posting_DateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Due_Date {
            get {
                return this.due_DateField;
            }
            set {
                this.due_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Due_DateSpecified {
            get {
                return this.due_DateFieldSpecified;
            }
            set {
                this.due_DateFieldSpecified = value;
            }
        }
        
        public int Incoming_Document_Entry_No {
            get {
                return this.incoming_Document_Entry_NoField;
            }
            set {
                this.incoming_Document_Entry_NoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Incoming_Document_Entry_NoSpecified {
            get {
                return this.incoming_Document_Entry_NoFieldSpecified;
            }
            set {
                this.incoming_Document_Entry_NoFieldSpecified = value;
            }
        }
        
        public string Vendor_Invoice_No {
            get {
                return this.vendor_Invoice_NoField;
            }
            set {
                this.vendor_Invoice_NoField = value;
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
        
        public DIOT_Type_of_Operation DIOT_Type_of_Operation {
            get {
                return this.dIOT_Type_of_OperationField;
            }
            set {
                this.dIOT_Type_of_OperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DIOT_Type_of_OperationSpecified {
            get {
                return this.dIOT_Type_of_OperationFieldSpecified;
            }
            set {
                this.dIOT_Type_of_OperationFieldSpecified = value;
            }
        }
        
        public string Campaign_No {
            get {
                return this.campaign_NoField;
            }
            set {
                this.campaign_NoField = value;
            }
        }
        
        public string Order_Address_Code {
            get {
                return this.order_Address_CodeField;
            }
            set {
                this.order_Address_CodeField = value;
            }
        }
        
        public string Responsibility_Center {
            get {
                return this.responsibility_CenterField;
            }
            set {
                this.responsibility_CenterField = value;
            }
        }
        
        public string Assigned_User_ID {
            get {
                return this.assigned_User_IDField;
            }
            set {
                this.assigned_User_IDField = value;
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
        
        public Job_Queue_Status Job_Queue_Status {
            get {
                return this.job_Queue_StatusField;
            }
            set {
                this.job_Queue_StatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Job_Queue_StatusSpecified {
            get {
                return this.job_Queue_StatusFieldSpecified;
            }
            set {
                this.job_Queue_StatusFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Expected_Receipt_Date {
            get {
                return this.expected_Receipt_DateField;
            }
            set {
                this.expected_Receipt_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Expected_Receipt_DateSpecified {
            get {
                return this.expected_Receipt_DateFieldSpecified;
            }
            set {
                this.expected_Receipt_DateFieldSpecified = value;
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
        
        public string VAT_Bus_Posting_Group {
            get {
                return this.vAT_Bus_Posting_GroupField;
            }
            set {
                this.vAT_Bus_Posting_GroupField = value;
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
        
        public string Shortcut_Dimension_1_Code {
            get {
                return this.shortcut_Dimension_1_CodeField;
            }
            set {
                this.shortcut_Dimension_1_CodeField = value;
            }
        }
        
        public string Shortcut_Dimension_2_Code {
            get {
                return this.shortcut_Dimension_2_CodeField;
            }
            set {
                this.shortcut_Dimension_2_CodeField = value;
            }
        }
        
        public decimal Payment_Discount_Percent {
            get {
                return this.payment_Discount_PercentField;
            }
            set {
                this.payment_Discount_PercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Payment_Discount_PercentSpecified {
            get {
                return this.payment_Discount_PercentFieldSpecified;
            }
            set {
                this.payment_Discount_PercentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Pmt_Discount_Date {
            get {
                return this.pmt_Discount_DateField;
            }
            set {
                this.pmt_Discount_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Pmt_Discount_DateSpecified {
            get {
                return this.pmt_Discount_DateFieldSpecified;
            }
            set {
                this.pmt_Discount_DateFieldSpecified = value;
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
        
        public string Tax_Exemption_No {
            get {
                return this.tax_Exemption_NoField;
            }
            set {
                this.tax_Exemption_NoField = value;
            }
        }
        
        public string Provincial_Tax_Area_Code {
            get {
                return this.provincial_Tax_Area_CodeField;
            }
            set {
                this.provincial_Tax_Area_CodeField = value;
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
        
        public string Payment_Reference {
            get {
                return this.payment_ReferenceField;
            }
            set {
                this.payment_ReferenceField = value;
            }
        }
        
        public string Creditor_No {
            get {
                return this.creditor_NoField;
            }
            set {
                this.creditor_NoField = value;
            }
        }
        
        public string On_Hold {
            get {
                return this.on_HoldField;
            }
            set {
                this.on_HoldField = value;
            }
        }
        
        public string Fiscal_Invoice_Number_PAC {
            get {
                return this.fiscal_Invoice_Number_PACField;
            }
            set {
                this.fiscal_Invoice_Number_PACField = value;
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
        
        public string Ship_to_Name {
            get {
                return this.ship_to_NameField;
            }
            set {
                this.ship_to_NameField = value;
            }
        }
        
        public string Ship_to_Address {
            get {
                return this.ship_to_AddressField;
            }
            set {
                this.ship_to_AddressField = value;
            }
        }
        
        public string Ship_to_Address_2 {
            get {
                return this.ship_to_Address_2Field;
            }
            set {
                this.ship_to_Address_2Field = value;
            }
        }
        
        public string Ship_to_City {
            get {
                return this.ship_to_CityField;
            }
            set {
                this.ship_to_CityField = value;
            }
        }
        
        public string Ship_to_County {
            get {
                return this.ship_to_CountyField;
            }
            set {
                this.ship_to_CountyField = value;
            }
        }
        
        public string Ship_to_Post_Code {
            get {
                return this.ship_to_Post_CodeField;
            }
            set {
                this.ship_to_Post_CodeField = value;
            }
        }
        
        public string Ship_to_Country_Region_Code {
            get {
                return this.ship_to_Country_Region_CodeField;
            }
            set {
                this.ship_to_Country_Region_CodeField = value;
            }
        }
        
        public string Ship_to_Contact {
            get {
                return this.ship_to_ContactField;
            }
            set {
                this.ship_to_ContactField = value;
            }
        }
        
        public string Ship_to_UPS_Zone {
            get {
                return this.ship_to_UPS_ZoneField;
            }
            set {
                this.ship_to_UPS_ZoneField = value;
            }
        }
        
        public string Pay_to_Name {
            get {
                return this.pay_to_NameField;
            }
            set {
                this.pay_to_NameField = value;
            }
        }
        
        public string Pay_to_Address {
            get {
                return this.pay_to_AddressField;
            }
            set {
                this.pay_to_AddressField = value;
            }
        }
        
        public string Pay_to_Address_2 {
            get {
                return this.pay_to_Address_2Field;
            }
            set {
                this.pay_to_Address_2Field = value;
            }
        }
        
        public string Pay_to_City {
            get {
                return this.pay_to_CityField;
            }
            set {
                this.pay_to_CityField = value;
            }
        }
        
        public string Pay_to_County {
            get {
                return this.pay_to_CountyField;
            }
            set {
                this.pay_to_CountyField = value;
            }
        }
        
        public string Pay_to_Post_Code {
            get {
                return this.pay_to_Post_CodeField;
            }
            set {
                this.pay_to_Post_CodeField = value;
            }
        }
        
        public string Pay_to_Country_Region_Code {
            get {
                return this.pay_to_Country_Region_CodeField;
            }
            set {
                this.pay_to_Country_Region_CodeField = value;
            }
        }
        
        public string Pay_to_Contact_No {
            get {
                return this.pay_to_Contact_NoField;
            }
            set {
                this.pay_to_Contact_NoField = value;
            }
        }
        
        public string Pay_to_Contact {
            get {
                return this.pay_to_ContactField;
            }
            set {
                this.pay_to_ContactField = value;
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
        
        public string Transaction_Specification {
            get {
                return this.transaction_SpecificationField;
            }
            set {
                this.transaction_SpecificationField = value;
            }
        }
        
        public string Transaction_Type {
            get {
                return this.transaction_TypeField;
            }
            set {
                this.transaction_TypeField = value;
            }
        }
        
        public string Transport_Method {
            get {
                return this.transport_MethodField;
            }
            set {
                this.transport_MethodField = value;
            }
        }
        
        public string Entry_Point {
            get {
                return this.entry_PointField;
            }
            set {
                this.entry_PointField = value;
            }
        }
        
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        public string Gorilla_Import {
            get {
                return this.Gorilla_ImportField;
            }
            set {
                this.Gorilla_ImportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Purch_Invoice_Line[] PurchLines {
            get {
                return this.purchLinesField;
            }
            set {
                this.purchLinesField = value;
            }
        }
    }
}
