/*
 * Builds the ordered list of Settings rows that tie a QuickBookField group to a display label and
 * an expense property name. It also looks up loaded expense lines by confirmation number.
 * FillListSettings reads one freshly constructed ProjectSettings. A saved, non-empty sorted key
 * list decides which rows appear and in what order, and the boolean flags give a fixed-order
 * fallback when that list is null or empty. Global.Selection 1 or 2 yields header, memo and
 * reference groups; any other value yields memo rows only. The two FillListExpenseInfo overloads
 * filter ReviewExpensesList on HRDValdeBexRefNo, the property the confirmation-number rows point
 * at.
 */
namespace JalraBex.IntegrationApp
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Windows.Forms;
    using JalraBex.IntegrationApp.Classes;
    using JalraBex.IntegrationApp.GorillaService_Expense;

    public partial class UploadProcess : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a new list of Settings rows. Each row carries a group label in QuickBookField
        /// ("Entry Number", "Memo Fields" or "ReferenceNumber Fields"), a user-facing DisplayField,
        /// and the PropertyField name of the expense value to show. The parameter is replaced on
        /// the first line, so whatever the caller passes in is neither read nor changed. The caller
        /// only gets the rows through the return value.
        /// </summary>
        private List<JalraBex.IntegrationApp.Classes.Settings> FillListSettings(List<Settings> Listsettings)
        {
            // Rows are appended in the order the groups and keys are visited below. Nothing later
            // reorders or removes duplicates, so the list order is the display order the caller
            // receives.
            Listsettings = new List<Settings>();
            // This first instance is never added. Every branch assigns a fresh Settings before
            // calling Add, so no two rows share one object, and editing one row later cannot
            // change another.
            Settings setting = new Settings();
            // Every decision below reads this single instance: its Sorted...List properties and
            // its boolean flags. The values it exposes come from its own constructor, and this
            // method does not change them.
            ProjectSettings ProjectSettings = new ProjectSettings();
            // Selection 1 or 2 builds three groups in this order: header rows ("Entry Number"),
            // then memo rows, then reference rows. Any other value, including 0 or a negative
            // number, goes to the else branch and builds memo rows only, from
            // SortedDescriptionList.
            if (Global.Selection == 1 || Global.Selection == 2)
            {
                // If the saved list has at least one entry, it alone decides which header rows
                // appear and in what order. The HDR flags below are used only when the list is
                // null or has zero entries. A list made up only of unrecognised keys therefore
                // gives no header rows, even if flags are set.
                if (ProjectSettings.SortedQBHeaderMemoList != null && ProjectSettings.SortedQBHeaderMemoList.Count > 0)
                {
                    // Cast<string> throws InvalidCastException if any entry is not a string. The
                    // loop then walks whatever GetAll returns from the
                    // StaticSortedQBHeaderMemoList holder, not the ProjectSettings list directly,
                    // so that holder's contents decide the rows.
                    StaticSortedQBHeaderMemoList.AddAll(ProjectSettings.SortedQBHeaderMemoList.Cast<string>().ToList());
                    var StaticSortedQBHeaderMemoListArray = StaticSortedQBHeaderMemoList.GetAll();

                    foreach (var item in StaticSortedQBHeaderMemoListArray)
                    {

                        // Each key is trimmed and compared with exact case. A key that matches
                        // none of the tests adds nothing, and a key listed twice adds two
                        // identical rows. For example, ["HDRComment", " HDRReportName "] gives
                        // Comments first and Report Name second, both in the "Entry Number" group.
                        if (item.ToString().Trim() == "HDRReportName")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Entry Number";
                            setting.DisplayField = "Report Name";
                            // The key is spelled with HDR, but the property name uses HRD. Code
                            // that reads values by PropertyField has to use this HRD spelling.
                            setting.PropertyField = "HRDReportName";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "HDRExpenseConfirmationNo")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Entry Number";
                            setting.DisplayField = "Expense Confirmation No";
                            // The expense confirmation number is read from the HRDValdeBexRefNo
                            // property. The FillListExpenseInfo overloads below match on this same
                            // property.
                            setting.PropertyField = "HRDValdeBexRefNo";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "HDRComment")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Entry Number";
                            setting.DisplayField = "Comments";
                            setting.PropertyField = "HRDComment";
                            Listsettings.Add(setting);
                        }
                        // Under selection 1 or 2 this key gives a header row that reads
                        // HRDUserERPName. The same key in the description branch below reads a
                        // property named HDRUserInitials instead, so the selection changes which
                        // property a saved key points at.
                        if (item.ToString().Trim() == "HDRUserInitials")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Entry Number";
                            setting.DisplayField = "User Initials";
                            setting.PropertyField = "HRDUserERPName";
                            Listsettings.Add(setting);
                        }
                    }
                }
                else
                {
                    // The fallback order is fixed: Report Name, Expense Confirmation No, Comments,
                    // User Initials, each added only when its own flag is true. If all four flags
                    // are false, the header group is empty and the memo rows come first.
                    if (ProjectSettings.HDRReportName)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Entry Number";
                        setting.DisplayField = "Report Name";
                        setting.PropertyField = "HRDReportName";
                        Listsettings.Add(setting);
                    }

                    if (ProjectSettings.HDRExpenseConfirmationNo)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Entry Number";
                        setting.DisplayField = "Expense Confirmation No";
                        setting.PropertyField = "HRDValdeBexRefNo";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.HDRComment)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Entry Number";
                        setting.DisplayField = "Comments";
                        setting.PropertyField = "HRDComment";
                        Listsettings.Add(setting);
                    }
                    // This is the header group's User Initials flag. The memo and reference groups
                    // have their own flags, QBTRNUserInitials and QBHDRUserInitials2, so each
                    // group turns its initials row on separately, though all three read
                    // HRDUserERPName.
                    if (ProjectSettings.HDRUserInitials)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Entry Number";
                        setting.DisplayField = "User Initials";
                        setting.PropertyField = "HRDUserERPName";
                        Listsettings.Add(setting);
                    }
                }


                // The memo group follows the same rule as the header group: a non-empty
                // SortedQBMemoList sets the rows and their order, and otherwise the memo flags are
                // used. Memo rows always follow any header rows in the returned list.
                if (ProjectSettings.SortedQBMemoList != null && ProjectSettings.SortedQBMemoList.Count > 0)
                {
                    // Same pattern with its own holder: the saved memo keys go into
                    // StaticSortedQBMemoList, and the loop walks what GetAll returns. A non-string
                    // entry makes Cast<string> throw.
                    StaticSortedQBMemoList.AddAll(ProjectSettings.SortedQBMemoList.Cast<string>().ToList());
                    var StaticSortedQBMemoListArray = StaticSortedQBMemoList.GetAll();

                    foreach (var item in StaticSortedQBMemoListArray)
                    {
                        // Keys here use the selection 1/2 spellings. "TRNComments" maps to
                        // property TRNComment, "TRNCurrency" maps to TRNCurrencyID, and
                        // "TRNExRate" maps to TRNExchangeRate, so for those rows the key and the
                        // PropertyField differ.
                        if (item.ToString().Trim() == "TRNValdeBexRefNo")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Expense Confirmation No";
                            setting.PropertyField = "TRNValdeBexRefNo";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNVendor")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Vendor";
                            setting.PropertyField = "TRNVendor";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNCity")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "City";
                            setting.PropertyField = "TRNCity";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNComments")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Comments";
                            setting.PropertyField = "TRNComment";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNOthComment")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Other Comments";
                            setting.PropertyField = "TRNOthComment";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNCurrency")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Currency";
                            setting.PropertyField = "TRNCurrencyID";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNExRate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Ex Rate";
                            setting.PropertyField = "TRNExchangeRate";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNExpenseDate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Expense Date";
                            setting.PropertyField = "TRNExpenseDate";
                            Listsettings.Add(setting);
                        }

                        // Header dates can appear in the memo group. This key adds a "Memo Fields"
                        // row that reads the header property HRDStartDate, and the next key does
                        // the same with HRDEndDate.
                        if (item.ToString().Trim() == "HDRStartDate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Report Start Date";
                            setting.PropertyField = "HRDStartDate";
                            Listsettings.Add(setting);
                        }

                        if (item.ToString().Trim() == "HDREndDate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Report End Date";
                            setting.PropertyField = "HRDEndDate";
                            Listsettings.Add(setting);
                        }

                        // This row reads TRNReportName, not the HRDReportName used by the header
                        // and reference Report Name rows. Both can be listed, which puts two rows
                        // labelled Report Name in different groups.
                        if (item.ToString().Trim() == "TRNReportName")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Report Name";
                            setting.PropertyField = "TRNReportName";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNBPPurpose")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Business Purpose";
                            setting.PropertyField = "TRNBPPurpose";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNProject")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Project";
                            setting.PropertyField = "TRNProject";
                            Listsettings.Add(setting);
                        }
                        // "QBEmployeeName" and "QBTRNUserInitials" both point at HRDUserERPName.
                        // Listing both adds two rows with different labels that show the same
                        // value.
                        if (item.ToString().Trim() == "QBEmployeeName")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Employee Name";
                            setting.PropertyField = "HRDUserERPName";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "QBTRNUserInitials")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "User Initials";
                            setting.PropertyField = "HRDUserERPName";
                            Listsettings.Add(setting);
                        }
                    }
                }
                else
                {
                    // The fallback order can differ from any saved order. Here Other Comments
                    // comes after Expense Date, followed by Start Date, End Date, Report Name,
                    // Business Purpose, Project, Employee Name and User Initials. For example,
                    // with only TRNCity and TRNVendor true, Vendor is added before City.
                    if (ProjectSettings.TRNValdeBexRefNo)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Expense Confirmation No";
                        setting.PropertyField = "TRNValdeBexRefNo";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNVendor)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Vendor";
                        setting.PropertyField = "TRNVendor";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNCity)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "City";
                        setting.PropertyField = "TRNCity";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNComments)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Comments";
                        setting.PropertyField = "TRNComment";
                        Listsettings.Add(setting);
                    }
                    // The flag TRNCurrency adds a row that reads TRNCurrencyID. The flag name and
                    // the property name differ, just as the key and the property do in the sorted
                    // branch.
                    if (ProjectSettings.TRNCurrency)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Currency";
                        setting.PropertyField = "TRNCurrencyID";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNExRate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Ex Rate";
                        setting.PropertyField = "TRNExchangeRate";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNExpenseDate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Expense Date";
                        setting.PropertyField = "TRNExpenseDate";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNOthComment)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Other Comments";
                        setting.PropertyField = "TRNOthComment";
                        Listsettings.Add(setting);
                    }

                    // These two flags add header date rows into the memo group, as the
                    // HDRStartDate and HDREndDate keys do in the sorted branch above.
                    if (ProjectSettings.HDRStartDate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Report Start Date";
                        setting.PropertyField = "HRDStartDate";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.HDREndDate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Report End Date";
                        setting.PropertyField = "HRDEndDate";
                        Listsettings.Add(setting);
                    }

                    if (ProjectSettings.TRNReportName)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Report Name";
                        setting.PropertyField = "TRNReportName";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNBPPurpose)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Business Purpose";
                        setting.PropertyField = "TRNBPPurpose";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNProject)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Project";
                        setting.PropertyField = "TRNProject";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.QBEmployeeName)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Employee Name";
                        setting.PropertyField = "HRDUserERPName";
                        Listsettings.Add(setting);
                    }
                    // QBTRNUserInitials is read only in this selection 1/2 fallback. The memo
                    // fallback for other selections further down has no User Initials row.
                    if (ProjectSettings.QBTRNUserInitials)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "User Initials";
                        setting.PropertyField = "HRDUserERPName";
                        Listsettings.Add(setting);
                    }
                }

                // The reference group comes last in the returned list. Its keys carry a "2" suffix
                // or a QB prefix so they stay apart from the header keys. They still map to the
                // same properties, such as HRDReportName and HRDValdeBexRefNo.
                if (ProjectSettings.SortedQBRefNoList != null && ProjectSettings.SortedQBRefNoList.Count > 0)
                {

                    // The reference keys have their own holder, StaticSortedQBRefNoList, and the
                    // loop walks what its GetAll returns. A non-string entry makes Cast<string>
                    // throw here as well.
                    StaticSortedQBRefNoList.AddAll(ProjectSettings.SortedQBRefNoList.Cast<string>().ToList());
                    var StaticSortedQBRefNoListArray = StaticSortedQBRefNoList.GetAll();

                    foreach (var item in StaticSortedQBRefNoListArray)
                    {
                        if (item.ToString().Trim() == "HDRReportName2")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "ReferenceNumber Fields";
                            setting.DisplayField = "Report Name";
                            setting.PropertyField = "HRDReportName";
                            Listsettings.Add(setting);
                        }
                        // This adds a second row for the same HRDValdeBexRefNo property, this time
                        // under "ReferenceNumber Fields". If the header key is listed as well, the
                        // confirmation number appears in both groups.
                        if (item.ToString().Trim() == "HDRExpenseConfirmationNo2")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "ReferenceNumber Fields";
                            setting.DisplayField = "Expense Confirmation No";
                            setting.PropertyField = "HRDValdeBexRefNo";
                            Listsettings.Add(setting);
                        }
                        // Reference Number is the only row in this group whose property,
                        // HRDReferenceNumber, is not used by the header or memo groups.
                        if (item.ToString().Trim() == "HDRReferenceNumber")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "ReferenceNumber Fields";
                            setting.DisplayField = "Reference Number";
                            setting.PropertyField = "HRDReferenceNumber";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "QBHDRUserInitials2")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "ReferenceNumber Fields";
                            setting.DisplayField = "User Initials";
                            setting.PropertyField = "HRDUserERPName";
                            Listsettings.Add(setting);
                        }
                    }
                }
                else
                {
                    // The fallback order is fixed: Report Name, Expense Confirmation No, Reference
                    // Number, User Initials, each controlled by its own "2"-suffixed or
                    // QB-prefixed flag.
                    if (ProjectSettings.HDRReportName2)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "ReferenceNumber Fields";
                        setting.DisplayField = "Report Name";
                        setting.PropertyField = "HRDReportName";
                        Listsettings.Add(setting);
                    }

                    if (ProjectSettings.HDRExpenseConfirmationNo2)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "ReferenceNumber Fields";
                        setting.DisplayField = "Expense Confirmation No";
                        setting.PropertyField = "HRDValdeBexRefNo";
                        Listsettings.Add(setting);

                    }
                    if (ProjectSettings.HDRReferenceNumber)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "ReferenceNumber Fields";
                        setting.DisplayField = "Reference Number";
                        setting.PropertyField = "HRDReferenceNumber";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.QBHDRUserInitials2)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "ReferenceNumber Fields";
                        setting.DisplayField = "User Initials";
                        setting.PropertyField = "HRDUserERPName";
                        Listsettings.Add(setting);
                    }
                }
            }
            else
            {

                // Only one group is built for these selections. Every row gets QuickBookField
                // "Memo Fields", and no "Entry Number" or "ReferenceNumber Fields" rows are
                // produced.
                if (ProjectSettings.SortedDescriptionList != null && ProjectSettings.SortedDescriptionList.Count > 0)
                {
                    // Same pattern as the other groups: the saved list goes into
                    // StaticSortedDescriptionList, and the loop walks what GetAll returns. A
                    // non-string entry makes Cast<string> throw.
                    StaticSortedDescriptionList.AddAll(ProjectSettings.SortedDescriptionList.Cast<string>().ToList());
                    var StaticSortedDescriptionListArray = StaticSortedDescriptionList.GetAll();

                    foreach (var item in StaticSortedDescriptionListArray)
                    {
                        // Keys in this branch are the ones the mapping windows save, for example
                        // "TRNComment", "TRNCurrencyID", "TRNExRate", "HDRStartDate" and
                        // "HDREndDate". A key saved under the selection 1/2 spellings
                        // ("TRNComments", "TRNCurrency") matches nothing here and is dropped.
                        if (item.ToString().Trim() == "TRNValdeBexRefNo")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Expense Confirmation No";
                            setting.PropertyField = "TRNValdeBexRefNo";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNVendor")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Vendor";
                            setting.PropertyField = "TRNVendor";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNComment")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Comments";
                            setting.PropertyField = "TRNComment";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNOthComment")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Other Comments";
                            setting.PropertyField = "TRNOthComment";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNCurrencyID")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Currency";
                            setting.PropertyField = "TRNCurrencyID";
                            Listsettings.Add(setting);
                        }
                        // "TRNExRate" is spelled the same here as in the selection 1/2 memo
                        // branch. This key therefore gives an Ex Rate row under either selection,
                        // always reading TRNExchangeRate.
                        if (item.ToString().Trim() == "TRNExRate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Ex Rate";
                            setting.PropertyField = "TRNExchangeRate";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "HDRStartDate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Report Start Date";
                            setting.PropertyField = "HRDStartDate";
                            Listsettings.Add(setting);
                        }

                        if (item.ToString().Trim() == "HDREndDate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Report End Date";
                            setting.PropertyField = "HRDEndDate";
                            Listsettings.Add(setting);
                        }

                        if (item.ToString().Trim() == "TRNExpenseDate")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Expense Date";
                            setting.PropertyField = "TRNExpenseDate";
                            Listsettings.Add(setting);
                        }
                        // From this key down, only TRNCity and TRNBPPurpose also have a flag in
                        // the fallback below. The rest (Expense Date GB, user code, user names,
                        // country, state and their codes, expense type) appear only through a
                        // saved description list.
                        if (item.ToString().Trim() == "TRNExpenseDateGB")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Expense Date GB";
                            setting.PropertyField = "TRNExpenseDateGB";
                            Listsettings.Add(setting);
                        }
                        // This branch's User Initials row reads a property named HDRUserInitials,
                        // with an HDR prefix. The selection 1/2 User Initials rows read
                        // HRDUserERPName instead.
                        if (item.ToString().Trim() == "HDRUserInitials")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "User Initials";
                            setting.PropertyField = "HDRUserInitials";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "HRDUserERPId")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "User Code";
                            setting.PropertyField = "HRDUserERPId";
                            Listsettings.Add(setting);
                        }
                        // The label here is "Name", and it reads HRDUserERPName, the same property
                        // that the Employee Name rows in the fallbacks read.
                        if (item.ToString().Trim() == "HRDUserERPName")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Name";
                            setting.PropertyField = "HRDUserERPName";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "HRDUserFirstName")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "First Name";
                            setting.PropertyField = "HRDUserFirstName";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "HRDUserLastName")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Last Name";
                            setting.PropertyField = "HRDUserLastName";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNCountry")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Country";
                            setting.PropertyField = "TRNCountry";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNState")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "State";
                            setting.PropertyField = "TRNState";
                            Listsettings.Add(setting);
                        }
                        // "TRNCountryID" and "TRNStateErp" give code rows alongside the name rows
                        // from "TRNCountry" and "TRNState". Each key is tested independently, so a
                        // saved list can hold a name, a code, both or neither.
                        if (item.ToString().Trim() == "TRNCountryID")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Country  Code";
                            setting.PropertyField = "TRNCountryID";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNStateErp")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "State Code";
                            setting.PropertyField = "TRNStateErp";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNCity")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "City";
                            setting.PropertyField = "TRNCity";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNExpenseType")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Expense Type";
                            setting.PropertyField = "TRNExpenseType";
                            Listsettings.Add(setting);
                        }
                        if (item.ToString().Trim() == "TRNBPPurpose")
                        {
                            setting = new Settings();
                            setting.QuickBookField = "Memo Fields";
                            setting.DisplayField = "Business Purpose";
                            setting.PropertyField = "TRNBPPurpose";
                            Listsettings.Add(setting);
                        }

                    }
                }
                else
                {
                    // This fallback matches the selection 1/2 memo fallback minus the User
                    // Initials row. It includes Report Name, Project and Employee Name, for which
                    // the saved-list branch above has no key of those names. Those rows therefore
                    // appear only when the saved list is null or empty.
                    if (ProjectSettings.TRNValdeBexRefNo)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Expense Confirmation No";
                        setting.PropertyField = "TRNValdeBexRefNo";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNVendor)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Vendor";
                        setting.PropertyField = "TRNVendor";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNCity)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "City";
                        setting.PropertyField = "TRNCity";
                        Listsettings.Add(setting);
                    }
                    // The flag is spelled TRNComments but the row reads TRNComment, just as in the
                    // selection 1/2 fallback.
                    if (ProjectSettings.TRNComments)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Comments";
                        setting.PropertyField = "TRNComment";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNCurrency)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Currency";
                        setting.PropertyField = "TRNCurrencyID";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNExRate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Ex Rate";
                        setting.PropertyField = "TRNExchangeRate";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNExpenseDate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Expense Date";
                        setting.PropertyField = "TRNExpenseDate";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNOthComment)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Other Comments";
                        setting.PropertyField = "TRNOthComment";
                        Listsettings.Add(setting);
                    }

                    if (ProjectSettings.HDRStartDate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Report Start Date";
                        setting.PropertyField = "HRDStartDate";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.HDREndDate)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Report End Date";
                        setting.PropertyField = "HRDEndDate";
                        Listsettings.Add(setting);
                    }

                    if (ProjectSettings.TRNReportName)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Report Name";
                        setting.PropertyField = "TRNReportName";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNBPPurpose)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Business Purpose";
                        setting.PropertyField = "TRNBPPurpose";
                        Listsettings.Add(setting);
                    }
                    if (ProjectSettings.TRNProject)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Project";
                        setting.PropertyField = "TRNProject";
                        Listsettings.Add(setting);
                    }
                    // Employee Name reads HRDUserERPName, the property that the "HRDUserERPName"
                    // key above shows under the label "Name".
                    if (ProjectSettings.QBEmployeeName)
                    {
                        setting = new Settings();
                        setting.QuickBookField = "Memo Fields";
                        setting.DisplayField = "Employee Name";
                        setting.PropertyField = "HRDUserERPName";
                        Listsettings.Add(setting);
                    }
                }
            }

            // The result is never null. For example, Selection 3 with an empty description list
            // and every flag false returns an empty list.
            return Listsettings;
        }

        /// <summary>
        /// Returns every loaded expense line whose HRDValdeBexRefNo equals the confirmation number
        /// shown for the given display row. A report can have several lines under one number, so
        /// more than one item may come back. No match gives an empty list, not null.
        /// </summary>
        private List<JalraBex.IntegrationApp.GorillaService_Expense.ExpenseInfo> FillListExpenseInfo(DisplayExpenseInfo exp)
        {
            // Any exception from building or running the query is caught and passed straight on.
            // The method adds no handling of its own.
            try
            {
                // The source ToList runs now, but the where clause, including the read of
                // exp.DisplayExpenseConfirmationNo, runs only at the ToList call below, still
                // inside the try. With no loaded lines the clause never runs, so even a null exp
                // returns an empty list instead of throwing.
                var emp = from d in ReviewExpensesList.ToList()
                          where d.HRDValdeBexRefNo == exp.DisplayExpenseConfirmationNo
                          select d;
                // The returned list object is new, so adding or removing entries in it does not
                // change ReviewExpensesList. An empty result is an empty list.
                return emp.ToList();
            }
            catch (Exception ex)
            {

                // Rethrows the caught exception object, so callers see its original type. The
                // string overload below wraps it instead.
                throw ex;
            }
        }

        /// <summary>
        /// Same lookup keyed by a raw confirmation number string. A null ExpenseID matches only
        /// lines whose HRDValdeBexRefNo is also null, and returns an empty list if there are none.
        /// </summary>
        private List<JalraBex.IntegrationApp.GorillaService_Expense.ExpenseInfo> FillListExpenseInfo(string ExpenseID)
        {
            // The filter is deferred and runs at the ToList call below, so failures during
            // matching are raised inside this try. An empty ReviewExpensesList returns an empty
            // list without testing ExpenseID.
            try
            {
                // Ordinal, case-sensitive match on HRDValdeBexRefNo with no trimming, taken over a
                // snapshot of ReviewExpensesList. Several lines can share one number.
                var emp = from d in ReviewExpensesList.ToList()
                          where d.HRDValdeBexRefNo == ExpenseID
                          select d;
                // A new list is returned each call. For example, with three loaded lines whose
                // numbers are "A1", "A1" and "B2", passing "A1" returns two items and passing "a1"
                // returns none.
                return emp.ToList();
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception whose Message is the full ToString text of
                // the original: its type, message and stack trace. The original is not set as
                // InnerException, so a catch block for a specific exception type will not match
                // it.
                throw new Exception(ex.ToString());
            }
        }
    }
}
