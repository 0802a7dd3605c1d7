namespace JalraBex.IntegrationApp
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows.Forms;

    using JalraBex.IntegrationApp.Classes;

    public class MappingsNAV : Form
    {
        ProjectSettings Settings;
        private CheckBox chkMemoFields;
        private Label label4;
        private Label label3;
        private Label label6;
        private Button BtnSave;
        private Button BtnExit;
        private ListBox listmemoSource;
        private Button BtnRemoveMemo;
        private Button BtnaddMemo;
        private ListBox listmemodest;
        private Label label9;
        private Label label1;
        private TextBox connectionURL;
        private TextBox batchName;
        private Label label2;
        private ComboBox Dimension1;
        private Label label7;
        private ComboBox Dimension2;
        private CheckBox EnableDimension1;
        private CheckBox EnableDimension2;
        private CheckBox EnableShipToOrder;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private CheckBox EnableTaxAmt1;
        private TextBox GLAccountForOtherAmt1;
        private Label label5;
        private Label label8;
        private TextBox GLAccountForOtherAmt2;
        private CheckBox EnableTaxAmt2;
        private Label label10;
        private TextBox GLAccountForOtherAmt3;
        private CheckBox EnableTaxAmt3;
        private GroupBox groupBox3;
        private CheckBox EnableDimension3;
        private ComboBox Dimension3;
        private GroupBox groupBox4;
        private ComboBox Dimension4;
        private Label label11;
        private CheckBox EnableDimension4;
        private Label label12;
        private TextBox serverName;
        private Label label13;
        private TextBox connectionPassword;
        private TextBox connectionUserName;
        private Label label14;
        private CheckBox NAVCompInfoFromWeb;
        private CheckBox EnableDimension5;
        private GroupBox groupBox5;
        private ComboBox Dimension8;
        private Label label15;
        private CheckBox EnableDimension8;
        private GroupBox groupBox6;
        private ComboBox Dimension6;
        private Label label16;
        private CheckBox EnableDimension6;
        private GroupBox groupBox7;
        private ComboBox Dimension5;
        private GroupBox groupBox8;
        private CheckBox EnableDimension7;
        private ComboBox Dimension7;
        private CheckBox NAVCreatePurchaseInvoice;
        private GroupBox groupBox9;
        private CheckBox EnableJobNo;
        private ComboBox JobNo;
        private GroupBox groupBox10;
        private CheckBox EnableJobTask;
        private ComboBox JobTask;
        private CheckBox UseVendorPurchaseCode;
        private GroupBox groupBox11;
        private RadioButton radioButtonNAVDny365;
        private RadioButton radioButtonNAV2009;
        private RadioButton radioButtonNAV2017;
        private GroupBox groupBox13;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private GroupBox groupBox14;
        private RadioButton radioButtonSOAP;
        private RadioButton radioButtonODATA;
        private CheckBox EnableInterCompanyPosting;
        private GroupBox groupBox12;
        private TextBox txtCustomField;
        private CheckBox EnableCustomField;
        private ComboBox ddlCustomField1;
        private Label label17;
        private TextBox GLAccountForOtherAmt4;
        private CheckBox EnableTaxAmt4;
        private CheckBox NAVGLAccountForTaxFromUserProfile;
        private CheckBox NAVGLAccountForTaxFromTaxRateMaster;
        private CheckBox MapUserNameToInvoiceDescription;
        private Label label18;
        private TextBox txtVATPostingGroup;
        private GroupBox grpBalAccountInfo;
        private ComboBox ddlBalAcctType;
        private ComboBox ddlBalAcctNumber;
        private Label label20;
        private Label label19;
        private GroupBox grpCarporateCardInfo;
        private ComboBox ddlCreditCardCompanyOptions;
        private CheckBox EnablePostingCreditCardExpenseToDiffCompany;
        private Label label21;
        private TextBox txtPostingDate;
        private Label label22;
        private TextBox txtDocDate;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MappingsNAV()
        {
            InitializeComponent();
        }

        private void BtnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void BtnSave_Click(object sender, System.EventArgs e)
        {
            Settings = new ProjectSettings();
            if (Global.Selection == 3 || Global.Selection == 9)
            {
                Settings.TRNValdeBexRefNo = false;
                Settings.TRNVendor = false;
                Settings.TRNComments = false;
                Settings.TRNCurrency = false;
                Settings.TRNExRate = false;
                Settings.HDRStartDate = false;
                Settings.HDREndDate = false;
                Settings.TRNExpenseDate = false;
                Settings.TRNExpenseDateGB = false;
                Settings.HDRUserInitials = false;
                Settings.HDRUserERPId = false;
                Settings.HDRUserERPName = false;
                Settings.HDRUserFirstName = false;
                Settings.HDRUserLastName = false;
                Settings.TRNCountry = false;
                Settings.TRNState = false;
                Settings.TRNCountryID = false;
                Settings.TRNStateErp = false;
                Settings.TRNCity = false;
                Settings.TRNExpenseType = false;
                Settings.TRNBPPurpose = false;
                foreach (string v in StaticSortedDescriptionList.GetAll().ToList())
                {
                    if (v.ToString().Trim() == "TRNValdeBexRefNo")
                    {
                        if (!listmemodest.Items.Contains("Expense Confirmation No"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNValdeBexRefNo");
                        }
                    }

                    if (v.ToString().Trim() == "TRNVendor")
                    {
                        if (!listmemodest.Items.Contains("Vendor"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNVendor");
                        }
                    }

                    if (v.ToString().Trim() == "TRNComment")
                    {
                        if (!listmemodest.Items.Contains("Comments"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNComment");
                        }
                    }

                    if (v.ToString().Trim() == "TRNCurrencyID")
                    {
                        if (!listmemodest.Items.Contains("Currency"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNCurrencyID");
                        }
                    }

                    if (v.ToString().Trim() == "TRNExRate")
                    {
                        if (!listmemodest.Items.Contains("Ex Rate"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNExRate");
                        }
                    }

                    if (v.ToString().Trim() == "HDRStartDate")
                    {
                        if (!listmemodest.Items.Contains("Report Start Date"))
                        {
                            StaticSortedDescriptionList.RemoveValue("HDRStartDate");
                        }
                    }

                    if (v.ToString().Trim() == "HDREndDate")
                    {
                        if (!listmemodest.Items.Contains("Report End Date"))
                        {
                            StaticSortedDescriptionList.RemoveValue("HDREndDate");
                        }
                    }

                    if (v.ToString().Trim() == "TRNExpenseDate")
                    {
                        if (!listmemodest.Items.Contains("Expense Date"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNExpenseDate");
                        }
                    }


                    if (v.ToString().Trim() == "TRNExpenseDateGB")
                    {
                        if (!listmemodest.Items.Contains("Expense Date GB"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNExpenseDateGB");
                        }
                    }

                    if (v.ToString().Trim() == "HDRUserInitials")
                    {
                        if (!listmemodest.Items.Contains("User Initials"))
                        {
                            StaticSortedDescriptionList.RemoveValue("HDRUserInitials");
                        }
                    }

                    if (v.ToString().Trim() == "HRDUserERPId")
                    {
                        if (!listmemodest.Items.Contains("User Code"))
                        {
                            StaticSortedDescriptionList.RemoveValue("HRDUserERPId");
                        }
                    }

                    if (v.ToString().Trim() == "HRDUserERPName")
                    {
                        if (!listmemodest.Items.Contains("Name"))
                        {
                            StaticSortedDescriptionList.RemoveValue("HRDUserERPName");
                        }
                    }

                    if (v.ToString().Trim() == "HRDUserFirstName")
                    {
                        if (!listmemodest.Items.Contains("First Name"))
                        {
                            StaticSortedDescriptionList.RemoveValue("HRDUserFirstName");
                        }
                    }

                    if (v.ToString().Trim() == "HRDUserLastName")
                    {
                        if (!listmemodest.Items.Contains("Last Name"))
                        {
                            StaticSortedDescriptionList.RemoveValue("HRDUserLastName");
                        }
                    }

                    if (v.ToString().Trim() == "TRNCountry")
                    {
                        if (!listmemodest.Items.Contains("Country"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNCountry");
                        }
                    }

                    if (v.ToString().Trim() == "TRNState")
                    {
                        if (!listmemodest.Items.Contains("State"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNState");
                        }
                    }

                    if (v.ToString().Trim() == "TRNCountryID")
                    {
                        if (!listmemodest.Items.Contains("Country Code"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNCountryID");
                        }
                    }

                    if (v.ToString().Trim() == "TRNStateErp")
                    {
                        if (!listmemodest.Items.Contains("State Code"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNStateErp");
                        }
                    }

                    if (v.ToString().Trim() == "TRNCity")
                    {
                        if (!listmemodest.Items.Contains("City"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNCity");
                        }
                    }

                    if (v.ToString().Trim() == "TRNExpenseType")
                    {
                        if (!listmemodest.Items.Contains("Expense Type"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNExpenseType");
                        }
                    }

                    if (v.ToString().Trim() == "TRNBPPurpose")
                    {
                        if (!listmemodest.Items.Contains("Business Purpose"))
                        {
                            StaticSortedDescriptionList.RemoveValue("TRNBPPurpose");
                        }
                    }
                }
            }
            else
            {
                Settings.Reset();
                StaticSortedDescriptionList.ClearAll();
            }

            foreach (object o in listmemodest.Items)
            {
                if (o.ToString().Trim() == "Expense Confirmation No")
                {
                    StaticSortedDescriptionList.AddValue("TRNValdeBexRefNo");
                    Settings.TRNValdeBexRefNo = true;
                }

                if (o.ToString().Trim() == "Vendor")
                {
                    StaticSortedDescriptionList.AddValue("TRNVendor");
                    Settings.TRNVendor = true;
                }

                if (o.ToString().Trim() == "Comments")
                {
                    StaticSortedDescriptionList.AddValue("TRNComment");
                    Settings.TRNComments = true;
                }

                if (o.ToString().Trim() == "Currency")
                {
                    StaticSortedDescriptionList.AddValue("TRNCurrencyID");
                    Settings.TRNCurrency = true;
                }

                if (o.ToString().Trim() == "Ex Rate")
                {
                    StaticSortedDescriptionList.AddValue("TRNExRate");
                    Settings.TRNExRate = true;
                }

                if (o.ToString().Trim() == "Report Start Date")
                {
                    StaticSortedDescriptionList.AddValue("HDRStartDate");
                    Settings.HDRStartDate = true;
                }

                if (o.ToString().Trim() == "Report End Date")
                {
                    StaticSortedDescriptionList.AddValue("HDREndDate");
                    Settings.HDREndDate = true;
                }

                if (o.ToString().Trim() == "Expense Date")
                {
                    StaticSortedDescriptionList.AddValue("TRNExpenseDate");
                    Settings.TRNExpenseDate = true;
                }

                if (o.ToString().Trim() == "Expense Date GB")
                {
                    StaticSortedDescriptionList.AddValue("TRNExpenseDateGB");
                    Settings.TRNExpenseDateGB = true;
                }

                if (o.ToString().Trim() == "User Initials")
                {
                    StaticSortedDescriptionList.AddValue("HDRUserInitials");
                    Settings.HDRUserInitials = true;
                }

                if (o.ToString().Trim() == "User Code")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserERPId");
                    Settings.HDRUserERPId = true;
                }

                if (o.ToString().Trim() == "Name")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserERPName");
                    Settings.HDRUserERPName = true;
                }

                if (o.ToString().Trim() == "First Name")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserFirstName");
                    Settings.HDRUserFirstName = true;
                }

                if (o.ToString().Trim() == "Last Name")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserLastName");
                    Settings.HDRUserLastName = true;
                }

                if (o.ToString().Trim() == "Country")    // Country as text
                {
                    StaticSortedDescriptionList.AddValue("TRNCountry");
                    Settings.TRNCountry = true;
                }

                if (o.ToString().Trim() == "State")    // State as text
                {
                    StaticSortedDescriptionList.AddValue("TRNState");
                    Settings.TRNState = true;
                }

                if (o.ToString().Trim() == "Country Code")
                {
                    StaticSortedDescriptionList.AddValue("TRNCountryID");
                    Settings.TRNCountryID = true;
                }

                if (o.ToString().Trim() == "State Code")
                {
                    StaticSortedDescriptionList.AddValue("TRNStateErp");
                    Settings.TRNStateErp = true;
                }

                if (o.ToString().Trim() == "City")    // City as text
                {
                    StaticSortedDescriptionList.AddValue("TRNCity");
                    Settings.TRNCity = true;
                }

                if (o.ToString().Trim() == "Expense Type")
                {
                    StaticSortedDescriptionList.AddValue("TRNExpenseType");
                    Settings.TRNExpenseType = true;
                }

                if (o.ToString().Trim() == "Business Purpose")
                {
                    StaticSortedDescriptionList.AddValue("TRNBPPurpose");
                    Settings.TRNBPPurpose = true;
                }
            }

            Settings.SortedDescriptionList = null;
            if (StaticSortedDescriptionList.CountAll() > 0)
            {
                string[] st1 = StaticSortedDescriptionList.GetAll().ToArray();
                StringCollection st = new StringCollection();
                st.AddRange(st1);
                Settings.SortedDescriptionList = st;
            }

            if (radioButtonNAV2009.Checked  && connectionURL.Text != null && connectionURL.Text.Trim().Length > 0)
                Settings.ValdeBex_NAVGLService_GLEntry_Service = connectionURL.Text.Trim();
            else if (radioButtonNAV2017.Checked && connectionURL.Text != null && connectionURL.Text.Trim().Length > 0)
                Settings.ValdeBex_NAVGLService_GLEntry_Service = connectionURL.Text.Trim();
            if (radioButtonNAVDny365.Checked  && connectionURL.Text != null && connectionURL.Text.Trim().Length > 0)
                Settings.ValdeBex_Dynamics365GLService_GLEntry_Service = connectionURL.Text.Trim();

            if (batchName.Text != null && batchName.Text.Trim().Length > 0)
                Settings.BatchName = batchName.Text.Trim();

            if (connectionUserName.Text != null && connectionUserName.Text.Trim().Length > 0)
                Settings.userName = connectionUserName.Text.Trim();

            if (connectionPassword.Text != null && connectionPassword.Text.Trim().Length > 0)
                Settings.password = connectionPassword.Text.Trim();

            if (serverName.Text != null && serverName.Text.Trim().Length > 0)
                Settings.serverName = serverName.Text.Trim();

            if (chkMemoFields.Checked)
                Settings.MapTRNMemo = true;
            else
                Settings.MapTRNMemo = false;

            if (EnableShipToOrder.Checked)
                Settings.NAVEnableShipToOrderAddress = true;
            else
                Settings.NAVEnableShipToOrderAddress = false;

            if (EnableTaxAmt1.Checked)
                Settings.NAVEnableOtherAmt1 = true;
            else
                Settings.NAVEnableOtherAmt1 = false;

            if (GLAccountForOtherAmt1.Text != null && GLAccountForOtherAmt1.Text.Trim().Length > 0)
                Settings.NAVGLAccountForOtherAmt1 = GLAccountForOtherAmt1.Text.Trim();
            else
                Settings.NAVGLAccountForOtherAmt1 = string.Empty;

            if (EnableTaxAmt2.Checked)
                Settings.NAVEnableOtherAmt2 = true;
            else
                Settings.NAVEnableOtherAmt2 = false;

            if (GLAccountForOtherAmt2.Text != null && GLAccountForOtherAmt2.Text.Trim().Length > 0)
                Settings.NAVGLAccountForOtherAmt2 = GLAccountForOtherAmt2.Text.Trim();
            else
                Settings.NAVGLAccountForOtherAmt2 = string.Empty;

            if (EnableTaxAmt3.Checked)
                Settings.NAVEnableOtherAmt3 = true;
            else
                Settings.NAVEnableOtherAmt3 = false;

            if (GLAccountForOtherAmt3.Text != null && GLAccountForOtherAmt3.Text.Trim().Length > 0)
                Settings.NAVGLAccountForOtherAmt3 = GLAccountForOtherAmt3.Text.Trim();
            else
                Settings.NAVGLAccountForOtherAmt3 = string.Empty;

            if (EnableTaxAmt4.Checked)
                Settings.NAVEnableOtherAmt4 = true;
            else
                Settings.NAVEnableOtherAmt4 = false;

            if (GLAccountForOtherAmt4.Text != null && GLAccountForOtherAmt4.Text.Trim().Length > 0)
                Settings.NAVGLAccountForOtherAmt4 = GLAccountForOtherAmt4.Text.Trim();
            else
                Settings.NAVGLAccountForOtherAmt4 = string.Empty;

            if (EnableDimension1.Checked && Dimension1.Text != null && Dimension1.Text.Trim().Length > 0)
            {
                Settings.NAVDimension1 = Dimension1.Text.Trim();
                Settings.NAVEnableDimension1 = true;
            }
            else
            {
                Settings.NAVDimension1 = string.Empty;
                Settings.NAVEnableDimension1 = false;
            }

            if (EnableDimension2.Checked && Dimension2.Text != null && Dimension2.Text.Trim().Length > 0)
            {
                Settings.NAVDimension2 = Dimension2.Text.Trim();
                Settings.NAVEnableDimension2 = true;
            }
            else
            {
                Settings.NAVDimension2 = string.Empty;
                Settings.NAVEnableDimension2 = false;
            }

            if (EnableDimension3.Checked && Dimension3.Text != null && Dimension3.Text.Trim().Length > 0)
            {
                Settings.NAVDimension3 = Dimension3.Text.Trim();
                Settings.NAVEnableDimension3 = true;
            }
            else
            {
                Settings.NAVDimension3 = string.Empty;
                Settings.NAVEnableDimension3 = false;
            }

            if (EnableDimension4.Checked && Dimension4.Text != null && Dimension4.Text.Trim().Length > 0)
            {
                Settings.NAVDimension4 = Dimension4.Text.Trim();
                Settings.NAVEnableDimension4 = true;
            }
            else
            {
                Settings.NAVDimension4 = string.Empty;
                Settings.NAVEnableDimension4 = false;
            }

            if (EnableDimension5.Checked && Dimension5.Text != null && Dimension5.Text.Trim().Length > 0)
            {
                Settings.NAVDimension5 = Dimension5.Text.Trim();
                Settings.NAVEnableDimension5 = true;
            }
            else
            {
                Settings.NAVDimension5 = string.Empty;
                Settings.NAVEnableDimension5 = false;
            }

            if (EnableDimension6.Checked && Dimension6.Text != null && Dimension6.Text.Trim().Length > 0)
            {
                Settings.NAVDimension6 = Dimension6.Text.Trim();
                Settings.NAVEnableDimension6 = true;
            }
            else
            {
                Settings.NAVDimension6 = string.Empty;
                Settings.NAVEnableDimension6 = false;
            }

            if (EnableDimension7.Checked && Dimension7.Text != null && Dimension7.Text.Trim().Length > 0)
            {
                Settings.NAVDimension7 = Dimension7.Text.Trim();
                Settings.NAVEnableDimension7 = true;
            }
            else
            {
                Settings.NAVDimension7 = string.Empty;
                Settings.NAVEnableDimension7 = false;
            }

            if (EnableDimension8.Checked && Dimension8.Text != null && Dimension8.Text.Trim().Length > 0)
            {
                Settings.NAVDimension8 = Dimension8.Text.Trim();
                Settings.NAVEnableDimension8 = true;
            }
            else
            {
                Settings.NAVDimension8 = string.Empty;
                Settings.NAVEnableDimension8 = false;
            }

            if (EnableJobNo.Checked && JobNo.Text != null && JobNo.Text.Trim().Length > 0)
            {
                Settings.NAVJobNo = JobNo.Text.Trim();
                Settings.NAVEnableJobNo = true;
            }
            else
            {
                Settings.NAVJobNo = string.Empty;
                Settings.NAVEnableJobNo = false;
            }

            if (EnableJobTask.Checked && JobTask.Text != null && JobTask.Text.Trim().Length > 0)
            {
                Settings.NAVJobTask = JobTask.Text.Trim();
                Settings.NAVEnableJobTask = true;
            }
            else
            {
                Settings.NAVJobTask = string.Empty;
                Settings.NAVEnableJobTask = false;
            }

            if (NAVCompInfoFromWeb.Checked)
                Settings.GPGetCompanyInfoFromWeb = true;
            else
                Settings.GPGetCompanyInfoFromWeb = false;

            if (NAVCreatePurchaseInvoice.Checked)
                Settings.NAVCreatePurchaseInvoice = true;
            else
                Settings.NAVCreatePurchaseInvoice = false;

            if (UseVendorPurchaseCode.Checked)
                Settings.UseVendorPurchaseCodeInsteadofGlAccount = true;
            else
                Settings.UseVendorPurchaseCodeInsteadofGlAccount = false;

            if (radioButtonNAV2009.Checked)
                Settings.NAVVersion = "2009-2016";
            if (radioButtonNAV2017.Checked)
                Settings.NAVVersion = "2017";
            if (radioButtonNAVDny365.Checked)
                Settings.NAVVersion = "Dynamics365";
            if (radioButtonODATA.Checked)
                Settings.Dynamics365IntegrationType = "ODATA";
            if (radioButtonSOAP.Checked)
                Settings.Dynamics365IntegrationType = "SOAP";

            if (EnableInterCompanyPosting.Checked)
                Settings.EnableInterCompanyPosting = true;
            else
                Settings.EnableInterCompanyPosting = false;

            if (EnableCustomField.Checked && txtCustomField.Text != null && txtCustomField.Text.Trim().Length > 0)
            {
                Settings.NAVCustomFieldVal = ddlCustomField1.Text;
                Settings.NAVEnableCustomField = true;
                Settings.NAVCustomFieldKey = txtCustomField.Text.Trim();
            }
            else
            {
                Settings.NAVCustomFieldVal = string.Empty;
                Settings.NAVEnableCustomField = false;
                Settings.NAVCustomFieldKey = string.Empty;
            }

            if (NAVGLAccountForTaxFromUserProfile.Checked)
                Settings.NAVGLAccountForTaxFromUserProfile = true;
            else
                Settings.NAVGLAccountForTaxFromUserProfile = false;

            if (NAVGLAccountForTaxFromTaxRateMaster.Checked)
                Settings.NAVGLAccountForTaxFromTaxRateMaster = true;
            else
                Settings.NAVGLAccountForTaxFromTaxRateMaster = false;

            if (MapUserNameToInvoiceDescription.Checked)
                Settings.MapUserNameToInvoiceDescription = true;
            else
                Settings.MapUserNameToInvoiceDescription = false;

            if (txtVATPostingGroup.Text != null && txtVATPostingGroup.Text.Trim().Length > 0)
                Settings.NAVDefaultVATProdPostingGroup = txtVATPostingGroup.Text.Trim();
            else
                Settings.NAVDefaultVATProdPostingGroup = string.Empty;

            if (ddlBalAcctType.Text != null && ddlBalAcctType.Text.Trim().Length > 0 && ddlBalAcctNumber.Text != null && ddlBalAcctNumber.Text.Trim().Length > 0)
            {
                Settings.DYN365BalAcctType = ddlBalAcctType.Text.Trim();
                Settings.DYN365BalAcctNo = ddlBalAcctNumber.Text.Trim();
            }
            else 
            {
                Settings.DYN365BalAcctType = string.Empty;
                Settings.DYN365BalAcctNo = string.Empty;
            }

            if (EnablePostingCreditCardExpenseToDiffCompany.Checked)
            {
                Settings.PostingCreditCardExpenseToDiffCompanyFieldVal = ddlCreditCardCompanyOptions.Text;
                Settings.EnablePostingCreditCardExpenseToDiffCompany = true;
            }
            else
            {
                Settings.PostingCreditCardExpenseToDiffCompanyFieldVal = string.Empty;
                Settings.EnablePostingCreditCardExpenseToDiffCompany = false;
            }

            if (txtPostingDate.Text != null && txtPostingDate.Text.Trim().Length > 0)
                Settings.NAVPostingDate = txtPostingDate.Text.Trim();
            else
                Settings.NAVPostingDate = string.Empty;

            if (txtDocDate.Text != null && txtDocDate.Text.Trim().Length > 0)
                Settings.NAVDocumentDate = txtDocDate.Text.Trim();
            else
                Settings.NAVDocumentDate = string.Empty;

            ProjectSettings.Default.Upgrade();
            ProjectSettings.Default.UpgradeRequired = false;
            ProjectSettings.Default.Save();
            Settings.UpgradeRequired = false;
            Settings.Save();
            ProjectSettings.Default.Reload();
        }

        private void MappingsNAV_Load(object sender, System.EventArgs e)
        {
            Settings = new ProjectSettings();
            this.listmemoSource.Items.Clear();
            StaticSortedDescriptionList.ClearAll();
            if (Settings.SortedDescriptionList != null && Settings.SortedDescriptionList.Count > 0)
                StaticSortedDescriptionList.AddAll(Settings.SortedDescriptionList.Cast<string>().ToList());

            foreach (string v in StaticSortedDescriptionList.GetAll())
            {
                if (v.ToString().Trim() == "TRNValdeBexRefNo")
                {
                    listmemodest.Items.Add("Expense Confirmation No");
                }

                if (v.ToString().Trim() == "TRNVendor")
                {
                    listmemodest.Items.Add("Vendor");
                }

                if (v.ToString().Trim() == "TRNComment")
                {
                    listmemodest.Items.Add("Comments");
                }

                if (v.ToString().Trim() == "TRNCurrencyID")
                {
                    listmemodest.Items.Add("Currency");
                }

                if (v.ToString().Trim() == "TRNExRate")
                {
                    listmemodest.Items.Add("Ex Rate");
                }

                if (v.ToString().Trim() == "HDRStartDate")
                {
                    listmemodest.Items.Add("Report Start Date");
                }

                if (v.ToString().Trim() == "HDREndDate")
                {
                    listmemodest.Items.Add("Report End Date");
                }

                if (v.ToString().Trim() == "TRNExpenseDate")
                {
                    listmemodest.Items.Add("Expense Date");
                }

                if (v.ToString().Trim() == "TRNExpenseDateGB")
                {
                    listmemodest.Items.Add("Expense Date GB");
                }

                if (v.ToString().Trim() == "HDRUserInitials")
                {
                    listmemodest.Items.Add("User Initials");
                }

                if (v.ToString().Trim() == "HRDUserERPId")
                {
                    listmemodest.Items.Add("User Code");
                }

                if (v.ToString().Trim() == "HRDUserERPName")
                {
                    listmemodest.Items.Add("Name");
                }

                if (v.ToString().Trim() == "HRDUserFirstName")
                {
                    listmemodest.Items.Add("First Name");
                }

                if (v.ToString().Trim() == "HRDUserLastName")
                {
                    listmemodest.Items.Add("Last Name");
                }

                if (v.ToString().Trim() == "TRNCountry")    // Country as Text
                {
                    listmemodest.Items.Add("Country");
                }

                if (v.ToString().Trim() == "TRNState")    // State as Text
                {
                    listmemodest.Items.Add("State");
                }

                if (v.ToString().Trim() == "TRNCountryID")
                {
                    listmemodest.Items.Add("Country Code");
                }

                if (v.ToString().Trim() == "TRNStateErp")
                {
                    listmemodest.Items.Add("State Code");
                }

                if (v.ToString().Trim() == "TRNCity")    // City as Text
                {
                    listmemodest.Items.Add("City");
                }

                if (v.ToString().Trim() == "TRNExpenseType")
                {
                    listmemodest.Items.Add("Expense Type");
                }

                if (v.ToString().Trim() == "TRNBPPurpose")
                {
                    listmemodest.Items.Add("Business Purpose");
                }
            }

            if (!Settings.TRNValdeBexRefNo)
                listmemoSource.Items.Add("Expense Confirmation No");

            if (!Settings.TRNVendor)
                listmemoSource.Items.Add("Vendor");

            if (!Settings.TRNComments)
                listmemoSource.Items.Add("Comments");

            if (!Settings.TRNCurrency)
                listmemoSource.Items.Add("Currency");

            if (!Settings.TRNExRate)
                listmemoSource.Items.Add("Ex Rate");

            if (!Settings.HDRStartDate)
                listmemoSource.Items.Add("Report Start Date");

            if (!Settings.HDREndDate)
                listmemoSource.Items.Add("Report End Date");

            if (!Settings.TRNExpenseDate)
                listmemoSource.Items.Add("Expense Date");

            if (!Settings.TRNExpenseDateGB)
                listmemoSource.Items.Add("Expense Date GB");

            if (!Settings.HDRUserInitials)
                listmemoSource.Items.Add("User Initials");

            if (!Settings.HDRUserERPName)
                listmemoSource.Items.Add("Name");

            if (!Settings.HDRUserFirstName)
                listmemoSource.Items.Add("First Name");

            if (!Settings.HDRUserLastName)
                listmemoSource.Items.Add("Last Name");

            if (!Settings.HDRUserERPId)
                listmemoSource.Items.Add("User Code");

            if (!Settings.TRNCountryID)
                listmemoSource.Items.Add("Country Code");

            if (!Settings.TRNStateErp)
                listmemoSource.Items.Add("State Code");

            if (!Settings.TRNCountry)
                listmemoSource.Items.Add("Country");

            if (!Settings.TRNState)
                listmemoSource.Items.Add("State");

            if (!Settings.TRNCity)
                listmemoSource.Items.Add("City");

            if (!Settings.TRNExpenseType)
                listmemoSource.Items.Add("Expense Type");

            if (!Settings.TRNBPPurpose)
                listmemoSource.Items.Add("Business Purpose");


         if( Settings.NAVVersion == "Dynamics365" && Settings.ValdeBex_Dynamics365GLService_GLEntry_Service.ToString() != null && Settings.ValdeBex_Dynamics365GLService_GLEntry_Service.ToString().Trim().Length > 0)
                connectionURL.Text =Settings.ValdeBex_Dynamics365GLService_GLEntry_Service.ToString();
            else if (Settings.ValdeBex_NAVGLService_GLEntry_Service.ToString() != null && Settings.ValdeBex_NAVGLService_GLEntry_Service.ToString().Trim().Length > 0)
                connectionURL.Text = Settings.ValdeBex_NAVGLService_GLEntry_Service.ToString();


            if (Settings.BatchName.ToString() != null && Settings.BatchName.ToString().Trim().Length > 0)
                batchName.Text = Settings.BatchName.ToString();

            if (Settings.userName.ToString() != null && Settings.userName.ToString().Trim().Length > 0)
                connectionUserName.Text = Settings.userName.ToString();

            if (Settings.password.ToString() != null && Settings.password.ToString().Trim().Length > 0)
                connectionPassword.Text = Settings.password.ToString();

            if (Settings.serverName.ToString() != null && Settings.serverName.ToString().Trim().Length > 0)
                serverName.Text = Settings.serverName.ToString();

            if (Settings.MapTRNMemo)
                chkMemoFields.Checked = true;
            else
                chkMemoFields.Checked = false;

            if (Settings.NAVEnableShipToOrderAddress)
                EnableShipToOrder.Checked = true;
            else
                EnableShipToOrder.Checked = false;

            if (Settings.NAVEnableOtherAmt1)
                EnableTaxAmt1.Checked = true;
            else
                EnableTaxAmt1.Checked = false;

            if (Settings.NAVGLAccountForOtherAmt1.ToString() != null && Settings.NAVGLAccountForOtherAmt1.ToString().Trim().Length > 0)
                GLAccountForOtherAmt1.Text = Settings.NAVGLAccountForOtherAmt1.ToString();

            if (Settings.NAVEnableOtherAmt2)
                EnableTaxAmt2.Checked = true;
            else
                EnableTaxAmt2.Checked = false;

            if (Settings.NAVGLAccountForOtherAmt2.ToString() != null && Settings.NAVGLAccountForOtherAmt2.ToString().Trim().Length > 0)
                GLAccountForOtherAmt2.Text = Settings.NAVGLAccountForOtherAmt2.ToString();

            if (Settings.NAVEnableOtherAmt3)
                EnableTaxAmt3.Checked = true;
            else
                EnableTaxAmt3.Checked = false;

            if (Settings.NAVGLAccountForOtherAmt3.ToString() != null && Settings.NAVGLAccountForOtherAmt3.ToString().Trim().Length > 0)
                GLAccountForOtherAmt3.Text = Settings.NAVGLAccountForOtherAmt3.ToString();

            if (Settings.NAVEnableOtherAmt4)
                EnableTaxAmt4.Checked = true;
            else
                EnableTaxAmt4.Checked = false;

            if (Settings.NAVGLAccountForOtherAmt4.ToString() != null && Settings.NAVGLAccountForOtherAmt4.ToString().Trim().Length > 0)
                GLAccountForOtherAmt4.Text = Settings.NAVGLAccountForOtherAmt4.ToString();

            if (Settings.NAVEnableDimension1)
                EnableDimension1.Checked = true;
            else
                EnableDimension1.Checked = false;

            if (Settings.NAVEnableDimension2)
                EnableDimension2.Checked = true;
            else
                EnableDimension2.Checked = false;

            if (Settings.NAVDimension1 != null && Settings.NAVDimension1.ToString().Trim().Length > 0)
                Dimension1.Text = Settings.NAVDimension1.ToString();

            if (Settings.NAVDimension2 != null && Settings.NAVDimension2.ToString().Trim().Length > 0)
                Dimension2.Text = Settings.NAVDimension2.ToString();

            if (Settings.NAVEnableDimension3)
                EnableDimension3.Checked = true;
            else
                EnableDimension3.Checked = false;

            if (Settings.NAVEnableDimension4)
                EnableDimension4.Checked = true;
            else
                EnableDimension4.Checked = false;

            if (Settings.NAVDimension3 != null && Settings.NAVDimension3.ToString().Trim().Length > 0)
                Dimension3.Text = Settings.NAVDimension3.ToString();

            if (Settings.NAVDimension4 != null && Settings.NAVDimension4.ToString().Trim().Length > 0)
                Dimension4.Text = Settings.NAVDimension4.ToString();

            if (Settings.NAVEnableDimension5)
                EnableDimension5.Checked = true;
            else
                EnableDimension5.Checked = false;

            if (Settings.NAVEnableDimension6)
                EnableDimension6.Checked = true;
            else
                EnableDimension6.Checked = false;

            if (Settings.NAVDimension5 != null && Settings.NAVDimension5.ToString().Trim().Length > 0)
                Dimension5.Text = Settings.NAVDimension5.ToString();

            if (Settings.NAVDimension6 != null && Settings.NAVDimension6.ToString().Trim().Length > 0)
                Dimension6.Text = Settings.NAVDimension6.ToString();

            if (Settings.NAVEnableDimension7)
                EnableDimension7.Checked = true;
            else
                EnableDimension7.Checked = false;

            if (Settings.NAVEnableDimension8)
                EnableDimension8.Checked = true;
            else
                EnableDimension8.Checked = false;

            if (Settings.NAVDimension7 != null && Settings.NAVDimension7.ToString().Trim().Length > 0)
                Dimension7.Text = Settings.NAVDimension7.ToString();

            if (Settings.NAVDimension8 != null && Settings.NAVDimension8.ToString().Trim().Length > 0)
                Dimension8.Text = Settings.NAVDimension8.ToString();

            if (Settings.NAVEnableJobNo)
                EnableJobNo.Checked = true;
            else
                EnableJobNo.Checked = false;

            if (Settings.NAVJobNo != null && Settings.NAVJobNo.ToString().Trim().Length > 0)
                JobNo.Text = Settings.NAVJobNo.ToString();

            if (Settings.NAVEnableJobTask)
                EnableJobTask.Checked = true;
            else
                EnableJobTask.Checked = false;

            if (Settings.NAVJobTask != null && Settings.NAVJobTask.ToString().Trim().Length > 0)
                JobTask.Text = Settings.NAVJobTask.ToString();

            if (Settings.GPGetCompanyInfoFromWeb)
                NAVCompInfoFromWeb.Checked = true;

            if (Settings.NAVCreatePurchaseInvoice)
                NAVCreatePurchaseInvoice.Checked = true;

            if (Settings.UseVendorPurchaseCodeInsteadofGlAccount)
                UseVendorPurchaseCode.Checked = true;
            else
                UseVendorPurchaseCode.Checked = false;

            if (Settings.NAVVersion != null && Settings.NAVVersion.Equals("2009-2016"))
                radioButtonNAV2009.Checked = true;

            if (Settings.NAVVersion != null && Settings.NAVVersion.Equals("2017"))
                radioButtonNAV2017.Checked = true;

            if (Settings.NAVVersion != null && Settings.NAVVersion.Equals("Dynamics365"))
                radioButtonNAVDny365.Checked = true;

            if (Settings.Dynamics365IntegrationType != null && Settings.Dynamics365IntegrationType.Equals("SOAP"))
                radioButtonSOAP.Checked = true;

            if (Settings.Dynamics365IntegrationType != null && Settings.Dynamics365IntegrationType.Equals("ODATA"))
                radioButtonODATA.Checked = true;
            if (Settings.EnableInterCompanyPosting)
            {
                EnableInterCompanyPosting.Checked = true;
            }
            else
            {
                EnableInterCompanyPosting.Checked = false;
            }

            if (Settings.NAVEnableCustomField)
                EnableCustomField.Checked = true;
            else
                EnableCustomField.Checked = false;

            if (Settings.NAVCustomFieldKey != null && Settings.NAVCustomFieldKey.ToString().Trim().Length > 0)
            {
                txtCustomField.Text = Settings.NAVCustomFieldKey.ToString();
            }

            if (Settings.NAVCustomFieldVal != null && Settings.NAVCustomFieldVal.ToString().Trim().Length > 0)
            {
                ddlCustomField1.Text = Settings.NAVCustomFieldVal.ToString();
            }

            if (Settings.NAVGLAccountForTaxFromUserProfile)
                NAVGLAccountForTaxFromUserProfile.Checked = true;
            else
                NAVGLAccountForTaxFromUserProfile.Checked = false;

            if (Settings.NAVGLAccountForTaxFromTaxRateMaster)
                NAVGLAccountForTaxFromTaxRateMaster.Checked = true;
            else
                NAVGLAccountForTaxFromTaxRateMaster.Checked = false;

            if (Settings.MapUserNameToInvoiceDescription)
                MapUserNameToInvoiceDescription.Checked = true;
            else
                MapUserNameToInvoiceDescription.Checked = false;

            if (Settings.NAVGLAccountForTaxFromTaxRateMaster || Settings.NAVGLAccountForTaxFromUserProfile )
            {
                GLAccountForOtherAmt1.ReadOnly = true;
                GLAccountForOtherAmt2.ReadOnly = true;
                GLAccountForOtherAmt3.ReadOnly = true;
                GLAccountForOtherAmt4.ReadOnly = true;
            }
            else
            {
                GLAccountForOtherAmt1.ReadOnly = false;
                GLAccountForOtherAmt2.ReadOnly = false;
                GLAccountForOtherAmt3.ReadOnly = false;
                GLAccountForOtherAmt4.ReadOnly = false;
            }

            if (Settings.NAVDefaultVATProdPostingGroup.ToString() != null && Settings.NAVDefaultVATProdPostingGroup.ToString().Trim().Length > 0)
            {
                txtVATPostingGroup.Text = Settings.NAVDefaultVATProdPostingGroup.ToString();
            }

            if (NAVCreatePurchaseInvoice.Checked)
            {
                grpBalAccountInfo.Visible = false;
            }
            else
            {
                grpBalAccountInfo.Visible = true;
            }
            if (Settings.DYN365BalAcctType != null && Settings.DYN365BalAcctType.ToString().Trim().Length > 0)
            {
                ddlBalAcctType.Text = Settings.DYN365BalAcctType.ToString();
            }

            if (Settings.DYN365BalAcctNo != null && Settings.DYN365BalAcctNo.ToString().Trim().Length > 0)
            {
                ddlBalAcctNumber.Text = Settings.DYN365BalAcctNo.ToString();
            }

            if (Settings.NAVVersion == "2017")
                grpCarporateCardInfo.Visible = true;
            else
                grpCarporateCardInfo.Visible = false;

            if (Settings.EnablePostingCreditCardExpenseToDiffCompany)
                EnablePostingCreditCardExpenseToDiffCompany.Checked = true;
            else
                EnablePostingCreditCardExpenseToDiffCompany.Checked = false;

            if (Settings.PostingCreditCardExpenseToDiffCompanyFieldVal != null && Settings.PostingCreditCardExpenseToDiffCompanyFieldVal.ToString().Trim().Length > 0)
                ddlCreditCardCompanyOptions.Text = Settings.PostingCreditCardExpenseToDiffCompanyFieldVal.ToString();

            if (Settings.NAVPostingDate.ToString() != null && Settings.NAVPostingDate.ToString().Trim().Length > 0)
                txtPostingDate.Text = Settings.NAVPostingDate.ToString();

            if (Settings.NAVDocumentDate.ToString() != null && Settings.NAVDocumentDate.ToString().Trim().Length > 0)
                txtDocDate.Text = Settings.NAVDocumentDate.ToString();
        }

        private void BtnaddMemo_Click(object sender, System.EventArgs e)
        {
            ArrayList arr = new ArrayList();
            if (listmemoSource.SelectedItems.Count > 0)
            {
                foreach (object o in listmemoSource.SelectedItems)
                {
                    if (!listmemodest.Items.Contains(o))
                    {
                        listmemodest.Items.Add(o);
                        arr.Add(o);
                    }
                }
                foreach (object obj in arr)
                    listmemoSource.Items.Remove(obj);

                listmemoSource.ClearSelected();
            }
        }

        private void BtnRemoveMemo_Click(object sender, System.EventArgs e)
        {
            ArrayList arr = new ArrayList();
            if (listmemodest.SelectedItems.Count > 0)
            {
                foreach (object o in listmemodest.SelectedItems)
                {
                    if (!listmemoSource.Items.Contains(o))
                    {
                        listmemoSource.Items.Add(o);
                        arr.Add(o);
                    }
                }
                foreach (object obj in arr)
                    listmemodest.Items.Remove(obj);
                listmemodest.ClearSelected();
            }
        }

        private void label8_Click(object sender, System.EventArgs e)
        {

        }

        private void postingAccount2_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void NAVCompInfoFromWeb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NAVCompInfoFromWeb.Checked)
            {
                connectionURL.ReadOnly = true;
            }
            else
            {
                connectionURL.ReadOnly = false;
            }
        }

        private void NAVGLAccountForTaxFromTaxRateMaster_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NAVGLAccountForTaxFromTaxRateMaster.Checked)
            {
                GLAccountForOtherAmt1.ReadOnly = true;
                GLAccountForOtherAmt2.ReadOnly = true;
                GLAccountForOtherAmt3.ReadOnly = true;
                GLAccountForOtherAmt4.ReadOnly = true;

                GLAccountForOtherAmt1.Text = "";
                GLAccountForOtherAmt2.Text = "";
                GLAccountForOtherAmt3.Text = "";
                GLAccountForOtherAmt4.Text = "";

                NAVGLAccountForTaxFromUserProfile.Checked = false;
            }
            else if(!NAVGLAccountForTaxFromTaxRateMaster.Checked && NAVGLAccountForTaxFromUserProfile.Checked) 
            {
                GLAccountForOtherAmt1.ReadOnly = true;
                GLAccountForOtherAmt2.ReadOnly = true;
                GLAccountForOtherAmt3.ReadOnly = true;
                GLAccountForOtherAmt4.ReadOnly = true;

                GLAccountForOtherAmt1.Text = "";
                GLAccountForOtherAmt2.Text = "";
                GLAccountForOtherAmt3.Text = "";
                GLAccountForOtherAmt4.Text = "";
            }
            else
            {
                GLAccountForOtherAmt1.ReadOnly = false;
                GLAccountForOtherAmt2.ReadOnly = false;
                GLAccountForOtherAmt3.ReadOnly = false;
                GLAccountForOtherAmt4.ReadOnly = false;
            }
        }

        private void NAVGLAccountForTaxFromUserProfile_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NAVGLAccountForTaxFromUserProfile.Checked)
            {
                GLAccountForOtherAmt1.ReadOnly = true;
                GLAccountForOtherAmt2.ReadOnly = true;
                GLAccountForOtherAmt3.ReadOnly = true;
                GLAccountForOtherAmt4.ReadOnly = true;

                GLAccountForOtherAmt1.Text = "";
                GLAccountForOtherAmt2.Text = "";
                GLAccountForOtherAmt3.Text = "";
                GLAccountForOtherAmt4.Text = "";

                NAVGLAccountForTaxFromTaxRateMaster.Checked = false;
            }
            else if(!NAVGLAccountForTaxFromUserProfile.Checked && NAVGLAccountForTaxFromTaxRateMaster.Checked)
            {
                GLAccountForOtherAmt1.ReadOnly = true;
                GLAccountForOtherAmt2.ReadOnly = true;
                GLAccountForOtherAmt3.ReadOnly = true;
                GLAccountForOtherAmt4.ReadOnly = true;

                GLAccountForOtherAmt1.Text = "";
                GLAccountForOtherAmt2.Text = "";
                GLAccountForOtherAmt3.Text = "";
                GLAccountForOtherAmt4.Text = "";
            }
            else
            {
                GLAccountForOtherAmt1.ReadOnly = false;
                GLAccountForOtherAmt2.ReadOnly = false;
                GLAccountForOtherAmt3.ReadOnly = false;
                GLAccountForOtherAmt4.ReadOnly = false;
            }
        }

        private void radioButtonNAVDny365_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void NAVCreatePurchaseInvoice_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NAVCreatePurchaseInvoice.Checked)
            {
                grpBalAccountInfo.Visible = false;
            }
            else
            {
                grpBalAccountInfo.Visible = true;
            }
        }

        private void groupBox15_Enter(object sender, System.EventArgs e)
        {

        }

        private void radioButtonNAV2017_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonNAV2017.Checked)
            {
                grpCarporateCardInfo.Visible = true;
            }
            else
            {
                grpCarporateCardInfo.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MappingsNAV));
            this.chkMemoFields = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.listmemoSource = new System.Windows.Forms.ListBox();
            this.BtnRemoveMemo = new System.Windows.Forms.Button();
            this.BtnaddMemo = new System.Windows.Forms.Button();
            this.listmemodest = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.connectionURL = new System.Windows.Forms.TextBox();
            this.batchName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Dimension1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Dimension2 = new System.Windows.Forms.ComboBox();
            this.EnableDimension1 = new System.Windows.Forms.CheckBox();
            this.EnableDimension2 = new System.Windows.Forms.CheckBox();
            this.EnableShipToOrder = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.EnableTaxAmt1 = new System.Windows.Forms.CheckBox();
            this.GLAccountForOtherAmt1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.GLAccountForOtherAmt2 = new System.Windows.Forms.TextBox();
            this.EnableTaxAmt2 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.GLAccountForOtherAmt3 = new System.Windows.Forms.TextBox();
            this.EnableTaxAmt3 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.EnableDimension3 = new System.Windows.Forms.CheckBox();
            this.Dimension3 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Dimension4 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EnableDimension4 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.serverName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.connectionPassword = new System.Windows.Forms.TextBox();
            this.connectionUserName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.NAVCompInfoFromWeb = new System.Windows.Forms.CheckBox();
            this.EnableDimension5 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Dimension8 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.EnableDimension8 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Dimension6 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.EnableDimension6 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Dimension5 = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.EnableDimension7 = new System.Windows.Forms.CheckBox();
            this.Dimension7 = new System.Windows.Forms.ComboBox();
            this.NAVCreatePurchaseInvoice = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.EnableJobNo = new System.Windows.Forms.CheckBox();
            this.JobNo = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.EnableJobTask = new System.Windows.Forms.CheckBox();
            this.JobTask = new System.Windows.Forms.ComboBox();
            this.UseVendorPurchaseCode = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButtonNAVDny365 = new System.Windows.Forms.RadioButton();
            this.radioButtonNAV2009 = new System.Windows.Forms.RadioButton();
            this.radioButtonNAV2017 = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButtonSOAP = new System.Windows.Forms.RadioButton();
            this.radioButtonODATA = new System.Windows.Forms.RadioButton();
            this.EnableInterCompanyPosting = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtCustomField = new System.Windows.Forms.TextBox();
            this.EnableCustomField = new System.Windows.Forms.CheckBox();
            this.ddlCustomField1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.GLAccountForOtherAmt4 = new System.Windows.Forms.TextBox();
            this.EnableTaxAmt4 = new System.Windows.Forms.CheckBox();
            this.NAVGLAccountForTaxFromUserProfile = new System.Windows.Forms.CheckBox();
            this.NAVGLAccountForTaxFromTaxRateMaster = new System.Windows.Forms.CheckBox();
            this.MapUserNameToInvoiceDescription = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtVATPostingGroup = new System.Windows.Forms.TextBox();
            this.grpBalAccountInfo = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ddlBalAcctType = new System.Windows.Forms.ComboBox();
            this.ddlBalAcctNumber = new System.Windows.Forms.ComboBox();
            this.grpCarporateCardInfo = new System.Windows.Forms.GroupBox();
            this.ddlCreditCardCompanyOptions = new System.Windows.Forms.ComboBox();
            this.EnablePostingCreditCardExpenseToDiffCompany = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPostingDate = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDocDate = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.grpBalAccountInfo.SuspendLayout();
            this.grpCarporateCardInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkMemoFields
            // 
            this.chkMemoFields.AutoSize = true;
            this.chkMemoFields.Checked = true;
            this.chkMemoFields.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMemoFields.Location = new System.Drawing.Point(228, 21);
            this.chkMemoFields.Name = "chkMemoFields";
            this.chkMemoFields.Size = new System.Drawing.Size(79, 17);
            this.chkMemoFields.TabIndex = 0;
            this.chkMemoFields.Text = "Description";
            this.chkMemoFields.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-248, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Quick Book";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(209, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Field Mapping";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(210, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "ValdeBex(Transaction)";
            // 
            // BtnSave
            // 
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSave.Location = new System.Drawing.Point(380, 664);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(82, 22);
            this.BtnSave.TabIndex = 5;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnExit.Location = new System.Drawing.Point(474, 664);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(82, 22);
            this.BtnExit.TabIndex = 6;
            this.BtnExit.Text = "E&xit";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // listmemoSource
            // 
            this.listmemoSource.FormattingEnabled = true;
            this.listmemoSource.Items.AddRange(new object[] {
            "Reviewed By",
            "Review Date",
            "Review Comments",
            "Travel Type",
            "Vendor",
            "Comments",
            "Receipt",
            "Expense Date",
            "Amount",
            "Currency",
            "Ex Rate",
            "USD",
            "Report End Date",
            "Report Start Date"});
            this.listmemoSource.Location = new System.Drawing.Point(19, 39);
            this.listmemoSource.Name = "listmemoSource";
            this.listmemoSource.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listmemoSource.Size = new System.Drawing.Size(145, 225);
            this.listmemoSource.TabIndex = 7;
            // 
            // BtnRemoveMemo
            // 
            this.BtnRemoveMemo.Location = new System.Drawing.Point(224, 165);
            this.BtnRemoveMemo.Name = "BtnRemoveMemo";
            this.BtnRemoveMemo.Size = new System.Drawing.Size(36, 22);
            this.BtnRemoveMemo.TabIndex = 11;
            this.BtnRemoveMemo.Text = "<<";
            this.BtnRemoveMemo.UseVisualStyleBackColor = true;
            this.BtnRemoveMemo.Click += new System.EventHandler(this.BtnRemoveMemo_Click);
            // 
            // BtnaddMemo
            // 
            this.BtnaddMemo.Location = new System.Drawing.Point(224, 125);
            this.BtnaddMemo.Name = "BtnaddMemo";
            this.BtnaddMemo.Size = new System.Drawing.Size(36, 22);
            this.BtnaddMemo.TabIndex = 10;
            this.BtnaddMemo.Text = ">>";
            this.BtnaddMemo.UseVisualStyleBackColor = true;
            this.BtnaddMemo.Click += new System.EventHandler(this.BtnaddMemo_Click);
            // 
            // listmemodest
            // 
            this.listmemodest.FormattingEnabled = true;
            this.listmemodest.Location = new System.Drawing.Point(319, 35);
            this.listmemodest.Name = "listmemodest";
            this.listmemodest.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listmemodest.Size = new System.Drawing.Size(129, 225);
            this.listmemodest.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(16, 307);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "NAV Connection URL";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(357, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "NAV";
            // 
            // connectionURL
            // 
            this.connectionURL.Location = new System.Drawing.Point(19, 279);
            this.connectionURL.Name = "connectionURL";
            this.connectionURL.Size = new System.Drawing.Size(429, 20);
            this.connectionURL.TabIndex = 28;
            // 
            // batchName
            // 
            this.batchName.Location = new System.Drawing.Point(18, 373);
            this.batchName.Name = "batchName";
            this.batchName.Size = new System.Drawing.Size(89, 20);
            this.batchName.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 396);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 16);
            this.label2.TabIndex = 30;
            this.label2.Text = "Batch Name";
            // 
            // Dimension1
            // 
            this.Dimension1.FormattingEnabled = true;
            this.Dimension1.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension1.Location = new System.Drawing.Point(70, 20);
            this.Dimension1.Name = "Dimension1";
            this.Dimension1.Size = new System.Drawing.Size(121, 21);
            this.Dimension1.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(76, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 16);
            this.label7.TabIndex = 34;
            // 
            // Dimension2
            // 
            this.Dimension2.FormattingEnabled = true;
            this.Dimension2.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension2.Location = new System.Drawing.Point(79, 22);
            this.Dimension2.Name = "Dimension2";
            this.Dimension2.Size = new System.Drawing.Size(121, 21);
            this.Dimension2.TabIndex = 33;
            // 
            // EnableDimension1
            // 
            this.EnableDimension1.AutoSize = true;
            this.EnableDimension1.Location = new System.Drawing.Point(6, 22);
            this.EnableDimension1.Name = "EnableDimension1";
            this.EnableDimension1.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension1.TabIndex = 35;
            this.EnableDimension1.Text = "Enable";
            this.EnableDimension1.UseVisualStyleBackColor = true;
            // 
            // EnableDimension2
            // 
            this.EnableDimension2.AutoSize = true;
            this.EnableDimension2.Location = new System.Drawing.Point(15, 22);
            this.EnableDimension2.Name = "EnableDimension2";
            this.EnableDimension2.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension2.TabIndex = 36;
            this.EnableDimension2.Text = "Enable";
            this.EnableDimension2.UseVisualStyleBackColor = true;
            // 
            // EnableShipToOrder
            // 
            this.EnableShipToOrder.AutoSize = true;
            this.EnableShipToOrder.Location = new System.Drawing.Point(474, 592);
            this.EnableShipToOrder.Name = "EnableShipToOrder";
            this.EnableShipToOrder.Size = new System.Drawing.Size(250, 17);
            this.EnableShipToOrder.TabIndex = 37;
            this.EnableShipToOrder.Text = "Map User Code to Ship To Order Address Code";
            this.EnableShipToOrder.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Dimension2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.EnableDimension2);
            this.groupBox1.Location = new System.Drawing.Point(698, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 55);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dimension 2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EnableDimension1);
            this.groupBox2.Controls.Add(this.Dimension1);
            this.groupBox2.Location = new System.Drawing.Point(475, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(203, 54);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dimension 1";
            // 
            // EnableTaxAmt1
            // 
            this.EnableTaxAmt1.AutoSize = true;
            this.EnableTaxAmt1.Location = new System.Drawing.Point(475, 468);
            this.EnableTaxAmt1.Name = "EnableTaxAmt1";
            this.EnableTaxAmt1.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt1.TabIndex = 40;
            this.EnableTaxAmt1.Text = "Enable Tax Amt 1";
            this.EnableTaxAmt1.UseVisualStyleBackColor = true;
            // 
            // GLAccountForOtherAmt1
            // 
            this.GLAccountForOtherAmt1.Location = new System.Drawing.Point(770, 466);
            this.GLAccountForOtherAmt1.Name = "GLAccountForOtherAmt1";
            this.GLAccountForOtherAmt1.Size = new System.Drawing.Size(155, 20);
            this.GLAccountForOtherAmt1.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(632, 469);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "GL Account For Tax Amt 1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(631, 495);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(133, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "GL Account For Tax Amt 2";
            // 
            // GLAccountForOtherAmt2
            // 
            this.GLAccountForOtherAmt2.Location = new System.Drawing.Point(770, 492);
            this.GLAccountForOtherAmt2.Name = "GLAccountForOtherAmt2";
            this.GLAccountForOtherAmt2.Size = new System.Drawing.Size(154, 20);
            this.GLAccountForOtherAmt2.TabIndex = 44;
            // 
            // EnableTaxAmt2
            // 
            this.EnableTaxAmt2.AutoSize = true;
            this.EnableTaxAmt2.Location = new System.Drawing.Point(474, 494);
            this.EnableTaxAmt2.Name = "EnableTaxAmt2";
            this.EnableTaxAmt2.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt2.TabIndex = 43;
            this.EnableTaxAmt2.Text = "Enable Tax Amt 2";
            this.EnableTaxAmt2.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(631, 518);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "GL Account For Tax Amt 3";
            // 
            // GLAccountForOtherAmt3
            // 
            this.GLAccountForOtherAmt3.Location = new System.Drawing.Point(770, 515);
            this.GLAccountForOtherAmt3.Name = "GLAccountForOtherAmt3";
            this.GLAccountForOtherAmt3.Size = new System.Drawing.Size(154, 20);
            this.GLAccountForOtherAmt3.TabIndex = 47;
            // 
            // EnableTaxAmt3
            // 
            this.EnableTaxAmt3.AutoSize = true;
            this.EnableTaxAmt3.Location = new System.Drawing.Point(474, 517);
            this.EnableTaxAmt3.Name = "EnableTaxAmt3";
            this.EnableTaxAmt3.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt3.TabIndex = 46;
            this.EnableTaxAmt3.Text = "Enable Tax Amt 3";
            this.EnableTaxAmt3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.EnableDimension3);
            this.groupBox3.Controls.Add(this.Dimension3);
            this.groupBox3.Location = new System.Drawing.Point(475, 89);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(203, 54);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dimension 3";
            // 
            // EnableDimension3
            // 
            this.EnableDimension3.AutoSize = true;
            this.EnableDimension3.Location = new System.Drawing.Point(6, 22);
            this.EnableDimension3.Name = "EnableDimension3";
            this.EnableDimension3.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension3.TabIndex = 35;
            this.EnableDimension3.Text = "Enable";
            this.EnableDimension3.UseVisualStyleBackColor = true;
            // 
            // Dimension3
            // 
            this.Dimension3.FormattingEnabled = true;
            this.Dimension3.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension3.Location = new System.Drawing.Point(70, 20);
            this.Dimension3.Name = "Dimension3";
            this.Dimension3.Size = new System.Drawing.Size(121, 21);
            this.Dimension3.TabIndex = 31;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Dimension4);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.EnableDimension4);
            this.groupBox4.Location = new System.Drawing.Point(699, 88);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(209, 55);
            this.groupBox4.TabIndex = 49;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dimension 4";
            // 
            // Dimension4
            // 
            this.Dimension4.FormattingEnabled = true;
            this.Dimension4.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension4.Location = new System.Drawing.Point(79, 22);
            this.Dimension4.Name = "Dimension4";
            this.Dimension4.Size = new System.Drawing.Size(121, 21);
            this.Dimension4.TabIndex = 33;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(76, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 16);
            this.label11.TabIndex = 34;
            // 
            // EnableDimension4
            // 
            this.EnableDimension4.AutoSize = true;
            this.EnableDimension4.Location = new System.Drawing.Point(15, 22);
            this.EnableDimension4.Name = "EnableDimension4";
            this.EnableDimension4.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension4.TabIndex = 36;
            this.EnableDimension4.Text = "Enable";
            this.EnableDimension4.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(18, 354);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 16);
            this.label12.TabIndex = 56;
            this.label12.Text = "Domain";
            // 
            // serverName
            // 
            this.serverName.Location = new System.Drawing.Point(18, 331);
            this.serverName.Name = "serverName";
            this.serverName.Size = new System.Drawing.Size(96, 20);
            this.serverName.TabIndex = 55;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(296, 354);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 16);
            this.label13.TabIndex = 54;
            this.label13.Text = "Password";
            // 
            // connectionPassword
            // 
            this.connectionPassword.Location = new System.Drawing.Point(299, 331);
            this.connectionPassword.Name = "connectionPassword";
            this.connectionPassword.PasswordChar = '*';
            this.connectionPassword.Size = new System.Drawing.Size(143, 20);
            this.connectionPassword.TabIndex = 53;
            // 
            // connectionUserName
            // 
            this.connectionUserName.Location = new System.Drawing.Point(132, 331);
            this.connectionUserName.Name = "connectionUserName";
            this.connectionUserName.Size = new System.Drawing.Size(143, 20);
            this.connectionUserName.TabIndex = 52;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(129, 354);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 16);
            this.label14.TabIndex = 51;
            this.label14.Text = "Windows User";
            // 
            // NAVCompInfoFromWeb
            // 
            this.NAVCompInfoFromWeb.AutoSize = true;
            this.NAVCompInfoFromWeb.Location = new System.Drawing.Point(133, 376);
            this.NAVCompInfoFromWeb.Name = "NAVCompInfoFromWeb";
            this.NAVCompInfoFromWeb.Size = new System.Drawing.Size(230, 17);
            this.NAVCompInfoFromWeb.TabIndex = 57;
            this.NAVCompInfoFromWeb.Text = "Get Connection URL From Company Profile";
            this.NAVCompInfoFromWeb.UseVisualStyleBackColor = true;
            this.NAVCompInfoFromWeb.CheckedChanged += new System.EventHandler(this.NAVCompInfoFromWeb_CheckedChanged);
            // 
            // EnableDimension5
            // 
            this.EnableDimension5.AutoSize = true;
            this.EnableDimension5.Location = new System.Drawing.Point(6, 22);
            this.EnableDimension5.Name = "EnableDimension5";
            this.EnableDimension5.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension5.TabIndex = 35;
            this.EnableDimension5.Text = "Enable";
            this.EnableDimension5.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Dimension8);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.EnableDimension8);
            this.groupBox5.Location = new System.Drawing.Point(699, 208);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(209, 55);
            this.groupBox5.TabIndex = 53;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Dimension 8";
            // 
            // Dimension8
            // 
            this.Dimension8.FormattingEnabled = true;
            this.Dimension8.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension8.Location = new System.Drawing.Point(79, 22);
            this.Dimension8.Name = "Dimension8";
            this.Dimension8.Size = new System.Drawing.Size(121, 21);
            this.Dimension8.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(76, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 16);
            this.label15.TabIndex = 34;
            // 
            // EnableDimension8
            // 
            this.EnableDimension8.AutoSize = true;
            this.EnableDimension8.Location = new System.Drawing.Point(15, 22);
            this.EnableDimension8.Name = "EnableDimension8";
            this.EnableDimension8.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension8.TabIndex = 36;
            this.EnableDimension8.Text = "Enable";
            this.EnableDimension8.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Dimension6);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.EnableDimension6);
            this.groupBox6.Location = new System.Drawing.Point(698, 148);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(209, 55);
            this.groupBox6.TabIndex = 51;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Dimension 6";
            // 
            // Dimension6
            // 
            this.Dimension6.FormattingEnabled = true;
            this.Dimension6.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension6.Location = new System.Drawing.Point(79, 22);
            this.Dimension6.Name = "Dimension6";
            this.Dimension6.Size = new System.Drawing.Size(121, 21);
            this.Dimension6.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(76, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 16);
            this.label16.TabIndex = 34;
            // 
            // EnableDimension6
            // 
            this.EnableDimension6.AutoSize = true;
            this.EnableDimension6.Location = new System.Drawing.Point(15, 22);
            this.EnableDimension6.Name = "EnableDimension6";
            this.EnableDimension6.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension6.TabIndex = 36;
            this.EnableDimension6.Text = "Enable";
            this.EnableDimension6.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.EnableDimension5);
            this.groupBox7.Controls.Add(this.Dimension5);
            this.groupBox7.Location = new System.Drawing.Point(475, 149);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(203, 54);
            this.groupBox7.TabIndex = 52;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Dimension 5";
            // 
            // Dimension5
            // 
            this.Dimension5.FormattingEnabled = true;
            this.Dimension5.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension5.Location = new System.Drawing.Point(70, 20);
            this.Dimension5.Name = "Dimension5";
            this.Dimension5.Size = new System.Drawing.Size(121, 21);
            this.Dimension5.TabIndex = 31;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.EnableDimension7);
            this.groupBox8.Controls.Add(this.Dimension7);
            this.groupBox8.Location = new System.Drawing.Point(475, 209);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(203, 54);
            this.groupBox8.TabIndex = 54;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Dimension 7";
            // 
            // EnableDimension7
            // 
            this.EnableDimension7.AutoSize = true;
            this.EnableDimension7.Location = new System.Drawing.Point(6, 22);
            this.EnableDimension7.Name = "EnableDimension7";
            this.EnableDimension7.Size = new System.Drawing.Size(59, 17);
            this.EnableDimension7.TabIndex = 35;
            this.EnableDimension7.Text = "Enable";
            this.EnableDimension7.UseVisualStyleBackColor = true;
            // 
            // Dimension7
            // 
            this.Dimension7.FormattingEnabled = true;
            this.Dimension7.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "User Code",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "Customer[H]",
            "Project[H]"});
            this.Dimension7.Location = new System.Drawing.Point(70, 20);
            this.Dimension7.Name = "Dimension7";
            this.Dimension7.Size = new System.Drawing.Size(121, 21);
            this.Dimension7.TabIndex = 31;
            // 
            // NAVCreatePurchaseInvoice
            // 
            this.NAVCreatePurchaseInvoice.AutoSize = true;
            this.NAVCreatePurchaseInvoice.Location = new System.Drawing.Point(133, 399);
            this.NAVCreatePurchaseInvoice.Name = "NAVCreatePurchaseInvoice";
            this.NAVCreatePurchaseInvoice.Size = new System.Drawing.Size(232, 17);
            this.NAVCreatePurchaseInvoice.TabIndex = 58;
            this.NAVCreatePurchaseInvoice.Text = "Post to Purchase Invoice (Default GL Entry)";
            this.NAVCreatePurchaseInvoice.UseVisualStyleBackColor = true;
            this.NAVCreatePurchaseInvoice.CheckedChanged += new System.EventHandler(this.NAVCreatePurchaseInvoice_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.EnableJobNo);
            this.groupBox9.Controls.Add(this.JobNo);
            this.groupBox9.Location = new System.Drawing.Point(474, 269);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(203, 54);
            this.groupBox9.TabIndex = 55;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Job No";
            // 
            // EnableJobNo
            // 
            this.EnableJobNo.AutoSize = true;
            this.EnableJobNo.Location = new System.Drawing.Point(6, 22);
            this.EnableJobNo.Name = "EnableJobNo";
            this.EnableJobNo.Size = new System.Drawing.Size(59, 17);
            this.EnableJobNo.TabIndex = 35;
            this.EnableJobNo.Text = "Enable";
            this.EnableJobNo.UseVisualStyleBackColor = true;
            // 
            // JobNo
            // 
            this.JobNo.FormattingEnabled = true;
            this.JobNo.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes"});
            this.JobNo.Location = new System.Drawing.Point(70, 20);
            this.JobNo.Name = "JobNo";
            this.JobNo.Size = new System.Drawing.Size(121, 21);
            this.JobNo.TabIndex = 31;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.EnableJobTask);
            this.groupBox10.Controls.Add(this.JobTask);
            this.groupBox10.Location = new System.Drawing.Point(699, 269);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(209, 54);
            this.groupBox10.TabIndex = 56;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Job Task";
            // 
            // EnableJobTask
            // 
            this.EnableJobTask.AutoSize = true;
            this.EnableJobTask.Location = new System.Drawing.Point(6, 22);
            this.EnableJobTask.Name = "EnableJobTask";
            this.EnableJobTask.Size = new System.Drawing.Size(59, 17);
            this.EnableJobTask.TabIndex = 35;
            this.EnableJobTask.Text = "Enable";
            this.EnableJobTask.UseVisualStyleBackColor = true;
            // 
            // JobTask
            // 
            this.JobTask.FormattingEnabled = true;
            this.JobTask.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes"});
            this.JobTask.Location = new System.Drawing.Point(70, 20);
            this.JobTask.Name = "JobTask";
            this.JobTask.Size = new System.Drawing.Size(121, 21);
            this.JobTask.TabIndex = 31;
            // 
            // UseVendorPurchaseCode
            // 
            this.UseVendorPurchaseCode.AutoSize = true;
            this.UseVendorPurchaseCode.Location = new System.Drawing.Point(474, 567);
            this.UseVendorPurchaseCode.Name = "UseVendorPurchaseCode";
            this.UseVendorPurchaseCode.Size = new System.Drawing.Size(158, 17);
            this.UseVendorPurchaseCode.TabIndex = 59;
            this.UseVendorPurchaseCode.Text = "Use Vendor Purchase Code";
            this.UseVendorPurchaseCode.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Controls.Add(this.radioButtonNAVDny365);
            this.groupBox11.Controls.Add(this.radioButtonNAV2009);
            this.groupBox11.Controls.Add(this.radioButtonNAV2017);
            this.groupBox11.Location = new System.Drawing.Point(10, 422);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(367, 54);
            this.groupBox11.TabIndex = 94;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "NAV Version";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButton4);
            this.groupBox13.Controls.Add(this.radioButton5);
            this.groupBox13.Controls.Add(this.radioButton6);
            this.groupBox13.Location = new System.Drawing.Point(3, 60);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(367, 54);
            this.groupBox13.TabIndex = 95;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "NAV Version";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(248, 19);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(92, 17);
            this.radioButton4.TabIndex = 39;
            this.radioButton4.Text = "Dynamics 365";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(6, 19);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(101, 17);
            this.radioButton5.TabIndex = 37;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "NAV 2009-2016";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(113, 19);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(129, 17);
            this.radioButton6.TabIndex = 38;
            this.radioButton6.Text = "NAV 2017 and Above";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButtonNAVDny365
            // 
            this.radioButtonNAVDny365.AutoSize = true;
            this.radioButtonNAVDny365.Location = new System.Drawing.Point(248, 19);
            this.radioButtonNAVDny365.Name = "radioButtonNAVDny365";
            this.radioButtonNAVDny365.Size = new System.Drawing.Size(92, 17);
            this.radioButtonNAVDny365.TabIndex = 39;
            this.radioButtonNAVDny365.Text = "Dynamics 365";
            this.radioButtonNAVDny365.UseVisualStyleBackColor = true;
            this.radioButtonNAVDny365.CheckedChanged += new System.EventHandler(this.radioButtonNAVDny365_CheckedChanged);
            // 
            // radioButtonNAV2009
            // 
            this.radioButtonNAV2009.AutoSize = true;
            this.radioButtonNAV2009.Checked = true;
            this.radioButtonNAV2009.Location = new System.Drawing.Point(6, 19);
            this.radioButtonNAV2009.Name = "radioButtonNAV2009";
            this.radioButtonNAV2009.Size = new System.Drawing.Size(101, 17);
            this.radioButtonNAV2009.TabIndex = 37;
            this.radioButtonNAV2009.TabStop = true;
            this.radioButtonNAV2009.Text = "NAV 2009-2016";
            this.radioButtonNAV2009.UseVisualStyleBackColor = true;
            // 
            // radioButtonNAV2017
            // 
            this.radioButtonNAV2017.AutoSize = true;
            this.radioButtonNAV2017.Location = new System.Drawing.Point(113, 19);
            this.radioButtonNAV2017.Name = "radioButtonNAV2017";
            this.radioButtonNAV2017.Size = new System.Drawing.Size(129, 17);
            this.radioButtonNAV2017.TabIndex = 38;
            this.radioButtonNAV2017.Text = "NAV 2017 and Above";
            this.radioButtonNAV2017.UseVisualStyleBackColor = true;
            this.radioButtonNAV2017.CheckedChanged += new System.EventHandler(this.radioButtonNAV2017_CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.radioButtonSOAP);
            this.groupBox14.Controls.Add(this.radioButtonODATA);
            this.groupBox14.Location = new System.Drawing.Point(10, 482);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(160, 42);
            this.groupBox14.TabIndex = 96;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Integration Type";
            // 
            // radioButtonSOAP
            // 
            this.radioButtonSOAP.AutoSize = true;
            this.radioButtonSOAP.Checked = true;
            this.radioButtonSOAP.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSOAP.Name = "radioButtonSOAP";
            this.radioButtonSOAP.Size = new System.Drawing.Size(54, 17);
            this.radioButtonSOAP.TabIndex = 37;
            this.radioButtonSOAP.TabStop = true;
            this.radioButtonSOAP.Text = "SOAP";
            this.radioButtonSOAP.UseVisualStyleBackColor = true;
            // 
            // radioButtonODATA
            // 
            this.radioButtonODATA.AutoSize = true;
            this.radioButtonODATA.Location = new System.Drawing.Point(83, 19);
            this.radioButtonODATA.Name = "radioButtonODATA";
            this.radioButtonODATA.Size = new System.Drawing.Size(62, 17);
            this.radioButtonODATA.TabIndex = 38;
            this.radioButtonODATA.Text = "ODATA";
            this.radioButtonODATA.UseVisualStyleBackColor = true;
            // 
            // EnableInterCompanyPosting
            // 
            this.EnableInterCompanyPosting.AutoSize = true;
            this.EnableInterCompanyPosting.Location = new System.Drawing.Point(474, 615);
            this.EnableInterCompanyPosting.Name = "EnableInterCompanyPosting";
            this.EnableInterCompanyPosting.Size = new System.Drawing.Size(168, 17);
            this.EnableInterCompanyPosting.TabIndex = 97;
            this.EnableInterCompanyPosting.Text = "Enable Inter Company Posting";
            this.EnableInterCompanyPosting.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtCustomField);
            this.groupBox12.Controls.Add(this.EnableCustomField);
            this.groupBox12.Controls.Add(this.ddlCustomField1);
            this.groupBox12.Location = new System.Drawing.Point(475, 331);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(432, 54);
            this.groupBox12.TabIndex = 56;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Custom Field";
            // 
            // txtCustomField
            // 
            this.txtCustomField.Location = new System.Drawing.Point(69, 19);
            this.txtCustomField.Name = "txtCustomField";
            this.txtCustomField.Size = new System.Drawing.Size(133, 20);
            this.txtCustomField.TabIndex = 42;
            // 
            // EnableCustomField
            // 
            this.EnableCustomField.AutoSize = true;
            this.EnableCustomField.Location = new System.Drawing.Point(6, 22);
            this.EnableCustomField.Name = "EnableCustomField";
            this.EnableCustomField.Size = new System.Drawing.Size(59, 17);
            this.EnableCustomField.TabIndex = 35;
            this.EnableCustomField.Text = "Enable";
            this.EnableCustomField.UseVisualStyleBackColor = true;
            // 
            // ddlCustomField1
            // 
            this.ddlCustomField1.FormattingEnabled = true;
            this.ddlCustomField1.Items.AddRange(new object[] {
            "Expense Type Code [1]",
            "Expense Type Code [2]",
            "Company Code [0]",
            "Company Code [1]",
            "Company Code [T]",
            "Business Unit Code [0]",
            "Business Unit Code [1]",
            "Business Unit Code [T]",
            "Cost Center Code [0]",
            "Cost Center Code [1]",
            "Cost Center Code [T]",
            "Country Code",
            "State Code",
            "User Group",
            "Customer",
            "Project",
            "Project Task",
            "Billing Codes",
            "True",
            "False"});
            this.ddlCustomField1.Location = new System.Drawing.Point(224, 20);
            this.ddlCustomField1.Name = "ddlCustomField1";
            this.ddlCustomField1.Size = new System.Drawing.Size(131, 21);
            this.ddlCustomField1.TabIndex = 31;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(631, 542);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(133, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "GL Account For Tax Amt 4";
            // 
            // GLAccountForOtherAmt4
            // 
            this.GLAccountForOtherAmt4.Location = new System.Drawing.Point(770, 539);
            this.GLAccountForOtherAmt4.Name = "GLAccountForOtherAmt4";
            this.GLAccountForOtherAmt4.Size = new System.Drawing.Size(154, 20);
            this.GLAccountForOtherAmt4.TabIndex = 99;
            // 
            // EnableTaxAmt4
            // 
            this.EnableTaxAmt4.AutoSize = true;
            this.EnableTaxAmt4.Location = new System.Drawing.Point(474, 540);
            this.EnableTaxAmt4.Name = "EnableTaxAmt4";
            this.EnableTaxAmt4.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt4.TabIndex = 98;
            this.EnableTaxAmt4.Text = "Enable Tax Amt 4";
            this.EnableTaxAmt4.UseVisualStyleBackColor = true;
            // 
            // NAVGLAccountForTaxFromUserProfile
            // 
            this.NAVGLAccountForTaxFromUserProfile.AutoSize = true;
            this.NAVGLAccountForTaxFromUserProfile.Location = new System.Drawing.Point(475, 419);
            this.NAVGLAccountForTaxFromUserProfile.Name = "NAVGLAccountForTaxFromUserProfile";
            this.NAVGLAccountForTaxFromUserProfile.Size = new System.Drawing.Size(224, 17);
            this.NAVGLAccountForTaxFromUserProfile.TabIndex = 101;
            this.NAVGLAccountForTaxFromUserProfile.Text = "Get GL Accounts for Tax from User Profile";
            this.NAVGLAccountForTaxFromUserProfile.UseVisualStyleBackColor = true;
            this.NAVGLAccountForTaxFromUserProfile.CheckedChanged += new System.EventHandler(this.NAVGLAccountForTaxFromUserProfile_CheckedChanged);
            // 
            // NAVGLAccountForTaxFromTaxRateMaster
            // 
            this.NAVGLAccountForTaxFromTaxRateMaster.AutoSize = true;
            this.NAVGLAccountForTaxFromTaxRateMaster.Location = new System.Drawing.Point(475, 446);
            this.NAVGLAccountForTaxFromTaxRateMaster.Name = "NAVGLAccountForTaxFromTaxRateMaster";
            this.NAVGLAccountForTaxFromTaxRateMaster.Size = new System.Drawing.Size(249, 17);
            this.NAVGLAccountForTaxFromTaxRateMaster.TabIndex = 102;
            this.NAVGLAccountForTaxFromTaxRateMaster.Text = "Get GL Accounts for Tax from Tax Rate Master";
            this.NAVGLAccountForTaxFromTaxRateMaster.UseVisualStyleBackColor = true;
            this.NAVGLAccountForTaxFromTaxRateMaster.CheckedChanged += new System.EventHandler(this.NAVGLAccountForTaxFromTaxRateMaster_CheckedChanged);
            // 
            // MapUserNameToInvoiceDescription
            // 
            this.MapUserNameToInvoiceDescription.AutoSize = true;
            this.MapUserNameToInvoiceDescription.Location = new System.Drawing.Point(474, 639);
            this.MapUserNameToInvoiceDescription.Name = "MapUserNameToInvoiceDescription";
            this.MapUserNameToInvoiceDescription.Size = new System.Drawing.Size(269, 17);
            this.MapUserNameToInvoiceDescription.TabIndex = 103;
            this.MapUserNameToInvoiceDescription.Text = "Map User and Report Name To Invoice Description";
            this.MapUserNameToInvoiceDescription.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(631, 568);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(135, 13);
            this.label18.TabIndex = 104;
            this.label18.Text = "Default VAT Posting Group";
            // 
            // txtVATPostingGroup
            // 
            this.txtVATPostingGroup.Location = new System.Drawing.Point(771, 564);
            this.txtVATPostingGroup.Name = "txtVATPostingGroup";
            this.txtVATPostingGroup.Size = new System.Drawing.Size(154, 20);
            this.txtVATPostingGroup.TabIndex = 105;
            // 
            // grpBalAccountInfo
            // 
            this.grpBalAccountInfo.Controls.Add(this.label20);
            this.grpBalAccountInfo.Controls.Add(this.label19);
            this.grpBalAccountInfo.Controls.Add(this.ddlBalAcctType);
            this.grpBalAccountInfo.Controls.Add(this.ddlBalAcctNumber);
            this.grpBalAccountInfo.Location = new System.Drawing.Point(9, 586);
            this.grpBalAccountInfo.Name = "grpBalAccountInfo";
            this.grpBalAccountInfo.Size = new System.Drawing.Size(368, 76);
            this.grpBalAccountInfo.TabIndex = 107;
            this.grpBalAccountInfo.TabStop = false;
            this.grpBalAccountInfo.Text = "Bal_Account_Info";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(162, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(109, 13);
            this.label20.TabIndex = 109;
            this.label20.Text = "Balance Account No.";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(8, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(116, 13);
            this.label19.TabIndex = 108;
            this.label19.Text = "Balance Account Type";
            // 
            // ddlBalAcctType
            // 
            this.ddlBalAcctType.FormattingEnabled = true;
            this.ddlBalAcctType.Items.AddRange(new object[] {
            "Bank_Account",
            "Employee",
            "G_L_Account",
            "Vendor"});
            this.ddlBalAcctType.Location = new System.Drawing.Point(7, 44);
            this.ddlBalAcctType.Name = "ddlBalAcctType";
            this.ddlBalAcctType.Size = new System.Drawing.Size(121, 21);
            this.ddlBalAcctType.TabIndex = 36;
            // 
            // ddlBalAcctNumber
            // 
            this.ddlBalAcctNumber.FormattingEnabled = true;
            this.ddlBalAcctNumber.Items.AddRange(new object[] {
            "AP GL Code",
            "Pay Method Code",
            "User Code",
            "Vendor Number"});
            this.ddlBalAcctNumber.Location = new System.Drawing.Point(165, 44);
            this.ddlBalAcctNumber.Name = "ddlBalAcctNumber";
            this.ddlBalAcctNumber.Size = new System.Drawing.Size(131, 21);
            this.ddlBalAcctNumber.TabIndex = 31;
            // 
            // grpCarporateCardInfo
            // 
            this.grpCarporateCardInfo.Controls.Add(this.ddlCreditCardCompanyOptions);
            this.grpCarporateCardInfo.Controls.Add(this.EnablePostingCreditCardExpenseToDiffCompany);
            this.grpCarporateCardInfo.Location = new System.Drawing.Point(9, 524);
            this.grpCarporateCardInfo.Name = "grpCarporateCardInfo";
            this.grpCarporateCardInfo.Size = new System.Drawing.Size(368, 56);
            this.grpCarporateCardInfo.TabIndex = 108;
            this.grpCarporateCardInfo.TabStop = false;
            this.grpCarporateCardInfo.Text = "Always send corporate card expenses to the following company";
            this.grpCarporateCardInfo.Enter += new System.EventHandler(this.groupBox15_Enter);
            // 
            // ddlCreditCardCompanyOptions
            // 
            this.ddlCreditCardCompanyOptions.FormattingEnabled = true;
            this.ddlCreditCardCompanyOptions.Items.AddRange(new object[] {
            "AP GL Code"});
            this.ddlCreditCardCompanyOptions.Location = new System.Drawing.Point(72, 21);
            this.ddlCreditCardCompanyOptions.Name = "ddlCreditCardCompanyOptions";
            this.ddlCreditCardCompanyOptions.Size = new System.Drawing.Size(131, 21);
            this.ddlCreditCardCompanyOptions.TabIndex = 37;
            // 
            // EnablePostingCreditCardExpenseToDiffCompany
            // 
            this.EnablePostingCreditCardExpenseToDiffCompany.AutoSize = true;
            this.EnablePostingCreditCardExpenseToDiffCompany.Location = new System.Drawing.Point(11, 24);
            this.EnablePostingCreditCardExpenseToDiffCompany.Name = "EnablePostingCreditCardExpenseToDiffCompany";
            this.EnablePostingCreditCardExpenseToDiffCompany.Size = new System.Drawing.Size(59, 17);
            this.EnablePostingCreditCardExpenseToDiffCompany.TabIndex = 36;
            this.EnablePostingCreditCardExpenseToDiffCompany.Text = "Enable";
            this.EnablePostingCreditCardExpenseToDiffCompany.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(471, 394);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 13);
            this.label21.TabIndex = 110;
            this.label21.Text = "Posting Date";
            // 
            // txtPostingDate
            // 
            this.txtPostingDate.Location = new System.Drawing.Point(545, 391);
            this.txtPostingDate.Name = "txtPostingDate";
            this.txtPostingDate.Size = new System.Drawing.Size(132, 20);
            this.txtPostingDate.TabIndex = 109;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(703, 394);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 112;
            this.label22.Text = "Doc Date";
            // 
            // txtDocDate
            // 
            this.txtDocDate.Location = new System.Drawing.Point(770, 391);
            this.txtDocDate.Name = "txtDocDate";
            this.txtDocDate.Size = new System.Drawing.Size(138, 20);
            this.txtDocDate.TabIndex = 111;
            // 
            // MappingsNAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(959, 687);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtDocDate);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtPostingDate);
            this.Controls.Add(this.grpCarporateCardInfo);
            this.Controls.Add(this.grpBalAccountInfo);
            this.Controls.Add(this.txtVATPostingGroup);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.MapUserNameToInvoiceDescription);
            this.Controls.Add(this.NAVGLAccountForTaxFromTaxRateMaster);
            this.Controls.Add(this.NAVGLAccountForTaxFromUserProfile);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.GLAccountForOtherAmt4);
            this.Controls.Add(this.EnableTaxAmt4);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.EnableInterCompanyPosting);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.UseVendorPurchaseCode);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.NAVCreatePurchaseInvoice);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.NAVCompInfoFromWeb);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.serverName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.connectionPassword);
            this.Controls.Add(this.connectionUserName);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.GLAccountForOtherAmt3);
            this.Controls.Add(this.EnableTaxAmt3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.GLAccountForOtherAmt2);
            this.Controls.Add(this.EnableTaxAmt2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.GLAccountForOtherAmt1);
            this.Controls.Add(this.EnableTaxAmt1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EnableShipToOrder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.batchName);
            this.Controls.Add(this.connectionURL);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.BtnRemoveMemo);
            this.Controls.Add(this.BtnaddMemo);
            this.Controls.Add(this.listmemodest);
            this.Controls.Add(this.listmemoSource);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkMemoFields);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MappingsNAV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NAV Mappings";
            this.Load += new System.EventHandler(this.MappingsNAV_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.grpBalAccountInfo.ResumeLayout(false);
            this.grpBalAccountInfo.PerformLayout();
            this.grpCarporateCardInfo.ResumeLayout(false);
            this.grpCarporateCardInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
