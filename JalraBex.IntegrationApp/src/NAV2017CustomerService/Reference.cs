namespace JalraBex.IntegrationApp.NAV2017CustomerService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/customerlist2017")]
    public enum Application_Method {
        
        Manual,
        
        Apply_to_Oldest,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/customerlist2017")]
    public enum Blocked {
        
        _blank_,
        
        Ship,
        
        Invoice,
        
        All,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/customerlist2017")]
    public enum CustomerList2017_Fields {
        
        No,
        
        Name,
        
        Responsibility_Center,
        
        Location_Code,
        
        Post_Code,
        
        Country_Region_Code,
        
        Phone_No,
        
        IC_Partner_Code,
        
        Contact,
        
        Salesperson_Code,
        
        Customer_Posting_Group,
        
        Gen_Bus_Posting_Group,
        
        VAT_Bus_Posting_Group,
        
        Customer_Price_Group,
        
        Customer_Disc_Group,
        
        Payment_Terms_Code,
        
        Reminder_Terms_Code,
        
        Fin_Charge_Terms_Code,
        
        Currency_Code,
        
        Language_Code,
        
        Search_Name,
        
        Credit_Limit_LCY,
        
        Blocked,
        
        Last_Date_Modified,
        
        Application_Method,
        
        Combine_Shipments,
        
        Reserve,
        
        Shipping_Advice,
        
        Shipping_Agent_Code,
        
        Base_Calendar_Code,
        
        Balance_LCY,
        
        Balance_Due_LCY,
        
        Sales_LCY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void GetRecIdFromKeyCompletedEventHandler(object sender, GetRecIdFromKeyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void IsUpdatedCompletedEventHandler(object sender, IsUpdatedCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void ReadByRecIdCompletedEventHandler(object sender, ReadByRecIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void ReadCompletedEventHandler(object sender, ReadCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void ReadMultipleCompletedEventHandler(object sender, ReadMultipleCompletedEventArgs e);
}
