using System;
using System.Xml;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;
using System.CodeDom.Compiler;
namespace JalraBex.IntegrationApp.NAVSerPIService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public partial class Purch_Invoice_Line {
        
        private string keyField;
        
        private Status statusField;
        
        private bool statusFieldSpecified;
        
        private int no_Of_ApprovalsField;
        
        private bool no_Of_ApprovalsFieldSpecified;
        
        private string commodity_CodeField;
        
        private string commodity_DescriptionField;
        
        private string sales_Order_NoField;
        
        private int sales_Order_Line_NoField;
        
        private bool sales_Order_Line_NoFieldSpecified;
        
        private string iC_Partner_CodeField;
        
        private IC_Partner_Ref_Type iC_Partner_Ref_TypeField;
        
        private bool iC_Partner_Ref_TypeFieldSpecified;
        
        private string iC_Partner_ReferenceField;
        
        private string fund_NoField;
        
        private Type typeField;
        
        private bool typeFieldSpecified;
        
        private string noField;
        
        private string variant_CodeField;
        
        private bool nonstockField;
        
        private bool nonstockFieldSpecified;
        
        private string descriptionField;
        
        private string dimension_Speedkey_CodeField;
        
        private string shortcut_Dimension_1_CodeField;
        
        private string shortcut_Dimension_2_CodeField;
        
        private string shortcut_Dimension_3_CodeField;
        
        private string shortcut_Dimension_4_CodeField;
        
        private string shortcut_Dimension_5_CodeField;
        
        private string shortcut_Dimension_6_CodeField;
        
        private string shortcut_Dimension_7_CodeField;
        
        private string shortcut_Dimension_8_CodeField;
        
        private string subaward_NoField;
        
        private string award_Restriction_CodeField;
        
        private bool commentField;
        
        private bool commentFieldSpecified;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;
        
        private decimal budgeted_QuantityField;
        
        private bool budgeted_QuantityFieldSpecified;
        
        private decimal direct_Unit_CostField;
        
        private bool direct_Unit_CostFieldSpecified;
        
        private string unit_of_MeasureField;
        
        private string unit_of_Measure_CodeField;
        
        private decimal unit_Cost_LCYField;
        
        private bool unit_Cost_LCYFieldSpecified;
        
        private string provincial_Tax_Area_CodeField;
        
        private decimal indirect_Cost_PercentField;
        
        private bool indirect_Cost_PercentFieldSpecified;
        
        private decimal unit_Price_LCYField;
        
        private bool unit_Price_LCYFieldSpecified;
        
        private decimal line_AmountField;
        
        private bool line_AmountFieldSpecified;
        
        private decimal line_Discount_AmountField;
        
        private bool line_Discount_AmountFieldSpecified;
        
        private decimal inv_Discount_AmountField;
        
        private bool inv_Discount_AmountFieldSpecified;
        
        private decimal line_Discount_PercentField;
        
        private bool line_Discount_PercentFieldSpecified;
        
        private decimal amount_Including_VATField;
        
        private bool amount_Including_VATFieldSpecified;
        
        private string allocation_NoField;
        
        private string vAT_Prod_Posting_GroupField;
        
        private bool tax_LiableField;
        
        private bool tax_LiableFieldSpecified;
        
        private string tax_Area_CodeField;
        
        private string tax_Group_CodeField;
        
        private bool use_TaxField;
        
        private bool use_TaxFieldSpecified;
        
        private decimal qty_to_AssignField;
        
        private bool qty_to_AssignFieldSpecified;
        
        private decimal qty_AssignedField;
        
        private bool qty_AssignedFieldSpecified;
        
        private string budgeted_FA_NoField;
        
        private FA_Posting_Type fA_Posting_TypeField;
        
        private bool fA_Posting_TypeFieldSpecified;
        
        private System.DateTime fA_Posting_DateField;
        
        private bool fA_Posting_DateFieldSpecified;
        
        private string depreciation_Book_CodeField;
        
        private bool depr_until_FA_Posting_DateField;
        
        private bool depr_until_FA_Posting_DateFieldSpecified;
        
        private bool depr_Acquisition_CostField;
        
        private bool depr_Acquisition_CostFieldSpecified;
        
        private string insurance_NoField;
        
        private bool use_Duplication_ListField;
        
        private bool use_Duplication_ListFieldSpecified;
        
        private decimal salvage_ValueField;
        
        private bool salvage_ValueFieldSpecified;
        
        private string duplicate_in_Depreciation_BookField;
        
        private bool allow_Item_Charge_AssignmentField;
        
        private bool allow_Item_Charge_AssignmentFieldSpecified;
        
        private bool allow_Invoice_DiscField;
        
        private bool allow_Invoice_DiscFieldSpecified;
        
        private int appl_to_Item_EntryField;
        
        private bool appl_to_Item_EntryFieldSpecified;
        
        private string location_CodeField;
        
        private string requested_ForField;
        
        private string blanket_Order_NoField;
        
        private int blanket_Order_Line_NoField;
        
        private bool blanket_Order_Line_NoFieldSpecified;
        
        private string purchase_Order_NoField;
        
        private int purchase_Order_Line_NoField;
        
        private bool purchase_Order_Line_NoFieldSpecified;
        
        private string purchase_Requisition_NoField;
        
        private int purchase_Requisition_Line_NoField;
        
        private bool purchase_Requisition_Line_NoFieldSpecified;
        
        private string cross_Reference_NoField;
        
        private bool iRS_1099_LiableField;
        
        private bool iRS_1099_LiableFieldSpecified;
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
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
        
        public int No_Of_Approvals {
            get {
                return this.no_Of_ApprovalsField;
            }
            set {
                this.no_Of_ApprovalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool No_Of_ApprovalsSpecified {
            get {
                return this.no_Of_ApprovalsFieldSpecified;
            }
            set {
                this.no_Of_ApprovalsFieldSpecified = value;
            }
        }
        
        public string Commodity_Code {
            get {
                return this.commodity_CodeField;
            }
            set {
                this.commodity_CodeField = value;
            }
        }
        
        public string Commodity_Description {
            get {
                return this.commodity_DescriptionField;
            }
            set {
                this.commodity_DescriptionField = value;
            }
        }
        
        public string Sales_Order_No {
            get {
                return this.sales_Order_NoField;
            }
            set {
                this.sales_Order_NoField = value;
            }
        }
        
        public int Sales_Order_Line_No {
            get {
                return this.sales_Order_Line_NoField;
            }
            set {
                this.sales_Order_Line_NoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sales_Order_Line_NoSpecified {
            get {
                return this.sales_Order_Line_NoFieldSpecified;
            }
            set {
                this.sales_Order_Line_NoFieldSpecified = value;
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
        
        public IC_Partner_Ref_Type IC_Partner_Ref_Type {
            get {
                return this.iC_Partner_Ref_TypeField;
            }
            set {
                this.iC_Partner_Ref_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IC_Partner_Ref_TypeSpecified {
            get {
                return this.iC_Partner_Ref_TypeFieldSpecified;
            }
            set {
                this.iC_Partner_Ref_TypeFieldSpecified = value;
            }
        }
        
        public string IC_Partner_Reference {
            get {
                return this.iC_Partner_ReferenceField;
            }
            set {
                this.iC_Partner_ReferenceField = value;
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
        
        public Type Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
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
        
        public string Variant_Code {
            get {
                return this.variant_CodeField;
            }
            set {
                this.variant_CodeField = value;
            }
        }
        
        public bool Nonstock {
            get {
                return this.nonstockField;
            }
            set {
                this.nonstockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonstockSpecified {
            get {
                return this.nonstockFieldSpecified;
            }
            set {
                this.nonstockFieldSpecified = value;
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
        
        public string Dimension_Speedkey_Code {
            get {
                return this.dimension_Speedkey_CodeField;
            }
            set {
                this.dimension_Speedkey_CodeField = value;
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
        
        public string Shortcut_Dimension_3_Code {
            get {
                return this.shortcut_Dimension_3_CodeField;
            }
            set {
                this.shortcut_Dimension_3_CodeField = value;
            }
        }
        
        public string Shortcut_Dimension_4_Code {
            get {
                return this.shortcut_Dimension_4_CodeField;
            }
            set {
                this.shortcut_Dimension_4_CodeField = value;
            }
        }
        
        public string Shortcut_Dimension_5_Code {
            get {
                return this.shortcut_Dimension_5_CodeField;
            }
            set {
                this.shortcut_Dimension_5_CodeField = value;
            }
        }
        
        public string Shortcut_Dimension_6_Code {
            get {
                return this.shortcut_Dimension_6_CodeField;
            }
            set {
                this.shortcut_Dimension_6_CodeField = value;
            }
        }
        
        public string Shortcut_Dimension_7_Code {
            get {
                return this.shortcut_Dimension_7_CodeField;
            }
            set {
                this.shortcut_Dimension_7_CodeField = value;
            }
        }
        
        public string Shortcut_Dimension_8_Code {
            get {
                return this.shortcut_Dimension_8_CodeField;
            }
            set {
                this.shortcut_Dimension_8_CodeField = value;
            }
        }
        
        public string Subaward_No {
            get {
                return this.subaward_NoField;
            }
            set {
                this.subaward_NoField = value;
            }
        }
        
        public string Award_Restriction_Code {
            get {
                return this.award_Restriction_CodeField;
            }
            set {
                this.award_Restriction_CodeField = value;
            }
        }
        
        public bool Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentSpecified {
            get {
                return this.commentFieldSpecified;
            }
            set {
                this.commentFieldSpecified = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        public decimal Budgeted_Quantity {
            get {
                return this.budgeted_QuantityField;
            }
            set {
                this.budgeted_QuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Budgeted_QuantitySpecified {
            get {
                return this.budgeted_QuantityFieldSpecified;
            }
            set {
                this.budgeted_QuantityFieldSpecified = value;
            }
        }
        
        public decimal Direct_Unit_Cost {
            get {
                return this.direct_Unit_CostField;
            }
            set {
                this.direct_Unit_CostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Direct_Unit_CostSpecified {
            get {
                return this.direct_Unit_CostFieldSpecified;
            }
            set {
                this.direct_Unit_CostFieldSpecified = value;
            }
        }
        
        public string Unit_of_Measure {
            get {
                return this.unit_of_MeasureField;
            }
            set {
                this.unit_of_MeasureField = value;
            }
        }
        
        public string Unit_of_Measure_Code {
            get {
                return this.unit_of_Measure_CodeField;
            }
            set {
                this.unit_of_Measure_CodeField = value;
            }
        }
        
        public decimal Unit_Cost_LCY {
            get {
                return this.unit_Cost_LCYField;
            }
            set {
                this.unit_Cost_LCYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unit_Cost_LCYSpecified {
            get {
                return this.unit_Cost_LCYFieldSpecified;
            }
            set {
                this.unit_Cost_LCYFieldSpecified = value;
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
        
        public decimal Indirect_Cost_Percent {
            get {
                return this.indirect_Cost_PercentField;
            }
            set {
                this.indirect_Cost_PercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Indirect_Cost_PercentSpecified {
            get {
                return this.indirect_Cost_PercentFieldSpecified;
            }
            set {
                this.indirect_Cost_PercentFieldSpecified = value;
            }
        }
        
        public decimal Unit_Price_LCY {
            get {
                return this.unit_Price_LCYField;
            }
            set {
                this.unit_Price_LCYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unit_Price_LCYSpecified {
            get {
                return this.unit_Price_LCYFieldSpecified;
            }
            set {
                this.unit_Price_LCYFieldSpecified = value;
            }
        }
        
        public decimal Line_Amount {
            get {
                return this.line_AmountField;
            }
            set {
                this.line_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Line_AmountSpecified {
            get {
                return this.line_AmountFieldSpecified;
            }
            set {
                this.line_AmountFieldSpecified = value;
            }
        }
        
        public decimal Line_Discount_Amount {
            get {
                return this.line_Discount_AmountField;
            }
            set {
                this.line_Discount_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Line_Discount_AmountSpecified {
            get {
                return this.line_Discount_AmountFieldSpecified;
            }
            set {
                this.line_Discount_AmountFieldSpecified = value;
            }
        }
        
        public decimal Inv_Discount_Amount {
            get {
                return this.inv_Discount_AmountField;
            }
            set {
                this.inv_Discount_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Inv_Discount_AmountSpecified {
            get {
                return this.inv_Discount_AmountFieldSpecified;
            }
            set {
                this.inv_Discount_AmountFieldSpecified = value;
            }
        }
        
        public decimal Line_Discount_Percent {
            get {
                return this.line_Discount_PercentField;
            }
            set {
                this.line_Discount_PercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Line_Discount_PercentSpecified {
            get {
                return this.line_Discount_PercentFieldSpecified;
            }
            set {
                this.line_Discount_PercentFieldSpecified = value;
            }
        }
        
        public decimal Amount_Including_VAT {
            get {
                return this.amount_Including_VATField;
            }
            set {
                this.amount_Including_VATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Amount_Including_VATSpecified {
            get {
                return this.amount_Including_VATFieldSpecified;
            }
            set {
                this.amount_Including_VATFieldSpecified = value;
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
        
        public string VAT_Prod_Posting_Group {
            get {
                return this.vAT_Prod_Posting_GroupField;
            }
            set {
                this.vAT_Prod_Posting_GroupField = value;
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
        
        public string Tax_Group_Code {
            get {
                return this.tax_Group_CodeField;
            }
            set {
                this.tax_Group_CodeField = value;
            }
        }
        
        public bool Use_Tax {
            get {
                return this.use_TaxField;
            }
            set {
                this.use_TaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Use_TaxSpecified {
            get {
                return this.use_TaxFieldSpecified;
            }
            set {
                this.use_TaxFieldSpecified = value;
            }
        }
        
        public decimal Qty_to_Assign {
            get {
                return this.qty_to_AssignField;
            }
            set {
                this.qty_to_AssignField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Qty_to_AssignSpecified {
            get {
                return this.qty_to_AssignFieldSpecified;
            }
            set {
                this.qty_to_AssignFieldSpecified = value;
            }
        }
        
        public decimal Qty_Assigned {
            get {
                return this.qty_AssignedField;
            }
            set {
                this.qty_AssignedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Qty_AssignedSpecified {
            get {
                return this.qty_AssignedFieldSpecified;
            }
            set {
                this.qty_AssignedFieldSpecified = value;
            }
        }
        
        public string Budgeted_FA_No {
            get {
                return this.budgeted_FA_NoField;
            }
            set {
                this.budgeted_FA_NoField = value;
            }
        }
        
        public FA_Posting_Type FA_Posting_Type {
            get {
                return this.fA_Posting_TypeField;
            }
            set {
                this.fA_Posting_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FA_Posting_TypeSpecified {
            get {
                return this.fA_Posting_TypeFieldSpecified;
            }
            set {
                this.fA_Posting_TypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FA_Posting_Date {
            get {
                return this.fA_Posting_DateField;
            }
            set {
                this.fA_Posting_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FA_Posting_DateSpecified {
            get {
                return this.fA_Posting_DateFieldSpecified;
            }
            set {
                this.fA_Posting_DateFieldSpecified = value;
            }
        }
        
        public string Depreciation_Book_Code {
            get {
                return this.depreciation_Book_CodeField;
            }
            set {
                this.depreciation_Book_CodeField = value;
            }
        }
        
        public bool Depr_until_FA_Posting_Date {
            get {
                return this.depr_until_FA_Posting_DateField;
            }
            set {
                this.depr_until_FA_Posting_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Depr_until_FA_Posting_DateSpecified {
            get {
                return this.depr_until_FA_Posting_DateFieldSpecified;
            }
            set {
                this.depr_until_FA_Posting_DateFieldSpecified = value;
            }
        }
        
        public bool Depr_Acquisition_Cost {
            get {
                return this.depr_Acquisition_CostField;
            }
            set {
                this.depr_Acquisition_CostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Depr_Acquisition_CostSpecified {
            get {
                return this.depr_Acquisition_CostFieldSpecified;
            }
            set {
                this.depr_Acquisition_CostFieldSpecified = value;
            }
        }
        
        public string Insurance_No {
            get {
                return this.insurance_NoField;
            }
            set {
                this.insurance_NoField = value;
            }
        }
        
        public bool Use_Duplication_List {
            get {
                return this.use_Duplication_ListField;
            }
            set {
                this.use_Duplication_ListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Use_Duplication_ListSpecified {
            get {
                return this.use_Duplication_ListFieldSpecified;
            }
            set {
                this.use_Duplication_ListFieldSpecified = value;
            }
        }
        
        public decimal Salvage_Value {
            get {
                return this.salvage_ValueField;
            }
            set {
                this.salvage_ValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Salvage_ValueSpecified {
            get {
                return this.salvage_ValueFieldSpecified;
            }
            set {
                this.salvage_ValueFieldSpecified = value;
            }
        }
        
        public string Duplicate_in_Depreciation_Book {
            get {
                return this.duplicate_in_Depreciation_BookField;
            }
            set {
                this.duplicate_in_Depreciation_BookField = value;
            }
        }
        
        public bool Allow_Item_Charge_Assignment {
            get {
                return this.allow_Item_Charge_AssignmentField;
            }
            set {
                this.allow_Item_Charge_AssignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Allow_Item_Charge_AssignmentSpecified {
            get {
                return this.allow_Item_Charge_AssignmentFieldSpecified;
            }
            set {
                this.allow_Item_Charge_AssignmentFieldSpecified = value;
            }
        }
        
        public bool Allow_Invoice_Disc {
            get {
                return this.allow_Invoice_DiscField;
            }
            set {
                this.allow_Invoice_DiscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Allow_Invoice_DiscSpecified {
            get {
                return this.allow_Invoice_DiscFieldSpecified;
            }
            set {
                this.allow_Invoice_DiscFieldSpecified = value;
            }
        }
        
        public int Appl_to_Item_Entry {
            get {
                return this.appl_to_Item_EntryField;
            }
            set {
                this.appl_to_Item_EntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Appl_to_Item_EntrySpecified {
            get {
                return this.appl_to_Item_EntryFieldSpecified;
            }
            set {
                this.appl_to_Item_EntryFieldSpecified = value;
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
        
        public string Requested_For {
            get {
                return this.requested_ForField;
            }
            set {
                this.requested_ForField = value;
            }
        }
        
        public string Blanket_Order_No {
            get {
                return this.blanket_Order_NoField;
            }
            set {
                this.blanket_Order_NoField = value;
            }
        }
        
        public int Blanket_Order_Line_No {
            get {
                return this.blanket_Order_Line_NoField;
            }
            set {
                this.blanket_Order_Line_NoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blanket_Order_Line_NoSpecified {
            get {
                return this.blanket_Order_Line_NoFieldSpecified;
            }
            set {
                this.blanket_Order_Line_NoFieldSpecified = value;
            }
        }
        
        public string Purchase_Order_No {
            get {
                return this.purchase_Order_NoField;
            }
            set {
                this.purchase_Order_NoField = value;
            }
        }
        
        public int Purchase_Order_Line_No {
            get {
                return this.purchase_Order_Line_NoField;
            }
            set {
                this.purchase_Order_Line_NoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Purchase_Order_Line_NoSpecified {
            get {
                return this.purchase_Order_Line_NoFieldSpecified;
            }
            set {
                this.purchase_Order_Line_NoFieldSpecified = value;
            }
        }
        
        public string Purchase_Requisition_No {
            get {
                return this.purchase_Requisition_NoField;
            }
            set {
                this.purchase_Requisition_NoField = value;
            }
        }
        
        public int Purchase_Requisition_Line_No {
            get {
                return this.purchase_Requisition_Line_NoField;
            }
            set {
                this.purchase_Requisition_Line_NoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Purchase_Requisition_Line_NoSpecified {
            get {
                return this.purchase_Requisition_Line_NoFieldSpecified;
            }
            set {
                this.purchase_Requisition_Line_NoFieldSpecified = value;
            }
        }
        
        public string Cross_Reference_No {
            get {
                return this.cross_Reference_NoField;
            }
            set {
                this.cross_Reference_NoField = value;
            }
        }
        
        public bool IRS_1099_Liable {
            get {
                return this.iRS_1099_LiableField;
            }
            set {
                this.iRS_1099_LiableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IRS_1099_LiableSpecified {
            get {
                return this.iRS_1099_LiableFieldSpecified;
            }
            set {
                this.iRS_1099_LiableFieldSpecified = value;
            }
        }
    }
}
