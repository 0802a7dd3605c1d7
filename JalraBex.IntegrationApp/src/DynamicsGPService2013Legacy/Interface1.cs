#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectFeeScheduleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectFeeItemKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEquipmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEquipmentItemKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectDepartmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderFeeLineScheduleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectFeeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderFeeLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderFeeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderPayCodeHourlyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderPayCodeSalaryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderBudgetKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTimesheetDistributionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectMiscellaneousLogDistributionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEmployeeExpenseDistributionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTimesheetLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectMiscellaneousLogLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEmployeeExpenseLineTaxKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEmployeeExpenseLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectClassKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkersCompensationKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLTransactionLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedBusinessObjectKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedShippingMethodKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedTaxDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedTaxScheduleDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedBusinessObjectGreatPlainsKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseChangedSalesDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedSalesInvoiceKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedSalesOrderKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedCustomerKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedCustomerAddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedSalespersonKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedItemKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedPricingKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedPriceLevelKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedUofMScheduleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedInternetAddressKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangedCurrencyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BackOfficeRoleKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BackOfficeRoleAssignmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParameterKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BehaviorOptionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BehaviorKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolicyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAVCompanyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AXCompanyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GreatPlainsKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesCommissionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesDistributionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesTaxKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDistributionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesPaymentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesComponentBinKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesLineBinKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTrackingNumberKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDocumentTaxKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesLineTaxKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesProcessHoldKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesCommissionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesDocumentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalespersonCommissionsKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseInvoiceApplyReceiptKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseBinDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseSerialDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseLotDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseDistributionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseUserDefinedKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesTaxKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesDistributionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesDocumentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectLaborRateTableKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEquipmentRateTableKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEmployeeExpenseKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTimesheetKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectMiscellaneousLogKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventorySerialKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryLotKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryBinKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLTransactionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLTransactionPostedKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseTransactionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseTransactionLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceSerialLotKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesComponentLotKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesLineLotKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesLineSerialKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesComponentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesComponentSerialKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceLineDetailKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceLineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDocumentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDocumentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReferenceKey))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public abstract partial class Key {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectFeeScheduleKey : Key {
        
        private ProjectKey projectKeyField;
        
        private int lineSequenceNumberField;
        
        private ProjectFeeKey projectFeeKeyField;
        
        private System.DateTime dateField;
        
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
        public int LineSequenceNumber {
            get {
                return this.lineSequenceNumberField;
            }
            set {
                this.lineSequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public ProjectFeeKey ProjectFeeKey {
            get {
                return this.projectFeeKeyField;
            }
            set {
                this.projectFeeKeyField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectKey : ReferenceKey {
        
        private string idField;
        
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
}

#pragma warning restore 1591
