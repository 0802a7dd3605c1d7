namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentCardAccountKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerClassKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorporateAccountMemberKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerAddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDocumentTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemTaxScheduleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesProcessHoldSetupKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseTaxKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorAddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorClassKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectAccountTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBillingCycleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectContractAccountTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectContractBillingCycleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayrollDepartmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobTitleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectContractKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CostCategoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBudgetKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MiscellaneousKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingOrderDocumentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlannedOrderKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LandedCostGroupKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UofMScheduleDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemWarehouseBinKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LotCategoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KitComponentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarehouseBinKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemCurrencyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlannerKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BuyerKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemWarehouseKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UofMScheduleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemClassKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemVendorKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimaryPayCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SUTAStateKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeClassKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicantWorkHistoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyDateKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterviewTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicantInterviewTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicantTestKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicantReferenceKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicantSkillKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicantSequenceKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequenceKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicantKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SkillSetKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SkillKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupervisorKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DivisionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DepartmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManagerKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HRRequisitionNumberKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayStepKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeePayCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeAddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountCurrencyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountCategoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLVariableAllocationBreakdownAccountKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAllocationDistributionAccountKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceDocumentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceCallLineRepairCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceCallLineCauseCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceCallLineProblemCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceWorkTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceCallStatusCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistributionTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceLevelKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarehouseKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnMaterialAuthorizationTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnMaterialAuthorizationStatusCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnMaterialAuthorizationReasonCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipToAddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceEquipmentReadingKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceWarrantyCodeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceTimeZoneKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceAreaKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfficeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceTechnicianKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceStatusKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceEquipmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RateTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MulticurrencySetupKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyAccessKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyPostingAccountKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyAddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxScheduleDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxScheduleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShippingMethodKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTerritoryHistoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalespersonHistoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTerritoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalespersonKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentTermsKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountNumberKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankAccountKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentCardTypeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountFormatKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryRegionCodeKey))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public abstract partial class ReferenceKey : GreatPlainsKey {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentCardAccountKey : ReferenceKey {
        
        private PaymentCardTypeKey paymentCardTypeKeyField;
        
        private string numberField;
        
        /// <remarks/>
        public PaymentCardTypeKey PaymentCardTypeKey {
            get {
                return this.paymentCardTypeKeyField;
            }
            set {
                this.paymentCardTypeKeyField = value;
            }
        }
        
        /// <remarks/>
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CorporateAccountMemberKey : ReferenceKey {
        
        private CustomerKey corporateAccountKeyField;
        
        private CustomerKey customerKeyField;
        
        /// <remarks/>
        public CustomerKey CorporateAccountKey {
            get {
                return this.corporateAccountKeyField;
            }
            set {
                this.corporateAccountKeyField = value;
            }
        }
        
        /// <remarks/>
        public CustomerKey CustomerKey {
            get {
                return this.customerKeyField;
            }
            set {
                this.customerKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerAddressKey : ReferenceKey {
        
        private CustomerKey customerKeyField;
        
        private string idField;
        
        /// <remarks/>
        public CustomerKey CustomerKey {
            get {
                return this.customerKeyField;
            }
            set {
                this.customerKeyField = value;
            }
        }
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseTaxKey : ReferenceKey {
        
        private PurchaseTransactionKey purchaseTransactionKeyField;
        
        private TaxDetailKey taxDetailKeyField;
        
        private int sequenceNumberField;
        
        /// <remarks/>
        public PurchaseTransactionKey PurchaseTransactionKey {
            get {
                return this.purchaseTransactionKeyField;
            }
            set {
                this.purchaseTransactionKeyField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailKey TaxDetailKey {
            get {
                return this.taxDetailKeyField;
            }
            set {
                this.taxDetailKeyField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class VendorAddressKey : ReferenceKey {
        
        private VendorKey vendorKeyField;
        
        private string idField;
        
        /// <remarks/>
        public VendorKey VendorKey {
            get {
                return this.vendorKeyField;
            }
            set {
                this.vendorKeyField = value;
            }
        }
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectAccountTypeKey : ReferenceKey {
        
        private ProjectSourceFile sourceFileField;
        
        private ProjectKey projectKeyField;
        
        private string costTransactionField;
        
        private DistributionTypeKey distributionTypeKeyField;
        
        /// <remarks/>
        public ProjectSourceFile SourceFile {
            get {
                return this.sourceFileField;
            }
            set {
                this.sourceFileField = value;
            }
        }
        
        /// <remarks/>
        public ProjectKey ProjectKey {
            get {
                return this.projectKeyField;
            }
            set {
                this.projectKeyField = value;
            }
        }
        
        /// <remarks/>
        public string CostTransaction {
            get {
                return this.costTransactionField;
            }
            set {
                this.costTransactionField = value;
            }
        }
        
        /// <remarks/>
        public DistributionTypeKey DistributionTypeKey {
            get {
                return this.distributionTypeKeyField;
            }
            set {
                this.distributionTypeKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBillingCycleKey : ReferenceKey {
        
        private ProjectKey projectKeyField;
        
        private string idField;
        
        /// <remarks/>
        public ProjectKey ProjectKey {
            get {
                return this.projectKeyField;
            }
            set {
                this.projectKeyField = value;
            }
        }
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContractAccountTypeKey : ReferenceKey {
        
        private ProjectSourceFile sourceFileField;
        
        private ProjectContractKey projectContractKeyField;
        
        private string costTransactionField;
        
        private DistributionTypeKey distributionTypeKeyField;
        
        /// <remarks/>
        public ProjectSourceFile SourceFile {
            get {
                return this.sourceFileField;
            }
            set {
                this.sourceFileField = value;
            }
        }
        
        /// <remarks/>
        public ProjectContractKey ProjectContractKey {
            get {
                return this.projectContractKeyField;
            }
            set {
                this.projectContractKeyField = value;
            }
        }
        
        /// <remarks/>
        public string CostTransaction {
            get {
                return this.costTransactionField;
            }
            set {
                this.costTransactionField = value;
            }
        }
        
        /// <remarks/>
        public DistributionTypeKey DistributionTypeKey {
            get {
                return this.distributionTypeKeyField;
            }
            set {
                this.distributionTypeKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContractBillingCycleKey : ReferenceKey {
        
        private ProjectContractKey projectContractKeyField;
        
        private string idField;
        
        /// <remarks/>
        public ProjectContractKey ProjectContractKey {
            get {
                return this.projectContractKeyField;
            }
            set {
                this.projectContractKeyField = value;
            }
        }
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderKey : ReferenceKey {
        
        private ProjectContractKey projectContractKeyField;
        
        private string idField;
        
        /// <remarks/>
        public ProjectContractKey ProjectContractKey {
            get {
                return this.projectContractKeyField;
            }
            set {
                this.projectContractKeyField = value;
            }
        }
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBudgetKey : ReferenceKey {
        
        private ProjectKey projectKeyField;
        
        private CostCategoryKey costCategoryKeyField;
        
        private int transactionUsageField;
        
        /// <remarks/>
        public ProjectKey ProjectKey {
            get {
                return this.projectKeyField;
            }
            set {
                this.projectKeyField = value;
            }
        }
        
        /// <remarks/>
        public CostCategoryKey CostCategoryKey {
            get {
                return this.costCategoryKeyField;
            }
            set {
                this.costCategoryKeyField = value;
            }
        }
        
        /// <remarks/>
        public int TransactionUsage {
            get {
                return this.transactionUsageField;
            }
            set {
                this.transactionUsageField = value;
            }
        }
    }
}
