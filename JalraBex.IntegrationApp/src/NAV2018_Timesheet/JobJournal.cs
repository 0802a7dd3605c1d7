namespace JalraBex.IntegrationApp.NAV2018_Timesheet
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
        using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobjournal")]
    [Serializable()]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class JobJournal
    {
        public string Key { get; set; }

        public Line_Type Line_Type { get; set; }
        
        [XmlIgnore()]
        public bool Line_TypeSpecified { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Posting_Date { get; set; }
        
        [XmlIgnore()]
        public bool Posting_DateSpecified { get; set; }
        
        [XmlElement(DataType="date")]
        public DateTime Document_Date { get; set; }
        
        [XmlIgnore()]
        public bool Document_DateSpecified { get; set; }
        
        public string Document_No { get; set; }

        public string External_Document_No { get; set; }

        public string Job_No { get; set; }

        public string Job_Task_No { get; set; }

        public Type Type { get; set; }
        
        [XmlIgnore()]
        public bool TypeSpecified { get; set; }

        public string No { get; set; }

        public string Description { get; set; }

        public int Job_Contract_Entry_No { get; set; }
        
        [XmlIgnore()]
        public bool Job_Contract_Entry_NoSpecified { get; set; }
        
        public int Job_Planning_Line_No { get; set; }
        
        [XmlIgnore()]
        public bool Job_Planning_Line_NoSpecified { get; set; }
        
        public string Gen_Bus_Posting_Group { get; set; }

        public string Gen_Prod_Posting_Group { get; set; }

        public string Variant_Code { get; set; }

        public string Shortcut_Dimension_1_Code { get; set; }

        public string Shortcut_Dimension_2_Code { get; set; }

        [XmlElement("ShortcutDimCode[3]")]
        public string ShortcutDimCode3 { get; set; }

        [XmlElement("ShortcutDimCode[4]")]
        public string ShortcutDimCode4 { get; set; }

        [XmlElement("ShortcutDimCode[5]")]
        public string ShortcutDimCode5 { get; set; }

        [XmlElement("ShortcutDimCode[6]")]
        public string ShortcutDimCode6 { get; set; }

        [XmlElement("ShortcutDimCode[7]")]
        public string ShortcutDimCode7 { get; set; }

        [XmlElement("ShortcutDimCode[8]")]
        public string ShortcutDimCode8 { get; set; }

        public string Location_Code { get; set; }

        public string Bin_Code { get; set; }

        public string Work_Type_Code { get; set; }

        public string Currency_Code { get; set; }

        public string Unit_of_Measure_Code { get; set; }

        public decimal Quantity { get; set; }
        
        [XmlIgnore()]
        public bool QuantitySpecified { get; set; }
        
        public decimal Remaining_Qty { get; set; }
        
        [XmlIgnore()]
        public bool Remaining_QtySpecified { get; set; }
        
        public decimal Direct_Unit_Cost_LCY { get; set; }
        
        [XmlIgnore()]
        public bool Direct_Unit_Cost_LCYSpecified { get; set; }
        
        public decimal Unit_Cost { get; set; }
        
        [XmlIgnore()]
        public bool Unit_CostSpecified { get; set; }
        
        public decimal Unit_Cost_LCY { get; set; }
        
        [XmlIgnore()]
        public bool Unit_Cost_LCYSpecified { get; set; }
        
        public decimal Total_Cost { get; set; }
        
        [XmlIgnore()]
        public bool Total_CostSpecified { get; set; }
        
        public decimal Total_Cost_LCY { get; set; }
        
        [XmlIgnore()]
        public bool Total_Cost_LCYSpecified { get; set; }
        
        public decimal Unit_Price { get; set; }
        
        [XmlIgnore()]
        public bool Unit_PriceSpecified { get; set; }
        
        public decimal Unit_Price_LCY { get; set; }
        
        [XmlIgnore()]
        public bool Unit_Price_LCYSpecified { get; set; }
        
        public decimal Line_Amount { get; set; }
        
        [XmlIgnore()]
        public bool Line_AmountSpecified { get; set; }
        
        public decimal Line_Amount_LCY { get; set; }
        
        [XmlIgnore()]
        public bool Line_Amount_LCYSpecified { get; set; }
        
        public decimal Line_Discount_Amount { get; set; }
        
        [XmlIgnore()]
        public bool Line_Discount_AmountSpecified { get; set; }
        
        public decimal Line_Discount_Percent { get; set; }
        
        [XmlIgnore()]
        public bool Line_Discount_PercentSpecified { get; set; }
        
        public decimal Total_Price { get; set; }
        
        [XmlIgnore()]
        public bool Total_PriceSpecified { get; set; }
        
        public decimal Total_Price_LCY { get; set; }
        
        [XmlIgnore()]
        public bool Total_Price_LCYSpecified { get; set; }
        
        public int Applies_to_Entry { get; set; }
        
        [XmlIgnore()]
        public bool Applies_to_EntrySpecified { get; set; }
        
        public int Applies_from_Entry { get; set; }
        
        [XmlIgnore()]
        public bool Applies_from_EntrySpecified { get; set; }
        
        public bool Recognized { get; set; }
        
        [XmlIgnore()]
        public bool RecognizedSpecified { get; set; }
        
        public string Country_Region_Code { get; set; }

        public string Transaction_Type { get; set; }

        public string Transport_Method { get; set; }

        public string Time_Sheet_No { get; set; }

        public int Time_Sheet_Line_No { get; set; }
        
        [XmlIgnore()]
        public bool Time_Sheet_Line_NoSpecified { get; set; }
        
        [XmlElement(DataType="date")]
        public DateTime Time_Sheet_Date { get; set; }
        
        [XmlIgnore()]
        public bool Time_Sheet_DateSpecified { get; set; }
        
        public string Pay_Type_Code { get; set; }

        public string JobDescription { get; set; }

        public string AccName { get; set; }

        public string Chargeable { get; set; }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobjournal")]
    public class JobJournal_Filter
    {
        public JobJournal_Fields Field { get; set; }

        public string Criteria { get; set; }
    }
}
