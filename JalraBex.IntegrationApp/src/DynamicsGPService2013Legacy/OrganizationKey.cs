namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAVCompanyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AXCompanyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyKey))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public abstract partial class OrganizationKey : Key {
    }
}
