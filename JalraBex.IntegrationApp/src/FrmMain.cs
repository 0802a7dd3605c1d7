/*
 * Hosts the application's main MDI window and routes its menu clicks to import and export child
 * forms. FrmMain_Load asks the expense web service for configurable entity labels and writes them
 * into the master-data menu captions. Each child form type has its own field holding the single
 * live instance. A click reuses that instance while it exists and is not disposed; otherwise the
 * handler builds a new one, sets its import method where the form needs it, parents it to this
 * window and shows it. The labels loaded at startup are passed into the master-data form
 * constructors, and the generic CSV entry reads a server setting on every click to pick one of
 * three cached instances.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using GorillaComponents;
using System.Data;

namespace JalraBex.IntegrationApp
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Set in FrmMain_Load to the MdiClient control that IsMdiContainer = true adds to
        /// Controls; only its BackColor is changed here.
        /// </summary>
        private MdiClient ctlMDI;
        /// <summary>
        /// Counter used only for ShowNewForm's captions; it is post-incremented, so the first
        /// window reads "Window 0" and the next "Window 1".
        /// </summary>
        private int childFormNumber = 0;
        /// <summary>
        /// Each of these fields holds at most one live child form for its menu entry. They start
        /// null, and a click replaces one only when it is null or IsDisposed is true. A form shown
        /// with Show reaches that state after the user closes it.
        /// </summary>
        UploadProcess upload = null;
        UploadProcessTimesheets uploadTimesheets = null;
        Help help = null;
        /// <summary>
        /// Created in FrmMain_Load and used there only to fetch config labels;
        /// importGenericCSVToolStripMenuItem_Click creates its own local proxy instead of reusing
        /// this one.
        /// </summary>
        GorillaService_Expense.Service_Expense expenseProxy = null;
        /// <summary>
        /// Result of GetAllConfigLablesInfo, kept in a field although only FrmMain_Load reads it.
        /// </summary>
        GorillaService_Expense.ConfigLabelInfo[] configLabels = null;

        /// <summary>
        /// Default names for configurable entities. FrmMain_Load overwrites the first four from
        /// configLabels and falls back to these same strings when a key is missing or its label is
        /// empty. CashAdvanceLabel is never looked up, so ImportcashAdvance always receives "Cash
        /// Advance".
        /// </summary>
        string CustomerLabel = "Customer";
        string ProjectLabel = "Project";
        string ProjectTaskLabel = "Project Task";
        string BillingCodeLabel = "Billing Code";
        string CashAdvanceLabel = "Cash Advance";
        
        /// <summary>
        /// One field per menu handler. Every field here is a distinct form type except the three
        /// ImportCCGenericCSV fields, which share a type and are told apart by file-format key.
        /// </summary>
        ImportEmployees importEmployeesExcel = null;
        ImportExpenseType importExpenseTypeExcel = null;
        ImportMasters.ImportExpenseTypes importExpenseTypes=null;
        ImportCurrencyRate importCurrencyRateExcel = null;
        ImportMastercardCDF importMastercardCDFXml = null;
        ImportDefaultTransaction importDefaultTransactionExcel = null;
        ImportAMEXcard importAMEXcardCSV = null;
        ImportVisaVCF importVisaVCFText = null;
        ImportAMEXOpenCSV objimportAMEXOpenCSV = null;
        ImportAmexOpenXls objimportAMEXOpenXls = null;
        ImportAmexOpenXls2019andAbove objimportAMEXOpenXls2019andAbove = null;
        ImportVisaCSV objimportVisaCSV = null;
        ImportBankProfile importBankProfileExcel = null;
        ImportOFX importOFX = null;
        ImportOFXBank importOFXBank = null;
        ImportInvoiceCSV importInvoiceCSV = null;
        ImportHomeDepotFile importHomeDepotFile = null;
        ImportPelvevexExcel importPelvevexExcel = null;
        /// <summary>
        /// There is one instance per recognised CustomImportCreditCardFileFormat value. If the
        /// setting changes between clicks, a different window opens instead of the old one being
        /// reused.
        /// </summary>
        ImportCCCustomCSV.ImportCCGenericCSV importcc = null;
        ImportCCCustomCSV.ImportCCGenericCSV importccAUS = null;
        ImportCCCustomCSV.ImportCCGenericCSV importccNZ = null;
        /// <summary>
        /// Excel and connector imports of the same master entity use separate fields, so both
        /// variants can be open side by side as distinct windows.
        /// </summary>
        ImportMasters.ImportCustomers customersExcel = null;
        ImportMasters.ImportCustomers customersConnector = null;
        ImportMasters.ImportProject projectsExcel = null;
        ImportMasters.ImportProject projectsConnector = null;
        ImportMasters.ImportProjectTask tasksExcel = null;
        ImportMasters.ImportProjectTask tasksConnector = null;
        ImportMasters.ImportProjectManagers managersExcel = null;
        ImportMasters.ImportProjectManagers managersConnector = null;
        ImportMasters.ImportProjectUsers usersExcel = null;
        ImportMasters.ImportProjectUsers usersConnector = null;
        ImportMasters.ImportcashAdvance CashAdvance = null;
        ImportMasters.ImportProjectRoleMappings ProjectMappings = null;
        ImportMasters.ImportRoleUserExpenseTypeMappings roleMappings = null;

        public FrmMain()
        {
            // InitializeComponent must run first because it creates statusStrip and the menu items
            // that the rest of the class reads and renames.
            InitializeComponent();
            // Writes the login name to the StatusStrip's own Text property; toolStripStatusLabel,
            // the strip's only item, is left without text.
            statusStrip.Text = Global.Username;      
            // Repeats the designer's White so that FrmMain_Load can copy the same color onto the
            // MDI client area.
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Creates a plain child form captioned with the current childFormNumber and shows it
        /// inside this window. It keeps no reference, so each call adds another window.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        /// <summary>
        /// Runs once when the window first loads, before any menu click can arrive. It prepares the
        /// MDI background and the entity labels that later handlers pass on.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The MDI client area is a separate control with its own background. Copying the
            // form's white onto it keeps the space behind child windows white around the centered
            // background image.
            foreach (Control ctl in this.Controls)
            {
                if (ctl is MdiClient)
                {
                    ctlMDI = (MdiClient)ctl;
                    ctlMDI.BackColor = this.BackColor;
                }
            }
            // This handler catches no exceptions, so a failure getting the proxy or the labels is
            // not reported by a message box here.
            expenseProxy = ServiceHelper.GetExpenseProxy();

            // Credentials come from Global, so the user's id, name and password must already be
            // set there before this window loads.
            configLabels = expenseProxy.GetAllConfigLablesInfo(Global.UserId, Global.Username, Global.password);
            // Takes the first entry whose key matches, or null when none does. For example, an
            // entry with key "Customer" and label "Client" turns the caption into "Import
            // Clients". With no such entry, FirstOrDefault yields null, the next line restores
            // "Customer", and the caption becomes "Import Customers".
            CustomerLabel = configLabels.Where(s => s.ConfigLabelKey == "Customer").Select(s => s.ConfigLabel).FirstOrDefault();
            CustomerLabel = string.IsNullOrEmpty(CustomerLabel) ? "Customer" : CustomerLabel;
            // The plural is formed by appending "s" to the label as it stands.
            importCustomersToolStripMenuItem.Text = "Import " + CustomerLabel + "s";

            ProjectLabel = configLabels.Where(s => s.ConfigLabelKey == "Project").Select(s => s.ConfigLabel).FirstOrDefault();
            ProjectLabel = string.IsNullOrEmpty(ProjectLabel) ? "Project" : ProjectLabel;
            importProjectsToolStripMenuItem.Text = "Import " + ProjectLabel + "s";

            ProjectTaskLabel = configLabels.Where(s => s.ConfigLabelKey == "Project Task").Select(s => s.ConfigLabel).FirstOrDefault();
            ProjectTaskLabel = string.IsNullOrEmpty(ProjectTaskLabel) ? "Project Task" : ProjectTaskLabel;
            importProjectTasksToolStripMenuItem.Text = "Import " + ProjectTaskLabel + "s";

            // The users and managers captions reuse ProjectLabel rather than having keys of their
            // own. For example, a project label of "Matter" gives "Import Matter Users" and
            // "Import Matter Managers".
            importProjectUsersToolStripMenuItem.Text= "Import " + ProjectLabel + " Users";           
            importProjectManagersToolStripMenuItem.Text = "Import " + ProjectLabel + " Managers";

            // The key here is "BillingCode" without a space, unlike the default text. This label
            // appears on no menu; it reaches the UI only through the project task form
            // constructors.
            BillingCodeLabel = configLabels.Where(s => s.ConfigLabelKey == "BillingCode").Select(s => s.ConfigLabel).FirstOrDefault();
            BillingCodeLabel = string.IsNullOrEmpty(BillingCodeLabel) ? "Billing Code" : BillingCodeLabel;
        }

        private void uploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the single-instance pattern used by every handler below. A live instance
                // is brought forward with Show and Activate instead of opening a duplicate, and
                // only a null or disposed reference leads to a new form.
                if (upload != null && !upload.IsDisposed)
                {
                    upload.Show();

                    upload.Activate();
                }
                else
                {
                    upload = new UploadProcess();

                    // MdiParent must be set before Show so the form opens inside this window's
                    // client area rather than as a separate top-level window.
                    upload.MdiParent = this;

                    upload.Show();
                }
            }
            catch (Exception ex)
            {
                // Errors from building or showing the form appear in a message box captioned with
                // the exception's Source, and the menu stays usable.
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole application, including every other open form,
            // even if this form was not the one Application.Run started with.
            System.Windows.Forms.Application.Exit();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (help != null && !help.IsDisposed)
                {                    
                    help.Show();
                    help.Activate();
                }
                else
                {
                    help = new Help();
                    help.MdiParent = this;
                    // Only a newly created Help window is maximized; a reused one keeps whatever
                    // window state the user left it in.
                    help.WindowState = FormWindowState.Maximized;
                    help.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importEmployeesExcel != null && !importEmployeesExcel.IsDisposed)
                {
                    importEmployeesExcel.Show();

                    importEmployeesExcel.Activate();
                }
                else
                {
                    importEmployeesExcel = new ImportEmployees();

                    // The import method is assigned before Show, so it is already in place when
                    // the form's Load event runs on first display.
                    importEmployeesExcel.ImportEmployeeMethod = ImportMethod.Excel;

                    importEmployeesExcel.MdiParent = this;

                    importEmployeesExcel.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importExpenseUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importExpenseTypeExcel != null && !importExpenseTypeExcel.IsDisposed)
                {
                    importExpenseTypeExcel.Show();

                    importExpenseTypeExcel.Activate();
                }
                else
                {
                    importExpenseTypeExcel = new ImportExpenseType();

                    // ImportExpenseType takes its method through a property named
                    // ImportEmployeeMethod, the same name the employee form uses.
                    importExpenseTypeExcel.ImportEmployeeMethod = ImportMethod.Excel;

                    importExpenseTypeExcel.MdiParent = this;

                    importExpenseTypeExcel.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void importCurrencyRateUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importCurrencyRateExcel != null && !importCurrencyRateExcel.IsDisposed)
                {
                    importCurrencyRateExcel.Show();

                    importCurrencyRateExcel.Activate();
                }
                else
                {
                    importCurrencyRateExcel = new ImportCurrencyRate();

                    importCurrencyRateExcel.ImportEmployeeMethod = ImportMethod.Excel;

                    importCurrencyRateExcel.MdiParent = this;

                    importCurrencyRateExcel.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importUsingXMLToolStripMenuItem_click(object sender, EventArgs e)
        {
            try
            {
                if (importMastercardCDFXml != null && !importMastercardCDFXml.IsDisposed)
                {
                    importMastercardCDFXml.Show();

                    importMastercardCDFXml.Activate();
                }
                else
                {
                    importMastercardCDFXml = new ImportMastercardCDF();

                    // ImportMethod.Excel is the value every file-based card import in this class
                    // receives, whatever file type its menu text names.
                    importMastercardCDFXml.ImportEmployeeMethod = ImportMethod.Excel;

                    importMastercardCDFXml.MdiParent = this;

                    importMastercardCDFXml.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The designer wires this handler to importTextToolStripMenuItem, not
        /// importCSVToolStripMenuItem. That item's handler is importCSVToolStripMenuItem_Click_1
        /// below, which opens ImportVisaCSV.
        /// </summary>
        private void importCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importAMEXcardCSV != null && !importAMEXcardCSV.IsDisposed)
                {
                    importAMEXcardCSV.Show();

                    importAMEXcardCSV.Activate();
                }
                else
                {
                    importAMEXcardCSV = new ImportAMEXcard();

                    importAMEXcardCSV.ImportEmployeeMethod = ImportMethod.Excel;

                    importAMEXcardCSV.MdiParent = this;

                    importAMEXcardCSV.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importVisaVCFTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importVisaVCFText != null && !importVisaVCFText.IsDisposed)
                {
                    importVisaVCFText.Show();

                    importVisaVCFText.Activate();
                }
                else
                {
                    importVisaVCFText = new ImportVisaVCF();

                    importVisaVCFText.ImportEmployeeMethod = ImportMethod.Excel;

                    importVisaVCFText.MdiParent = this;

                    importVisaVCFText.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Wired to importCSVToolStripMenuItem1. This handler and the two spreadsheet handlers for
        /// the same submenu open three distinct form types, each with its own field.
        /// </summary>
        private void importAMEXOpenCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (objimportAMEXOpenCSV != null && !objimportAMEXOpenCSV.IsDisposed)
                {
                    objimportAMEXOpenCSV.Show();

                    objimportAMEXOpenCSV.Activate();
                }
                else
                {
                    objimportAMEXOpenCSV = new ImportAMEXOpenCSV();

                    objimportAMEXOpenCSV.ImportEmployeeMethod = ImportMethod.Excel;

                    objimportAMEXOpenCSV.MdiParent = this;

                    objimportAMEXOpenCSV.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importCSVToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (objimportVisaCSV != null && !objimportVisaCSV.IsDisposed)
                {
                    objimportVisaCSV.Show();

                    objimportVisaCSV.Activate();
                }
                else
                {
                    objimportVisaCSV = new ImportVisaCSV();

                    objimportVisaCSV.ImportEmployeeMethod = ImportMethod.Excel;

                    objimportVisaCSV.MdiParent = this;

                    objimportVisaCSV.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importUsingExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to importUsingExcelToolStripMenuItem1 under the Default Transaction
                // submenu; that submenu offers only this spreadsheet path.
                if (importDefaultTransactionExcel != null && !importDefaultTransactionExcel.IsDisposed)
                {
                    importDefaultTransactionExcel.Show();

                    importDefaultTransactionExcel.Activate();
                }
                else
                {
                    importDefaultTransactionExcel = new ImportDefaultTransaction();

                    importDefaultTransactionExcel.ImportEmployeeMethod = ImportMethod.Excel;

                    importDefaultTransactionExcel.MdiParent = this;

                    importDefaultTransactionExcel.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importUsingExcelToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to importUsingExcelToolStripMenuItem3, the single entry under the "Import
                // Credit Card Profile" submenu.
                if (importBankProfileExcel != null && !importBankProfileExcel.IsDisposed)
                {
                    importBankProfileExcel.Show();

                    importBankProfileExcel.Activate();
                }
                else
                {
                    importBankProfileExcel = new ImportBankProfile();

                    importBankProfileExcel.ImportEmployeeMethod = ImportMethod.Excel;

                    importBankProfileExcel.MdiParent = this;

                    importBankProfileExcel.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the older-format spreadsheet import; the newer format is handled by
                // importExcelUsingNewFormat2019AndAboveToolStripMenuItem_Click with a separate
                // field.
                if (objimportAMEXOpenXls != null && !objimportAMEXOpenXls.IsDisposed)
                {
                    objimportAMEXOpenXls.Show();

                    objimportAMEXOpenXls.Activate();
                }
                else
                {
                    objimportAMEXOpenXls = new ImportAmexOpenXls();

                    objimportAMEXOpenXls.ImportEmployeeMethod = ImportMethod.Excel;

                    objimportAMEXOpenXls.MdiParent = this;

                    objimportAMEXOpenXls.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importQFXOFXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importOFX != null && !importOFX.IsDisposed)
                {
                    importOFX.Show();

                    importOFX.Activate();
                }
                else
                {
                    importOFX = new ImportOFX();
                    // ImportOFX and ImportOFXBank take the method through a property called
                    // ImportMethod rather than ImportEmployeeMethod.
                    importOFX.ImportMethod = ImportMethod.Excel;
                    importOFX.MdiParent = this;

                    importOFX.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importQBOBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The card and bank QBO imports use separate form types and fields, so both can be
                // open at once.
                if (importOFXBank != null && !importOFXBank.IsDisposed)
                {
                    importOFXBank.Show();

                    importOFXBank.Activate();
                }
                else
                {
                    importOFXBank = new ImportOFXBank();
                    importOFXBank.ImportMethod = ImportMethod.Excel;
                    importOFXBank.MdiParent = this;

                    importOFXBank.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void exportTimesheetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors uploadToolStripMenuItem_Click but keeps its own field, so the expense
                // and timesheet exports can be open together.
                if (uploadTimesheets != null && !uploadTimesheets.IsDisposed)
                {
                    uploadTimesheets.Show();

                    uploadTimesheets.Activate();
                }
                else
                {
                    uploadTimesheets = new UploadProcessTimesheets();

                    uploadTimesheets.MdiParent = this;

                    uploadTimesheets.Show();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importCSVToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Unlike most handlers here, this one has no try/catch and sets no import method on
            // ImportInvoiceCSV before showing it.
            if (importInvoiceCSV != null && !importInvoiceCSV.IsDisposed)
            {
                importInvoiceCSV.Show();
                importInvoiceCSV.Activate();
            }
            else
            {
                importInvoiceCSV = new ImportInvoiceCSV();
                importInvoiceCSV.MdiParent = this;
                importInvoiceCSV.Show();
            }
        }

        private void importGenericCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings are fetched fresh on every click, so a changed server setting takes effect
            // on the next click without a restart. This local variable shadows the expenseProxy
            // field.
            var expenseProxy = ServiceHelper.GetExpenseProxy();
            var settings = expenseProxy.GetSettings(Global.Username, Global.password);
            // Yields null when no setting has this key. A null switch value matches no case and
            // goes to default.
            var creditCardFileFormat = settings.Where(p => p.SettingKey == "CustomImportCreditCardFileFormat").Select(p => p.SettingValue.ToString()).FirstOrDefault();
            // Only the three recognised format keys open a window; any other value, null included,
            // makes the click do nothing and show nothing.
            switch (creditCardFileFormat)
            {
                case "SiliconValleyMasterCard":
                    if (importcc != null && !importcc.IsDisposed)
                    {
                        // The format is reassigned even on reuse, although each cached instance
                        // only ever holds its own key.
                        importcc.CustomImportCreditCardFileFormat = "SiliconValleyMasterCard";
                        importcc.Show();
                        importcc.Activate();
                    }
                    else
                    {
                        importcc = new ImportCCCustomCSV.ImportCCGenericCSV();
                        importcc.CustomImportCreditCardFileFormat = "SiliconValleyMasterCard";
                        importcc.MdiParent = this;
                        importcc.Show();
                    }
                    break;

                case "CalviRiaAUS":
                    if (importccAUS != null && !importccAUS.IsDisposed)
                    {
                        importccAUS.CustomImportCreditCardFileFormat = "CalviRiaAUS";
                        importccAUS.Show();
                        importccAUS.Activate();
                    }
                    else
                    {
                        importccAUS = new ImportCCCustomCSV.ImportCCGenericCSV();
                        importccAUS.CustomImportCreditCardFileFormat = "CalviRiaAUS";
                        importccAUS.MdiParent = this;
                        importccAUS.Show();
                    }
                    break;

                case "CalviRiaNZ":
                    if (importccNZ != null && !importccNZ.IsDisposed)
                    {
                        importccNZ.CustomImportCreditCardFileFormat = "CalviRiaNZ";
                        importccNZ.Show();
                        importccNZ.Activate();
                    }
                    else
                    {
                        importccNZ = new ImportCCCustomCSV.ImportCCGenericCSV();
                        importccNZ.CustomImportCreditCardFileFormat = "CalviRiaNZ";
                        importccNZ.MdiParent = this;
                        importccNZ.Show();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// These parent items have drop-downs that open on their own. Their Click handlers are
        /// empty, so clicking the parent text performs no import.
        /// </summary>
        private void importCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void importProjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }               

        private void importProjectTasksToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void importProjectUsersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
     
        private void importProjectManagersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
               
        private void importUsingConnectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void importCustomerUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The local alias together with the chained assignment below updates the field and the
            // alias in one step; every master-data handler follows this shape.
            ImportMasters.ImportCustomers Customers = customersExcel;
            if (Customers != null && !Customers.IsDisposed)
            {
                Customers.Show();
                // On reuse, MdiParent is set after Show. The instance already has this parent from
                // when it was created, so the window stays inside this form.
                Customers.MdiParent = this;
                Customers.Activate();
            }
            else
            {
                // The label is fixed at construction, so a window created now keeps this caption
                // text even if the labels were to change later.
                Customers = customersExcel = new ImportMasters.ImportCustomers(CustomerLabel);
                Customers.MdiParent = this;
                Customers.Show();
            }
        }

        private void importCustomerUsingConnectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportCustomers Customers = customersConnector;
            if (Customers != null && !Customers.IsDisposed)
            {
                // The connector variant sets ImportMethod.WebService on every click, reuse
                // included. The Excel handlers never set ImportMethodType and leave the form's own
                // default.
                Customers.ImportMethodType = ImportMethod.WebService;
                Customers.Show();
                Customers.MdiParent = this;
                Customers.Activate();
            }
            else
            {
                Customers = customersConnector = new ImportMasters.ImportCustomers(CustomerLabel);
                Customers.ImportMethodType= ImportMethod.WebService;
                Customers.MdiParent = this;
                Customers.Show();
            }
        }

        private void importProjectUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProject Projects = projectsExcel;
            if (Projects != null && !Projects.IsDisposed)
            {
                Projects.Show();
                Projects.MdiParent = this;
                Projects.Activate();
            }
            else
            {
                // Projects receive both labels, for example ("Client", "Matter") when both keys
                // are configured, or ("Customer", "Project") by default.
                Projects = projectsExcel = new ImportMasters.ImportProject(CustomerLabel, ProjectLabel);
                Projects.MdiParent = this;
                Projects.Show();
            }
        }

        private void importProjectsUsingConnectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProject Projects = projectsConnector;
            if (Projects != null && !Projects.IsDisposed)
            {
                Projects.ImportMethodType = ImportMethod.WebService;
                Projects.Show();
                Projects.MdiParent = this;
                Projects.Activate();
            }
            else
            {
                Projects = projectsConnector = new ImportMasters.ImportProject(CustomerLabel, ProjectLabel);
                Projects.ImportMethodType = ImportMethod.WebService;
                Projects.MdiParent = this;
                Projects.Show();
            }
        }

        private void importProjectTaskUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProjectTask Tasks = tasksExcel;
            if (Tasks != null && !Tasks.IsDisposed)
            {
                Tasks.Show();
                Tasks.MdiParent = this;
                Tasks.Activate();
            }
            else
            {
                // Task forms take the project, task and billing-code labels in that order; this is
                // the only place BillingCodeLabel is used.
                Tasks = tasksExcel = new ImportMasters.ImportProjectTask(ProjectLabel, ProjectTaskLabel, BillingCodeLabel);
                Tasks.MdiParent = this;
                Tasks.Show();
            }
        }

        private void importProjectTasksUsingConnectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProjectTask Tasks = tasksConnector;
            if (Tasks != null && !Tasks.IsDisposed)
            {
                Tasks.ImportMethodType = ImportMethod.WebService;
                Tasks.Show();
                Tasks.MdiParent = this;
                Tasks.Activate();
            }
            else
            {
                Tasks = tasksConnector = new ImportMasters.ImportProjectTask(ProjectLabel, ProjectTaskLabel, BillingCodeLabel);
                Tasks.ImportMethodType = ImportMethod.WebService;
                Tasks.MdiParent = this;
                Tasks.Show();
            }
        }

        private void importProjectManagersUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProjectManagers Managers = managersExcel;
            if (Managers != null && !Managers.IsDisposed)
            {
                Managers.Show();
                Managers.MdiParent = this;
                Managers.Activate();
            }
            else
            {
                // The manager and user forms take only ProjectLabel, matching the captions built
                // in FrmMain_Load.
                Managers = managersExcel = new ImportMasters.ImportProjectManagers(ProjectLabel);
                Managers.MdiParent = this;
                Managers.Show();
            }
        }

        private void importProjectManagerUsingConnectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProjectManagers Managers = managersConnector;
            if (Managers != null && !Managers.IsDisposed)
            {
                Managers.ImportMethodType = ImportMethod.WebService;
                Managers.Show();
                Managers.MdiParent = this;
                Managers.Activate();
            }
            else
            {
                Managers = managersConnector = new ImportMasters.ImportProjectManagers(ProjectLabel);
                Managers.ImportMethodType = ImportMethod.WebService;
                Managers.MdiParent = this;
                Managers.Show();
            }
        }

        private void importProjectUserFromExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProjectUsers Users = usersExcel;
            if (Users != null && !Users.IsDisposed)
            {
                Users.Show();
                Users.MdiParent = this;
                Users.Activate();
            }
            else
            {
                Users = usersExcel = new ImportMasters.ImportProjectUsers(ProjectLabel);
                Users.MdiParent = this;
                Users.Show();
            }
        }

        private void importProjectUserFromConnectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportMasters.ImportProjectUsers Users = usersConnector;
            if (Users != null && !Users.IsDisposed)
            {
                Users.ImportMethodType = ImportMethod.WebService;
                Users.Show();
                Users.MdiParent = this;
                Users.Activate();
            }
            else
            {
                Users = usersConnector = new ImportMasters.ImportProjectUsers(ProjectLabel);
                Users.ImportMethodType = ImportMethod.WebService;
                Users.MdiParent = this;
                Users.Show();
            }
        }

        private void importUsingExcelToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Cash advance has no connector variant, so it has one field and ImportMethodType is
            // never set on it.
            if (CashAdvance != null && !CashAdvance.IsDisposed)
            {
                CashAdvance.Show();
                CashAdvance.MdiParent = this;
                CashAdvance.Activate();
            }
            else
            {
                CashAdvance = new ImportMasters.ImportcashAdvance(CashAdvanceLabel);
                CashAdvance.MdiParent = this;
                CashAdvance.Show();
            }
        }

        private void importUsingExcelToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (ProjectMappings != null && !ProjectMappings.IsDisposed)
            {
                ProjectMappings.Show();
                ProjectMappings.MdiParent = this;
                ProjectMappings.Activate();
            }
            else
            {
                // Receives ProjectLabel; the role user mapping form further down takes no label at
                // all.
                ProjectMappings = new ImportMasters.ImportProjectRoleMappings(ProjectLabel);
                ProjectMappings.MdiParent = this;
                ProjectMappings.Show();
            }
        }

        /// <summary>
        /// The connector import of expense types opens for the GP selections (whose cost categories
        /// it imports) and the four iS values listed. For any other value the click does nothing
        /// and shows no message.
        /// </summary>
        private void importUsingConnectorsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Enum.IsDefined tests whether Global.Selection equals the value of a named
                // ImportMasters.ERPSystem member. The other comparisons cast four iS members to
                // int so that they can be matched against the same integer.
                if (Enum.IsDefined(typeof(ImportMasters.ERPSystem), Global.Selection) || Global.Selection==(int)iS.Concur || Global.Selection == (int)iS.Oracle || Global.Selection == (int)iS.SAGEIntacct || Global.Selection == (int)iS.Sap)
                {
                    if (importExpenseTypes != null && !importExpenseTypes.IsDisposed)
                    {
                        importExpenseTypes.Show();

                        importExpenseTypes.Activate();
                    }
                    else
                    {
                        importExpenseTypes = new ImportMasters.ImportExpenseTypes();

                        // This is a different form type from the Excel expense-type import above,
                        // with WebService as its method. The two keep separate fields and windows.
                        importExpenseTypes.ImportEmployeeMethod = ImportMethod.WebService;

                        importExpenseTypes.MdiParent = this;

                        importExpenseTypes.Show();
                    }    
                }                                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importUsingExcelToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (roleMappings != null && !roleMappings.IsDisposed)
            {
                roleMappings.Show();
                roleMappings.MdiParent = this;
                roleMappings.Activate();
            }
            else
            {
                // Constructed without any label argument; like the other mapping entry, it is
                // reachable only through a spreadsheet menu item.
                roleMappings = new ImportMasters.ImportRoleUserExpenseTypeMappings();
                roleMappings.MdiParent = this;
                roleMappings.Show();
            }
        }

        private void importExcelUsingNewFormat2019AndAboveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (objimportAMEXOpenXls2019andAbove != null && !objimportAMEXOpenXls2019andAbove.IsDisposed)
                {
                    objimportAMEXOpenXls2019andAbove.Show();

                    objimportAMEXOpenXls2019andAbove.Activate();
                }
                else
                {
                    // A separate type and field from the older-format handler, so windows for the
                    // old and new formats can be open at the same time.
                    objimportAMEXOpenXls2019andAbove = new ImportAmexOpenXls2019andAbove();

                    objimportAMEXOpenXls2019andAbove.ImportEmployeeMethod = ImportMethod.Excel;

                    objimportAMEXOpenXls2019andAbove.MdiParent = this;

                    objimportAMEXOpenXls2019andAbove.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importHomeDepotExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importHomeDepotFile != null && !importHomeDepotFile.IsDisposed)
                {
                    importHomeDepotFile.Show();

                    importHomeDepotFile.Activate();
                }
                else
                {
                    // Follows the same single-instance flow with ImportMethod.Excel; its submenu
                    // offers only this spreadsheet import.
                    importHomeDepotFile = new ImportHomeDepotFile();

                    importHomeDepotFile.ImportEmployeeMethod = ImportMethod.Excel;

                    importHomeDepotFile.MdiParent = this;

                    importHomeDepotFile.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void importPelvevexExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (importPelvevexExcel != null && !importPelvevexExcel.IsDisposed)
                {
                    importPelvevexExcel.Show();

                    importPelvevexExcel.Activate();
                }
                else
                {
                    // This is the last card-file handler. Like the others, it builds the form once
                    // and reuses it until the user closes it, which disposes the form.
                    importPelvevexExcel = new ImportPelvevexExcel();

                    importPelvevexExcel.ImportEmployeeMethod = ImportMethod.Excel;

                    importPelvevexExcel.MdiParent = this;

                    importPelvevexExcel.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
