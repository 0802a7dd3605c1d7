// Settings of the program, kept per user by ApplicationSettingsBase in the style of a
// Visual Studio settings designer file. Every member is one that the program's files read or
// write; the sign-in window keeps its last values here too.
namespace JalraBex.IntegrationApp.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class ProjectSettings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once, on the first use of the class. The constructor in the other partial runs
        /// here: it opens the exe config and copies that file's userSettings values in as defaults
        /// before anything reads a setting. ApplicationSettingsBase.Synchronized then sets the
        /// instance up for synchronized access, so the base class serializes reads and writes made
        /// through Default from more than one thread.
        /// </summary>
        private static ProjectSettings defaultInstance = ((ProjectSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ProjectSettings())));
        
        /// <summary>
        /// Every caller shares this one instance. A value assigned through it is seen by every
        /// later reader in the process. A Save() on it persists all settings together, so one
        /// window's Save() also stores values that another window assigned and has not saved
        /// itself.
        /// </summary>
        public static ProjectSettings Default {
            get {
                // No lazy creation or null check is needed, because C# runs the static field
                // initializer before this getter can first execute.
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Defaults to true. The other partial's constructor reads this exact key right after the
        /// defaults are replaced, and that first read is what pulls in the stored values. The key
        /// text must therefore stay identical in both places, and renaming this property means
        /// changing the string there as well.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired {
            get {
                // The indexer hands back object, and this cast unboxes it. The settings provider
                // has already turned the attribute text "True" into a bool, so with no saved value
                // and no config entry the getter returns true.
                return ((bool)(this["UpgradeRequired"]));
            }
            set {
                // Only the in-memory value changes here. ApplicationSettingsBase raises its
                // SettingChanging and PropertyChanged events around the assignment, and the value
                // reaches the saved user settings on the next Save() of this instance.
                this["UpgradeRequired"] = value;
            }
        }
        
        /// <summary>
        /// Batch name text with an empty default. If the config file carries a value under this
        /// key, the other partial's constructor makes that value the default instead, so a user
        /// with nothing saved reads the config value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchName {
            get {
                // With neither a saved value nor a config entry, this returns the attribute's
                // empty string rather than null.
                return ((string)(this["BatchName"]));
            }
            set {
                // The key string matches the property name letter for letter, because
                // ApplicationSettingsBase finds each setting by that name and saves it under the
                // same name. Renaming the property and the key together leaves any value saved
                // under the old name behind.
                this["BatchName"] = value;
            }
        }
        
        /// <summary>
        /// Typed as string even though its default reads "False". The getter returns the text
        /// "False", never a bool, so a caller must compare or parse the text; for example,
        /// bool.Parse("False") gives false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkGPConnectToDB {
            get {
                // This is a string cast, not an unbox, so whatever text was saved, such as "True"
                // or "False", comes back unchanged.
                return ((string)(this["chkGPConnectToDB"]));
            }
            set {
                // The setter takes a string, so a caller passes the text itself; assigning a bool
                // here does not compile.
                this["chkGPConnectToDB"] = value;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as chkGPConnectToDB: the type is string and the default is the
        /// text "False". This key and the other six chkGPConnectToDB keys are stored separately, so
        /// setting one leaves the rest as they were.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkGPConnectToDB_Customer {
            get {
                // Returns the stored text as is; the class converts nothing to bool here.
                return ((string)(this["chkGPConnectToDB_Customer"]));
            }
            set {
                this["chkGPConnectToDB_Customer"] = value;
            }
        }
        
        /// <summary>
        /// One of the chkGPConnectToDB family, held under its own key. The suffix _ExpenseType also
        /// appears on ERPConnectionUrl_ExpenseType, GPCostCategoryType_ExpenseType and
        /// ImportDataModifiedAfter_ExpenseType, but nothing in this class ties those values
        /// together.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkGPConnectToDB_ExpenseType {
            get {
                return ((string)(this["chkGPConnectToDB_ExpenseType"]));
            }
            set {
                this["chkGPConnectToDB_ExpenseType"] = value;
            }
        }
        
        /// <summary>
        /// Flag text for the _Project suffix, which is also used by ERPConnectionUrl_Project,
        /// GPBudgetType_Project and other keys. Each key is an independent entry, and this class
        /// never copies one value into another.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkGPConnectToDB_Project {
            get {
                return ((string)(this["chkGPConnectToDB_Project"]));
            }
            set {
                this["chkGPConnectToDB_Project"] = value;
            }
        }
        
        /// <summary>
        /// The default is the text "False", and the value is written as text, so callers assign
        /// "True" or "False" themselves.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkGPConnectToDB_ProjectManager {
            get {
                // A value saved in another letter case, such as "true", comes back exactly as
                // saved; this getter does not normalize it.
                return ((string)(this["chkGPConnectToDB_ProjectManager"]));
            }
            set {
                this["chkGPConnectToDB_ProjectManager"] = value;
            }
        }
        
        /// <summary>
        /// Kept as a string like the rest of its family. Because bool.Parse ignores case, parsing
        /// "true" and "True" gives the same result, but a case-sensitive string comparison against
        /// "True" does not match "true".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkGPConnectToDB_ProjectTask {
            get {
                return ((string)(this["chkGPConnectToDB_ProjectTask"]));
            }
            set {
                this["chkGPConnectToDB_ProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// The last of the seven chkGPConnectToDB keys. Like the others, its default is the text
        /// "False" unless the config file supplies another value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkGPConnectToDB_ProjectUser {
            get {
                return ((string)(this["chkGPConnectToDB_ProjectUser"]));
            }
            set {
                this["chkGPConnectToDB_ProjectUser"] = value;
            }
        }
        
        /// <summary>
        /// Another string-typed setting whose default is the text "False". The getter only performs
        /// a string cast, so this class never converts the value to bool.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkIsMapCostCategoryCodeToDesc {
            get {
                return ((string)(this["chkIsMapCostCategoryCodeToDesc"]));
            }
            set {
                this["chkIsMapCostCategoryCodeToDesc"] = value;
            }
        }
        
        /// <summary>
        /// Read and written as text, with the default text "False", in the same way as
        /// chkIsMapCostCategoryCodeToDesc.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string chkIsMapProjectCodeToDesc {
            get {
                return ((string)(this["chkIsMapProjectCodeToDesc"]));
            }
            set {
                this["chkIsMapProjectCodeToDesc"] = value;
            }
        }
        
        /// <summary>
        /// String-typed with an empty default, unlike the chk keys, whose default text is "False".
        /// A caller that parses it with bool.Parse gets a FormatException while the value is still
        /// empty.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConcatenateJobCodeToJobDescription {
            get {
                return ((string)(this["ConcatenateJobCodeToJobDescription"]));
            }
            set {
                this["ConcatenateJobCodeToJobDescription"] = value;
            }
        }
        
        /// <summary>
        /// Has an empty default like ConcatenateJobCodeToJobDescription. The two are stored under
        /// separate keys, so each must be set on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConcatenateJobTaskCodeToJobTaskDescription {
            get {
                return ((string)(this["ConcatenateJobTaskCodeToJobTaskDescription"]));
            }
            set {
                this["ConcatenateJobTaskCodeToJobTaskDescription"] = value;
            }
        }
        
        /// <summary>
        /// Plain string, empty by default. It is user scoped, so each user profile keeps its own
        /// copy of the value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnKey {
            get {
                return ((string)(this["ConnKey"]));
            }
            set {
                this["ConnKey"] = value;
            }
        }
        
        /// <summary>
        /// The only setting here whose default is the word "Default". With no saved value and no
        /// config entry, the getter returns that exact text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        public string docDate {
            get {
                return ((string)(this["docDate"]));
            }
            set {
                this["docDate"] = value;
            }
        }
        
        /// <summary>
        /// An empty string by default. DYN365BalAcctType is a separate key, so assigning one of the
        /// two leaves the other unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DYN365BalAcctNo {
            get {
                return ((string)(this["DYN365BalAcctNo"]));
            }
            set {
                this["DYN365BalAcctNo"] = value;
            }
        }
        
        /// <summary>
        /// Typed as string, with an empty default, so any account type is stored as free text
        /// rather than as an enum value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DYN365BalAcctType {
            get {
                return ((string)(this["DYN365BalAcctType"]));
            }
            set {
                this["DYN365BalAcctType"] = value;
            }
        }
        
        /// <summary>
        /// Free text, empty until it is assigned or given a config value. This class does not
        /// validate the value, so any string a caller assigns is stored as is.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dynamics365IntegrationType {
            get {
                return ((string)(this["Dynamics365IntegrationType"]));
            }
            set {
                this["Dynamics365IntegrationType"] = value;
            }
        }
        
        /// <summary>
        /// A real bool, unlike the string-typed chk keys. The provider converts the default text
        /// "False", and the getter returns false when nothing else is stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableInterCompanyPosting {
            get {
                return ((bool)(this["EnableInterCompanyPosting"]));
            }
            set {
                this["EnableInterCompanyPosting"] = value;
            }
        }
        
        /// <summary>
        /// A bool that defaults to false. The cast in the getter unboxes a boolean value, which is
        /// what the provider stores for a bool property.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnablePaymentProcessing {
            get {
                return ((bool)(this["EnablePaymentProcessing"]));
            }
            set {
                this["EnablePaymentProcessing"] = value;
            }
        }
        
        /// <summary>
        /// A bool flag, false unless a saved value or a config entry says otherwise.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnablePostingCreditCardExpenseToDiffCompany {
            get {
                return ((bool)(this["EnablePostingCreditCardExpenseToDiffCompany"]));
            }
            set {
                this["EnablePostingCreditCardExpenseToDiffCompany"] = value;
            }
        }
        
        /// <summary>
        /// A bool flag that is false by default. A config entry of "True" would make the other
        /// partial's constructor set true as the default for every user who has no saved value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTaxCalculationForMileageExpenses {
            get {
                return ((bool)(this["EnableTaxCalculationForMileageExpenses"]));
            }
            set {
                this["EnableTaxCalculationForMileageExpenses"] = value;
            }
        }
        
        /// <summary>
        /// Connection address text with an empty default. This key has no suffix; six more keys
        /// append _Customer, _ExpenseType, _Project, _ProjectManager, _ProjectTask or _ProjectUser,
        /// and each of them is stored separately.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ERPConnectionUrl {
            get {
                // Returns the stored text without checking that it forms a valid address.
                return ((string)(this["ERPConnectionUrl"]));
            }
            set {
                this["ERPConnectionUrl"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default and stored apart from ERPConnectionUrl, so filling in the unsuffixed
        /// key does not fill this one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ERPConnectionUrl_Customer {
            get {
                return ((string)(this["ERPConnectionUrl_Customer"]));
            }
            set {
                this["ERPConnectionUrl_Customer"] = value;
            }
        }
        
        /// <summary>
        /// A separate address text for the _ExpenseType suffix, with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ERPConnectionUrl_ExpenseType {
            get {
                return ((string)(this["ERPConnectionUrl_ExpenseType"]));
            }
            set {
                this["ERPConnectionUrl_ExpenseType"] = value;
            }
        }
        
        /// <summary>
        /// Address text under the _Project suffix. It starts empty unless the config file provides
        /// a value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ERPConnectionUrl_Project {
            get {
                return ((string)(this["ERPConnectionUrl_Project"]));
            }
            set {
                this["ERPConnectionUrl_Project"] = value;
            }
        }
        
        /// <summary>
        /// The _ProjectManager address text, empty until it is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ERPConnectionUrl_ProjectManager {
            get {
                return ((string)(this["ERPConnectionUrl_ProjectManager"]));
            }
            set {
                this["ERPConnectionUrl_ProjectManager"] = value;
            }
        }
        
        /// <summary>
        /// The _ProjectTask address text, stored under its own key with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ERPConnectionUrl_ProjectTask {
            get {
                return ((string)(this["ERPConnectionUrl_ProjectTask"]));
            }
            set {
                this["ERPConnectionUrl_ProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// The last of the suffixed ERPConnectionUrl keys. Like the others, it is a string and is
        /// empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ERPConnectionUrl_ProjectUser {
            get {
                return ((string)(this["ERPConnectionUrl_ProjectUser"]));
            }
            set {
                this["ERPConnectionUrl_ProjectUser"] = value;
            }
        }
        
        /// <summary>
        /// A bool that defaults to false and is returned by unboxing the indexer's value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GetAccountFormatfromRole {
            get {
                return ((bool)(this["GetAccountFormatfromRole"]));
            }
            set {
                this["GetAccountFormatfromRole"] = value;
            }
        }
        
        /// <summary>
        /// One of two numbered text settings, GPAADimentionKey1 and GPAADimentionKey2. Each
        /// defaults to empty, and they are stored independently of the GPAADimentionValue and
        /// GPAAEnableDimention keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPAADimentionKey1 {
            get {
                return ((string)(this["GPAADimentionKey1"]));
            }
            set {
                this["GPAADimentionKey1"] = value;
            }
        }
        
        /// <summary>
        /// Text for the second numbered key, with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPAADimentionKey2 {
            get {
                return ((string)(this["GPAADimentionKey2"]));
            }
            set {
                this["GPAADimentionKey2"] = value;
            }
        }
        
        /// <summary>
        /// Text under the name GPAADimentionValue1, with an empty default. Nothing in this class
        /// checks that it is filled when GPAAEnableDimention1 is true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPAADimentionValue1 {
            get {
                return ((string)(this["GPAADimentionValue1"]));
            }
            set {
                this["GPAADimentionValue1"] = value;
            }
        }
        
        /// <summary>
        /// Text under GPAADimentionValue2, empty by default and stored on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPAADimentionValue2 {
            get {
                return ((string)(this["GPAADimentionValue2"]));
            }
            set {
                this["GPAADimentionValue2"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default. The shown code places no rule between it and the
        /// GPAADimention text keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPAAEnableDimention1 {
            get {
                return ((bool)(this["GPAAEnableDimention1"]));
            }
            set {
                this["GPAAEnableDimention1"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default, stored apart from GPAAEnableDimention1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPAAEnableDimention2 {
            get {
                return ((bool)(this["GPAAEnableDimention2"]));
            }
            set {
                this["GPAAEnableDimention2"] = value;
            }
        }
        
        /// <summary>
        /// The first of three GPAITCompanyIdFrom bools. Nothing in this class makes them mutually
        /// exclusive, so more than one can be true at the same time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPAITCompanyIdFromCompany {
            get {
                return ((bool)(this["GPAITCompanyIdFromCompany"]));
            }
            set {
                this["GPAITCompanyIdFromCompany"] = value;
            }
        }
        
        /// <summary>
        /// A bool that defaults to false, independent of GPAITCompanyIdFromCompany and
        /// GPAITCompanyIdFromProjectTask.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPAITCompanyIdFromProject {
            get {
                return ((bool)(this["GPAITCompanyIdFromProject"]));
            }
            set {
                this["GPAITCompanyIdFromProject"] = value;
            }
        }
        
        /// <summary>
        /// The third GPAITCompanyIdFrom bool, also false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPAITCompanyIdFromProjectTask {
            get {
                return ((bool)(this["GPAITCompanyIdFromProjectTask"]));
            }
            set {
                this["GPAITCompanyIdFromProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. Two more keys add the _Project and _ProjectTask suffixes to
        /// the same name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPBudgetType {
            get {
                return ((string)(this["GPBudgetType"]));
            }
            set {
                this["GPBudgetType"] = value;
            }
        }
        
        /// <summary>
        /// Text under the _Project suffix, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPBudgetType_Project {
            get {
                return ((string)(this["GPBudgetType_Project"]));
            }
            set {
                this["GPBudgetType_Project"] = value;
            }
        }
        
        /// <summary>
        /// Text under the _ProjectTask suffix, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPBudgetType_ProjectTask {
            get {
                return ((string)(this["GPBudgetType_ProjectTask"]));
            }
            set {
                this["GPBudgetType_ProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default and is read by unboxing.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPCheckInterCompanyCheckbox {
            get {
                return ((bool)(this["GPCheckInterCompanyCheckbox"]));
            }
            set {
                this["GPCheckInterCompanyCheckbox"] = value;
            }
        }
        
        /// <summary>
        /// Company identifier text, empty unless it is saved or supplied by config.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPCompanyID {
            get {
                return ((string)(this["GPCompanyID"]));
            }
            set {
                this["GPCompanyID"] = value;
            }
        }
        
        /// <summary>
        /// An int whose default text "0" becomes 0. The getter unboxes an int, so callers get 0
        /// until a value is assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GPCostCategoryType_ExpenseType {
            get {
                // Unboxing requires the boxed value to be exactly an int. The provider stores
                // values in the property's own type, so the getter receives one.
                return ((int)(this["GPCostCategoryType_ExpenseType"]));
            }
            set {
                this["GPCostCategoryType_ExpenseType"] = value;
            }
        }
        
        /// <summary>
        /// Follows the same int pattern, defaulting to 0, for the _Project suffix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GPCostCategoryType_Project {
            get {
                return ((int)(this["GPCostCategoryType_Project"]));
            }
            set {
                this["GPCostCategoryType_Project"] = value;
            }
        }
        
        /// <summary>
        /// An int under the _ProjectTask suffix, 0 by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GPCostCategoryType_ProjectTask {
            get {
                return ((int)(this["GPCostCategoryType_ProjectTask"]));
            }
            set {
                this["GPCostCategoryType_ProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// An int under the _ProjectUser suffix, 0 by default. The four GPCostCategoryType keys
        /// share no value with each other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GPCostCategoryType_ProjectUser {
            get {
                return ((int)(this["GPCostCategoryType_ProjectUser"]));
            }
            set {
                this["GPCostCategoryType_ProjectUser"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default. It is stored apart from GPCreatePayablesEntry, and the
        /// class does not require either one to be set before the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPCreateMultiplePayableEntries {
            get {
                return ((bool)(this["GPCreateMultiplePayableEntries"]));
            }
            set {
                this["GPCreateMultiplePayableEntries"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPCreatePayablesEntry {
            get {
                return ((bool)(this["GPCreatePayablesEntry"]));
            }
            set {
                this["GPCreatePayablesEntry"] = value;
            }
        }
        
        /// <summary>
        /// A bool flag that is false until it is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPCreateProjectExpense {
            get {
                return ((bool)(this["GPCreateProjectExpense"]));
            }
            set {
                this["GPCreateProjectExpense"] = value;
            }
        }
        
        /// <summary>
        /// A bool flag that is false until it is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPCreatePurchReceipt {
            get {
                return ((bool)(this["GPCreatePurchReceipt"]));
            }
            set {
                this["GPCreatePurchReceipt"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, read through the shared indexer like the other GPCreate keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPCreateSalesInvoice {
            get {
                return ((bool)(this["GPCreateSalesInvoice"]));
            }
            set {
                this["GPCreateSalesInvoice"] = value;
            }
        }
        
        /// <summary>
        /// A bool that defaults to false. The key name is long, and the exact same text must be
        /// used in the getter and the setter because both go through the string indexer.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPEnableBinaryStreamMEMIntegrationExpenseLine {
            get {
                return ((bool)(this["GPEnableBinaryStreamMEMIntegrationExpenseLine"]));
            }
            set {
                this["GPEnableBinaryStreamMEMIntegrationExpenseLine"] = value;
            }
        }
        
        /// <summary>
        /// A bool that defaults to false, stored under its own key, separate from the ExpenseLine
        /// variant.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPEnableBinaryStreamMEMIntegrationUserProfile {
            get {
                return ((bool)(this["GPEnableBinaryStreamMEMIntegrationUserProfile"]));
            }
            set {
                this["GPEnableBinaryStreamMEMIntegrationUserProfile"] = value;
            }
        }
        
        /// <summary>
        /// A bool flag that is false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPGetAPInfoFromUser {
            get {
                return ((bool)(this["GPGetAPInfoFromUser"]));
            }
            set {
                this["GPGetAPInfoFromUser"] = value;
            }
        }
        
        /// <summary>
        /// A bool flag that is false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPGetCompanyInfoFromWeb {
            get {
                return ((bool)(this["GPGetCompanyInfoFromWeb"]));
            }
            set {
                this["GPGetCompanyInfoFromWeb"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. GPGetGLInfoFromUser is a separate key, and the class does not
        /// stop both from being true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPGetGLInfoFromTranx {
            get {
                return ((bool)(this["GPGetGLInfoFromTranx"]));
            }
            set {
                this["GPGetGLInfoFromTranx"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of GPGetGLInfoFromTranx.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPGetGLInfoFromUser {
            get {
                return ((bool)(this["GPGetGLInfoFromUser"]));
            }
            set {
                this["GPGetGLInfoFromUser"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The similarly named NAV and Sage300 variants further down are
        /// separate keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPGLAccountForTaxFromTaxRateMaster {
            get {
                return ((bool)(this["GPGLAccountForTaxFromTaxRateMaster"]));
            }
            set {
                this["GPGLAccountForTaxFromTaxRateMaster"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default, stored as entered.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GpMEMEntityFromSegment {
            get {
                return ((string)(this["GpMEMEntityFromSegment"]));
            }
            set {
                this["GpMEMEntityFromSegment"] = value;
            }
        }
        
        /// <summary>
        /// Tax identifier text, empty by default. The bool GPTaxIDEnabled is a separate key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPTaxID {
            get {
                return ((string)(this["GPTaxID"]));
            }
            set {
                this["GPTaxID"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default, independent of the GPTaxID text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPTaxIDEnabled {
            get {
                return ((bool)(this["GPTaxIDEnabled"]));
            }
            set {
                this["GPTaxIDEnabled"] = value;
            }
        }
        
        /// <summary>
        /// Held as text, not as a number. A caller that needs a rate must parse it; for example,
        /// decimal.Parse("7.5") gives 7.5 under a culture that uses the dot as its decimal
        /// separator.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPTaxPer {
            get {
                return ((string)(this["GPTaxPer"]));
            }
            set {
                this["GPTaxPer"] = value;
            }
        }
        
        /// <summary>
        /// Batch name text, empty by default. It is a different key from BatchName and from the NAV
        /// and Sage300 batch names.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GpTimesheetBatchName {
            get {
                return ((string)(this["GpTimesheetBatchName"]));
            }
            set {
                this["GpTimesheetBatchName"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPTimesheetGetBatchInfoFromWeb {
            get {
                return ((bool)(this["GPTimesheetGetBatchInfoFromWeb"]));
            }
            set {
                this["GPTimesheetGetBatchInfoFromWeb"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. It is separate from GPGetCompanyInfoFromWeb and from the NAV
        /// timesheet variant.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPTimesheetGetCompanyInfoFromWeb {
            get {
                return ((bool)(this["GPTimesheetGetCompanyInfoFromWeb"]));
            }
            set {
                this["GPTimesheetGetCompanyInfoFromWeb"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPVendorItem {
            get {
                return ((string)(this["GPVendorItem"]));
            }
            set {
                this["GPVendorItem"] = value;
            }
        }
        
        /// <summary>
        /// Warehouse text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPWarehouse {
            get {
                return ((string)(this["GPWarehouse"]));
            }
            set {
                this["GPWarehouse"] = value;
            }
        }
        
        /// <summary>
        /// The first of the HDR bools. Each one defaults to false except HDRPostGL, and each is
        /// stored under its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRComment {
            get {
                return ((bool)(this["HDRComment"]));
            }
            set {
                this["HDRComment"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRDefaultVendor {
            get {
                return ((bool)(this["HDRDefaultVendor"]));
            }
            set {
                this["HDRDefaultVendor"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default. HDRStartDate is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDREndDate {
            get {
                return ((bool)(this["HDREndDate"]));
            }
            set {
                this["HDREndDate"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default. The numbered HDRExpenseConfirmationNo2 is a distinct key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRExpenseConfirmationNo {
            get {
                return ((bool)(this["HDRExpenseConfirmationNo"]));
            }
            set {
                this["HDRExpenseConfirmationNo"] = value;
            }
        }
        
        /// <summary>
        /// The second ExpenseConfirmationNo flag, false by default and independent of the first.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRExpenseConfirmationNo2 {
            get {
                return ((bool)(this["HDRExpenseConfirmationNo2"]));
            }
            set {
                this["HDRExpenseConfirmationNo2"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default. TRNPostBill further down is a string, not a bool.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRPostBill {
            get {
                return ((bool)(this["HDRPostBill"]));
            }
            set {
                this["HDRPostBill"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRPostCostCtr {
            get {
                return ((bool)(this["HDRPostCostCtr"]));
            }
            set {
                this["HDRPostCostCtr"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRPostCreditCard {
            get {
                return ((bool)(this["HDRPostCreditCard"]));
            }
            set {
                this["HDRPostCreditCard"] = value;
            }
        }
        
        /// <summary>
        /// The only HDR flag whose default is true. A user with no saved value and no config entry
        /// therefore reads true here, while every other HDR key reads false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HDRPostGL {
            get {
                // Unboxes the provider's bool. With the default text "True", this returns true
                // until the user saves false.
                return ((bool)(this["HDRPostGL"]));
            }
            set {
                this["HDRPostGL"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRReferenceNumber {
            get {
                return ((bool)(this["HDRReferenceNumber"]));
            }
            set {
                this["HDRReferenceNumber"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default. HDRReportName2 is a separate key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRReportName {
            get {
                return ((bool)(this["HDRReportName"]));
            }
            set {
                this["HDRReportName"] = value;
            }
        }
        
        /// <summary>
        /// The numbered twin of HDRReportName, also false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRReportName2 {
            get {
                return ((bool)(this["HDRReportName2"]));
            }
            set {
                this["HDRReportName2"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default, stored apart from HDREndDate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRStartDate {
            get {
                return ((bool)(this["HDRStartDate"]));
            }
            set {
                this["HDRStartDate"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRUserERPId {
            get {
                return ((bool)(this["HDRUserERPId"]));
            }
            set {
                this["HDRUserERPId"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRUserERPName {
            get {
                return ((bool)(this["HDRUserERPName"]));
            }
            set {
                this["HDRUserERPName"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRUserFirstName {
            get {
                return ((bool)(this["HDRUserFirstName"]));
            }
            set {
                this["HDRUserFirstName"] = value;
            }
        }
        
        /// <summary>
        /// An HDR bool, false by default. QBHDRUserInitials2 is a different key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRUserInitials {
            get {
                return ((bool)(this["HDRUserInitials"]));
            }
            set {
                this["HDRUserInitials"] = value;
            }
        }
        
        /// <summary>
        /// The last HDR bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HDRUserLastName {
            get {
                return ((bool)(this["HDRUserLastName"]));
            }
            set {
                this["HDRUserLastName"] = value;
            }
        }
        
        /// <summary>
        /// String-typed, with the text "False" as its default, so callers handle the value as text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IgnoreCustomersWhileImportingProjects {
            get {
                return ((string)(this["IgnoreCustomersWhileImportingProjects"]));
            }
            set {
                this["IgnoreCustomersWhileImportingProjects"] = value;
            }
        }
        
        /// <summary>
        /// Also a string with the text default "False"; this class does no parsing.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IgnoreNAVJobTaskTypeDate {
            get {
                return ((string)(this["IgnoreNAVJobTaskTypeDate"]));
            }
            set {
                this["IgnoreNAVJobTaskTypeDate"] = value;
            }
        }
        
        /// <summary>
        /// A string whose text default is "False", under the _Project suffix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IgnoreStartEndDateWhileImporting_Project {
            get {
                return ((string)(this["IgnoreStartEndDateWhileImporting_Project"]));
            }
            set {
                this["IgnoreStartEndDateWhileImporting_Project"] = value;
            }
        }
        
        /// <summary>
        /// The _ProjectTask twin of the previous key, also string-typed with the default text
        /// "False".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IgnoreStartEndDateWhileImporting_ProjectTask {
            get {
                return ((string)(this["IgnoreStartEndDateWhileImporting_ProjectTask"]));
            }
            set {
                this["IgnoreStartEndDateWhileImporting_ProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// String-typed even though it holds "False" by default. The same name with _ProjectTask is
        /// a separate entry.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string ImportBudgets_Project {
            get {
                return ((string)(this["ImportBudgets_Project"]));
            }
            set {
                this["ImportBudgets_Project"] = value;
            }
        }
        
        /// <summary>
        /// String text "False" by default, under the _ProjectTask suffix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string ImportBudgets_ProjectTask {
            get {
                return ((string)(this["ImportBudgets_ProjectTask"]));
            }
            set {
                this["ImportBudgets_ProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// A password held as a user-scoped string in the same store as the other settings, with an
        /// empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportCustomerPassword {
            get {
                // Returns exactly the text that was saved; this class applies no transformation.
                return ((string)(this["ImportCustomerPassword"]));
            }
            set {
                this["ImportCustomerPassword"] = value;
            }
        }
        
        /// <summary>
        /// Server name text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportCustomerServerName {
            get {
                return ((string)(this["ImportCustomerServerName"]));
            }
            set {
                this["ImportCustomerServerName"] = value;
            }
        }
        
        /// <summary>
        /// User name text with an empty default. Like the password and server name, it is stored
        /// under its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportCustomerUserName {
            get {
                return ((string)(this["ImportCustomerUserName"]));
            }
            set {
                this["ImportCustomerUserName"] = value;
            }
        }
        
        /// <summary>
        /// Typed as DateTime. When no saved value exists, the provider parses the attribute's text
        /// into a date whose time part is midnight.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ImportDataModifiedAfter_Customer {
            get {
                // Unboxes a DateTime. The stored value carries no time zone conversion from this
                // class.
                return ((global::System.DateTime)(this["ImportDataModifiedAfter_Customer"]));
            }
            set {
                this["ImportDataModifiedAfter_Customer"] = value;
            }
        }
        
        /// <summary>
        /// A DateTime with the same default text as the other ImportDataModifiedAfter keys, kept
        /// for the _ExpenseType suffix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ImportDataModifiedAfter_ExpenseType {
            get {
                return ((global::System.DateTime)(this["ImportDataModifiedAfter_ExpenseType"]));
            }
            set {
                this["ImportDataModifiedAfter_ExpenseType"] = value;
            }
        }
        
        /// <summary>
        /// A DateTime for the _Project suffix; changing it does not move the other five.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ImportDataModifiedAfter_Project {
            get {
                return ((global::System.DateTime)(this["ImportDataModifiedAfter_Project"]));
            }
            set {
                this["ImportDataModifiedAfter_Project"] = value;
            }
        }
        
        /// <summary>
        /// A DateTime for _ProjectManager, parsed from the same default text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ImportDataModifiedAfter_ProjectManager {
            get {
                return ((global::System.DateTime)(this["ImportDataModifiedAfter_ProjectManager"]));
            }
            set {
                this["ImportDataModifiedAfter_ProjectManager"] = value;
            }
        }
        
        /// <summary>
        /// A DateTime for _ProjectTask, with an independent saved value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ImportDataModifiedAfter_ProjectTask {
            get {
                return ((global::System.DateTime)(this["ImportDataModifiedAfter_ProjectTask"]));
            }
            set {
                this["ImportDataModifiedAfter_ProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// The last of the six ImportDataModifiedAfter dates, for _ProjectUser.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ImportDataModifiedAfter_ProjectUser {
            get {
                return ((global::System.DateTime)(this["ImportDataModifiedAfter_ProjectUser"]));
            }
            set {
                this["ImportDataModifiedAfter_ProjectUser"] = value;
            }
        }
        
        /// <summary>
        /// Password text for the ProjectManager import, empty by default and user scoped.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectManagerPassword {
            get {
                return ((string)(this["ImportProjectManagerPassword"]));
            }
            set {
                this["ImportProjectManagerPassword"] = value;
            }
        }
        
        /// <summary>
        /// Server name text for the ProjectManager import, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectManagerServerName {
            get {
                return ((string)(this["ImportProjectManagerServerName"]));
            }
            set {
                this["ImportProjectManagerServerName"] = value;
            }
        }
        
        /// <summary>
        /// User name text for the ProjectManager import, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectManagerUserName {
            get {
                return ((string)(this["ImportProjectManagerUserName"]));
            }
            set {
                this["ImportProjectManagerUserName"] = value;
            }
        }
        
        /// <summary>
        /// Password text for the Project import, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectPassword {
            get {
                return ((string)(this["ImportProjectPassword"]));
            }
            set {
                this["ImportProjectPassword"] = value;
            }
        }
        
        /// <summary>
        /// Server name text for the Project import, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectServerName {
            get {
                return ((string)(this["ImportProjectServerName"]));
            }
            set {
                this["ImportProjectServerName"] = value;
            }
        }
        
        /// <summary>
        /// Password text for the ProjectTask import, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectTaskPassword {
            get {
                return ((string)(this["ImportProjectTaskPassword"]));
            }
            set {
                this["ImportProjectTaskPassword"] = value;
            }
        }
        
        /// <summary>
        /// Server name text for the ProjectTask import, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectTaskServerName {
            get {
                return ((string)(this["ImportProjectTaskServerName"]));
            }
            set {
                this["ImportProjectTaskServerName"] = value;
            }
        }
        
        /// <summary>
        /// User name text for the ProjectTask import, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectTaskUserName {
            get {
                return ((string)(this["ImportProjectTaskUserName"]));
            }
            set {
                this["ImportProjectTaskUserName"] = value;
            }
        }
        
        /// <summary>
        /// User name text for the Project import, empty by default. It sits apart from
        /// ImportProjectServerName and ImportProjectPassword in the listing, but all three are
        /// ordinary keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportProjectUserName {
            get {
                return ((string)(this["ImportProjectUserName"]));
            }
            set {
                this["ImportProjectUserName"] = value;
            }
        }
        
        /// <summary>
        /// An int that is 0 by default. Being user scoped, the value survives restarts once it has
        /// been saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastSelection {
            get {
                // Unboxes the stored int. Until a value is assigned and saved, the result is 0.
                return ((int)(this["LastSelection"]));
            }
            set {
                this["LastSelection"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. It is saved per user, so it holds whatever was last assigned
        /// and saved for that profile.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastUserName {
            get {
                return ((string)(this["LastUserName"]));
            }
            set {
                this["LastUserName"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. The MappingExcel keys for Country, State and Vendor are
        /// separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MappingExcel_City {
            get {
                return ((string)(this["MappingExcel_City"]));
            }
            set {
                this["MappingExcel_City"] = value;
            }
        }
        
        /// <summary>
        /// MappingExcel text for Country, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MappingExcel_Country {
            get {
                return ((string)(this["MappingExcel_Country"]));
            }
            set {
                this["MappingExcel_Country"] = value;
            }
        }
        
        /// <summary>
        /// MappingExcel text for State, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MappingExcel_State {
            get {
                return ((string)(this["MappingExcel_State"]));
            }
            set {
                this["MappingExcel_State"] = value;
            }
        }
        
        /// <summary>
        /// MappingExcel text for Vendor, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MappingExcel_Vendor {
            get {
                return ((string)(this["MappingExcel_Vendor"]));
            }
            set {
                this["MappingExcel_Vendor"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The class does not prevent MapUserNameToInvoiceDescription
        /// from also being true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MapReportNametoInvoiceDescription {
            get {
                return ((bool)(this["MapReportNametoInvoiceDescription"]));
            }
            set {
                this["MapReportNametoInvoiceDescription"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MapTRNMemo {
            get {
                return ((bool)(this["MapTRNMemo"]));
            }
            set {
                this["MapTRNMemo"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of MapReportNametoInvoiceDescription.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MapUserNameToInvoiceDescription {
            get {
                return ((bool)(this["MapUserNameToInvoiceDescription"]));
            }
            set {
                this["MapUserNameToInvoiceDescription"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVCreatePurchaseInvoice {
            get {
                return ((bool)(this["NAVCreatePurchaseInvoice"]));
            }
            set {
                this["NAVCreatePurchaseInvoice"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. It pairs by name with NAVCustomFieldVal, but the two are
        /// stored separately.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldKey {
            get {
                return ((string)(this["NAVCustomFieldKey"]));
            }
            set {
                this["NAVCustomFieldKey"] = value;
            }
        }
        
        /// <summary>
        /// The first of three numbered NAVCustomFieldProjectTaskKey texts, each empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldProjectTaskKey1 {
            get {
                return ((string)(this["NAVCustomFieldProjectTaskKey1"]));
            }
            set {
                this["NAVCustomFieldProjectTaskKey1"] = value;
            }
        }
        
        /// <summary>
        /// The second numbered key text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldProjectTaskKey2 {
            get {
                return ((string)(this["NAVCustomFieldProjectTaskKey2"]));
            }
            set {
                this["NAVCustomFieldProjectTaskKey2"] = value;
            }
        }
        
        /// <summary>
        /// The third numbered key text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldProjectTaskKey3 {
            get {
                return ((string)(this["NAVCustomFieldProjectTaskKey3"]));
            }
            set {
                this["NAVCustomFieldProjectTaskKey3"] = value;
            }
        }
        
        /// <summary>
        /// The first of three numbered value texts, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldProjectTaskValue1 {
            get {
                return ((string)(this["NAVCustomFieldProjectTaskValue1"]));
            }
            set {
                this["NAVCustomFieldProjectTaskValue1"] = value;
            }
        }
        
        /// <summary>
        /// The second numbered value text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldProjectTaskValue2 {
            get {
                return ((string)(this["NAVCustomFieldProjectTaskValue2"]));
            }
            set {
                this["NAVCustomFieldProjectTaskValue2"] = value;
            }
        }
        
        /// <summary>
        /// The third numbered value text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldProjectTaskValue3 {
            get {
                return ((string)(this["NAVCustomFieldProjectTaskValue3"]));
            }
            set {
                this["NAVCustomFieldProjectTaskValue3"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default, stored apart from NAVCustomFieldKey.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVCustomFieldVal {
            get {
                return ((string)(this["NAVCustomFieldVal"]));
            }
            set {
                this["NAVCustomFieldVal"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDefaultVATProdPostingGroup {
            get {
                return ((string)(this["NAVDefaultVATProdPostingGroup"]));
            }
            set {
                this["NAVDefaultVATProdPostingGroup"] = value;
            }
        }
        
        /// <summary>
        /// The first of eight numbered NAVDimension texts, NAVDimension1 to NAVDimension8, each
        /// with an empty default and its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension1 {
            get {
                return ((string)(this["NAVDimension1"]));
            }
            set {
                this["NAVDimension1"] = value;
            }
        }
        
        /// <summary>
        /// NAVDimension2 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension2 {
            get {
                return ((string)(this["NAVDimension2"]));
            }
            set {
                this["NAVDimension2"] = value;
            }
        }
        
        /// <summary>
        /// NAVDimension3 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension3 {
            get {
                return ((string)(this["NAVDimension3"]));
            }
            set {
                this["NAVDimension3"] = value;
            }
        }
        
        /// <summary>
        /// NAVDimension4 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension4 {
            get {
                return ((string)(this["NAVDimension4"]));
            }
            set {
                this["NAVDimension4"] = value;
            }
        }
        
        /// <summary>
        /// NAVDimension5 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension5 {
            get {
                return ((string)(this["NAVDimension5"]));
            }
            set {
                this["NAVDimension5"] = value;
            }
        }
        
        /// <summary>
        /// NAVDimension6 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension6 {
            get {
                return ((string)(this["NAVDimension6"]));
            }
            set {
                this["NAVDimension6"] = value;
            }
        }
        
        /// <summary>
        /// NAVDimension7 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension7 {
            get {
                return ((string)(this["NAVDimension7"]));
            }
            set {
                this["NAVDimension7"] = value;
            }
        }
        
        /// <summary>
        /// NAVDimension8, the last of the numbered dimension texts, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDimension8 {
            get {
                return ((string)(this["NAVDimension8"]));
            }
            set {
                this["NAVDimension8"] = value;
            }
        }
        
        /// <summary>
        /// Typed as string, not DateTime, so whatever text is stored comes back unparsed. Its empty
        /// default differs from docDate, whose default is the word "Default".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVDocumentDate {
            get {
                return ((string)(this["NAVDocumentDate"]));
            }
            set {
                this["NAVDocumentDate"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableCustomField {
            get {
                return ((bool)(this["NAVEnableCustomField"]));
            }
            set {
                this["NAVEnableCustomField"] = value;
            }
        }
        
        /// <summary>
        /// The first of three numbered bools for project task custom fields, each false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableCustomFieldProjectTask1 {
            get {
                return ((bool)(this["NAVEnableCustomFieldProjectTask1"]));
            }
            set {
                this["NAVEnableCustomFieldProjectTask1"] = value;
            }
        }
        
        /// <summary>
        /// The second numbered bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableCustomFieldProjectTask2 {
            get {
                return ((bool)(this["NAVEnableCustomFieldProjectTask2"]));
            }
            set {
                this["NAVEnableCustomFieldProjectTask2"] = value;
            }
        }
        
        /// <summary>
        /// The third numbered bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableCustomFieldProjectTask3 {
            get {
                return ((bool)(this["NAVEnableCustomFieldProjectTask3"]));
            }
            set {
                this["NAVEnableCustomFieldProjectTask3"] = value;
            }
        }
        
        /// <summary>
        /// The first of eight NAVEnableDimension bools. All eight default to false and are stored
        /// independently of the NAVDimension texts.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension1 {
            get {
                return ((bool)(this["NAVEnableDimension1"]));
            }
            set {
                this["NAVEnableDimension1"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableDimension2, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension2 {
            get {
                return ((bool)(this["NAVEnableDimension2"]));
            }
            set {
                this["NAVEnableDimension2"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableDimension3, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension3 {
            get {
                return ((bool)(this["NAVEnableDimension3"]));
            }
            set {
                this["NAVEnableDimension3"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableDimension4, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension4 {
            get {
                return ((bool)(this["NAVEnableDimension4"]));
            }
            set {
                this["NAVEnableDimension4"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableDimension5, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension5 {
            get {
                return ((bool)(this["NAVEnableDimension5"]));
            }
            set {
                this["NAVEnableDimension5"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableDimension6, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension6 {
            get {
                return ((bool)(this["NAVEnableDimension6"]));
            }
            set {
                this["NAVEnableDimension6"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableDimension7, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension7 {
            get {
                return ((bool)(this["NAVEnableDimension7"]));
            }
            set {
                this["NAVEnableDimension7"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableDimension8, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableDimension8 {
            get {
                return ((bool)(this["NAVEnableDimension8"]));
            }
            set {
                this["NAVEnableDimension8"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default. The NAVJobNo text is a separate key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableJobNo {
            get {
                return ((bool)(this["NAVEnableJobNo"]));
            }
            set {
                this["NAVEnableJobNo"] = value;
            }
        }
        
        /// <summary>
        /// A bool that is false by default. The NAVJobTask text is a separate key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableJobTask {
            get {
                return ((bool)(this["NAVEnableJobTask"]));
            }
            set {
                this["NAVEnableJobTask"] = value;
            }
        }
        
        /// <summary>
        /// The first of four numbered NAVEnableOtherAmt bools, each false by default. The
        /// Sage300EnableOtherAmt keys are a different set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableOtherAmt1 {
            get {
                return ((bool)(this["NAVEnableOtherAmt1"]));
            }
            set {
                this["NAVEnableOtherAmt1"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableOtherAmt2, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableOtherAmt2 {
            get {
                return ((bool)(this["NAVEnableOtherAmt2"]));
            }
            set {
                this["NAVEnableOtherAmt2"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableOtherAmt3, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableOtherAmt3 {
            get {
                return ((bool)(this["NAVEnableOtherAmt3"]));
            }
            set {
                this["NAVEnableOtherAmt3"] = value;
            }
        }
        
        /// <summary>
        /// NAVEnableOtherAmt4, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableOtherAmt4 {
            get {
                return ((bool)(this["NAVEnableOtherAmt4"]));
            }
            set {
                this["NAVEnableOtherAmt4"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVEnableShipToOrderAddress {
            get {
                return ((bool)(this["NAVEnableShipToOrderAddress"]));
            }
            set {
                this["NAVEnableShipToOrderAddress"] = value;
            }
        }
        
        /// <summary>
        /// The first of four numbered NAVGLAccountForOtherAmt texts, each empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVGLAccountForOtherAmt1 {
            get {
                return ((string)(this["NAVGLAccountForOtherAmt1"]));
            }
            set {
                this["NAVGLAccountForOtherAmt1"] = value;
            }
        }
        
        /// <summary>
        /// NAVGLAccountForOtherAmt2 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVGLAccountForOtherAmt2 {
            get {
                return ((string)(this["NAVGLAccountForOtherAmt2"]));
            }
            set {
                this["NAVGLAccountForOtherAmt2"] = value;
            }
        }
        
        /// <summary>
        /// NAVGLAccountForOtherAmt3 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVGLAccountForOtherAmt3 {
            get {
                return ((string)(this["NAVGLAccountForOtherAmt3"]));
            }
            set {
                this["NAVGLAccountForOtherAmt3"] = value;
            }
        }
        
        /// <summary>
        /// NAVGLAccountForOtherAmt4 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVGLAccountForOtherAmt4 {
            get {
                return ((string)(this["NAVGLAccountForOtherAmt4"]));
            }
            set {
                this["NAVGLAccountForOtherAmt4"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The class does not stop NAVGLAccountForTaxFromUserProfile from
        /// also being true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVGLAccountForTaxFromTaxRateMaster {
            get {
                return ((bool)(this["NAVGLAccountForTaxFromTaxRateMaster"]));
            }
            set {
                this["NAVGLAccountForTaxFromTaxRateMaster"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of NAVGLAccountForTaxFromTaxRateMaster.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVGLAccountForTaxFromUserProfile {
            get {
                return ((bool)(this["NAVGLAccountForTaxFromUserProfile"]));
            }
            set {
                this["NAVGLAccountForTaxFromUserProfile"] = value;
            }
        }
        
        /// <summary>
        /// Job number text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVJobNo {
            get {
                return ((string)(this["NAVJobNo"]));
            }
            set {
                this["NAVJobNo"] = value;
            }
        }
        
        /// <summary>
        /// Job task text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVJobTask {
            get {
                return ((string)(this["NAVJobTask"]));
            }
            set {
                this["NAVJobTask"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default; it is a string, so no enum restricts its values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVJobTaskType {
            get {
                return ((string)(this["NAVJobTaskType"]));
            }
            set {
                this["NAVJobTaskType"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. JobJournal in the NAVTimesheet proxy has a Line_Type enum,
        /// but this setting is plain text and is not converted here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVLineType {
            get {
                return ((string)(this["NAVLineType"]));
            }
            set {
                this["NAVLineType"] = value;
            }
        }
        
        /// <summary>
        /// Posting date kept as text rather than DateTime, with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVPostingDate {
            get {
                return ((string)(this["NAVPostingDate"]));
            }
            set {
                this["NAVPostingDate"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. The key text matches the property name exactly as spelled,
        /// and any saved value lives under that spelling.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimehseetPostingDate {
            get {
                return ((string)(this["NAVTimehseetPostingDate"]));
            }
            set {
                this["NAVTimehseetPostingDate"] = value;
            }
        }
        
        /// <summary>
        /// Batch name text, empty by default. JobJournal_Service.Create takes a batch name string,
        /// but this class does not pass the setting to it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetBatchName {
            get {
                return ((string)(this["NAVTimesheetBatchName"]));
            }
            set {
                this["NAVTimesheetBatchName"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. NAVTimesheetCustomFieldKey1 is a separate key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetCustomFieldKey {
            get {
                return ((string)(this["NAVTimesheetCustomFieldKey"]));
            }
            set {
                this["NAVTimesheetCustomFieldKey"] = value;
            }
        }
        
        /// <summary>
        /// The numbered NAVTimesheetCustomFieldKey1 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetCustomFieldKey1 {
            get {
                return ((string)(this["NAVTimesheetCustomFieldKey1"]));
            }
            set {
                this["NAVTimesheetCustomFieldKey1"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetCustomFieldVal {
            get {
                return ((string)(this["NAVTimesheetCustomFieldVal"]));
            }
            set {
                this["NAVTimesheetCustomFieldVal"] = value;
            }
        }
        
        /// <summary>
        /// The numbered NAVTimesheetCustomFieldVal1 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetCustomFieldVal1 {
            get {
                return ((string)(this["NAVTimesheetCustomFieldVal1"]));
            }
            set {
                this["NAVTimesheetCustomFieldVal1"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVTimesheetEnableCustomField {
            get {
                return ((bool)(this["NAVTimesheetEnableCustomField"]));
            }
            set {
                this["NAVTimesheetEnableCustomField"] = value;
            }
        }
        
        /// <summary>
        /// The numbered bool NAVTimesheetEnableCustomField1, false by default and independent of
        /// the unnumbered one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVTimesheetEnableCustomField1 {
            get {
                return ((bool)(this["NAVTimesheetEnableCustomField1"]));
            }
            set {
                this["NAVTimesheetEnableCustomField1"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The NAVTimesheetLocation text is stored on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVTimesheetEnableLocation {
            get {
                return ((bool)(this["NAVTimesheetEnableLocation"]));
            }
            set {
                this["NAVTimesheetEnableLocation"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The NAVTimesheetResource text is stored on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVTimesheetEnableResource {
            get {
                return ((bool)(this["NAVTimesheetEnableResource"]));
            }
            set {
                this["NAVTimesheetEnableResource"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NAVTimesheetGetCompanyInfoFromWeb {
            get {
                return ((bool)(this["NAVTimesheetGetCompanyInfoFromWeb"]));
            }
            set {
                this["NAVTimesheetGetCompanyInfoFromWeb"] = value;
            }
        }
        
        /// <summary>
        /// Location text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetLocation {
            get {
                return ((string)(this["NAVTimesheetLocation"]));
            }
            set {
                this["NAVTimesheetLocation"] = value;
            }
        }
        
        /// <summary>
        /// Password text, user scoped, with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetPassword {
            get {
                return ((string)(this["NAVTimesheetPassword"]));
            }
            set {
                this["NAVTimesheetPassword"] = value;
            }
        }
        
        /// <summary>
        /// Resource text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetResource {
            get {
                return ((string)(this["NAVTimesheetResource"]));
            }
            set {
                this["NAVTimesheetResource"] = value;
            }
        }
        
        /// <summary>
        /// Server name text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetServerName {
            get {
                return ((string)(this["NAVTimesheetServerName"]));
            }
            set {
                this["NAVTimesheetServerName"] = value;
            }
        }
        
        /// <summary>
        /// User name text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetUserName {
            get {
                return ((string)(this["NAVTimesheetUserName"]));
            }
            set {
                this["NAVTimesheetUserName"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default; the class does not read it to pick a proxy.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVTimesheetVersion {
            get {
                return ((string)(this["NAVTimesheetVersion"]));
            }
            set {
                this["NAVTimesheetVersion"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default, kept apart from NAVTimesheetVersion.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAVVersion {
            get {
                return ((string)(this["NAVVersion"]));
            }
            set {
                this["NAVVersion"] = value;
            }
        }
        
        /// <summary>
        /// Lower-case password text, separate from every other password key. It is user scoped and
        /// empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string password {
            get {
                // Returns the saved text as is; this class performs no encoding or decoding.
                return ((string)(this["password"]));
            }
            set {
                this["password"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. It is stored apart from the bool
        /// EnablePostingCreditCardExpenseToDiffCompany.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PostingCreditCardExpenseToDiffCompanyFieldVal {
            get {
                return ((string)(this["PostingCreditCardExpenseToDiffCompanyFieldVal"]));
            }
            set {
                this["PostingCreditCardExpenseToDiffCompanyFieldVal"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBEmployeeName {
            get {
                return ((bool)(this["QBEmployeeName"]));
            }
            set {
                this["QBEmployeeName"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of HDRUserInitials.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBHDRUserInitials2 {
            get {
                return ((bool)(this["QBHDRUserInitials2"]));
            }
            set {
                this["QBHDRUserInitials2"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBTRNUserInitials {
            get {
                return ((bool)(this["QBTRNUserInitials"]));
            }
            set {
                this["QBTRNUserInitials"] = value;
            }
        }
        
        /// <summary>
        /// Batch name text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sage300BatchName {
            get {
                return ((string)(this["Sage300BatchName"]));
            }
            set {
                this["Sage300BatchName"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, and a separate key from GPCreateMultiplePayableEntries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300CreateMultiplePayableEntries {
            get {
                return ((bool)(this["Sage300CreateMultiplePayableEntries"]));
            }
            set {
                this["Sage300CreateMultiplePayableEntries"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300CreatePayablesEntry {
            get {
                return ((bool)(this["Sage300CreatePayablesEntry"]));
            }
            set {
                this["Sage300CreatePayablesEntry"] = value;
            }
        }
        
        /// <summary>
        /// The first of four numbered Sage300EnableOtherAmt bools, each false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300EnableOtherAmt1 {
            get {
                return ((bool)(this["Sage300EnableOtherAmt1"]));
            }
            set {
                this["Sage300EnableOtherAmt1"] = value;
            }
        }
        
        /// <summary>
        /// Sage300EnableOtherAmt2, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300EnableOtherAmt2 {
            get {
                return ((bool)(this["Sage300EnableOtherAmt2"]));
            }
            set {
                this["Sage300EnableOtherAmt2"] = value;
            }
        }
        
        /// <summary>
        /// Sage300EnableOtherAmt3, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300EnableOtherAmt3 {
            get {
                return ((bool)(this["Sage300EnableOtherAmt3"]));
            }
            set {
                this["Sage300EnableOtherAmt3"] = value;
            }
        }
        
        /// <summary>
        /// Sage300EnableOtherAmt4, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300EnableOtherAmt4 {
            get {
                return ((bool)(this["Sage300EnableOtherAmt4"]));
            }
            set {
                this["Sage300EnableOtherAmt4"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. Sage300GetGLInfoFromUser is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300GetGLInfoFromTranx {
            get {
                return ((bool)(this["Sage300GetGLInfoFromTranx"]));
            }
            set {
                this["Sage300GetGLInfoFromTranx"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300GetGLInfoFromUser {
            get {
                return ((bool)(this["Sage300GetGLInfoFromUser"]));
            }
            set {
                this["Sage300GetGLInfoFromUser"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The GP and NAV keys with the same ending are separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sage300GLAccountForTaxFromTaxRateMaster {
            get {
                return ((bool)(this["Sage300GLAccountForTaxFromTaxRateMaster"]));
            }
            set {
                this["Sage300GLAccountForTaxFromTaxRateMaster"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sage300InvoiceDescription {
            get {
                return ((string)(this["Sage300InvoiceDescription"]));
            }
            set {
                this["Sage300InvoiceDescription"] = value;
            }
        }
        
        /// <summary>
        /// Posting date as text, with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sage300PostingDate {
            get {
                return ((string)(this["Sage300PostingDate"]));
            }
            set {
                this["Sage300PostingDate"] = value;
            }
        }
        
        /// <summary>
        /// Login name text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SageLoginName {
            get {
                return ((string)(this["SageLoginName"]));
            }
            set {
                this["SageLoginName"] = value;
            }
        }
        
        /// <summary>
        /// Login password text, user scoped, with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SageLoginPassword {
            get {
                return ((string)(this["SageLoginPassword"]));
            }
            set {
                this["SageLoginPassword"] = value;
            }
        }
        
        /// <summary>
        /// Account format text with an empty default. The bool GetAccountFormatfromRole is a
        /// separate key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SegmentAccountFormat {
            get {
                return ((string)(this["SegmentAccountFormat"]));
            }
            set {
                this["SegmentAccountFormat"] = value;
            }
        }
        
        /// <summary>
        /// Lower-case key that is separate from every other ServerName key. Its text is empty by
        /// default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string serverName {
            get {
                return ((string)(this["serverName"]));
            }
            set {
                this["serverName"] = value;
            }
        }
        
        /// <summary>
        /// Service address text with an empty default. The class does not check it for form.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServiceUrl {
            get {
                return ((string)(this["ServiceUrl"]));
            }
            set {
                this["ServiceUrl"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default. It is user scoped, so it persists once saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SessKey {
            get {
                return ((string)(this["SessKey"]));
            }
            set {
                this["SessKey"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLBatchGLPostOpt {
            get {
                return ((string)(this["SLBatchGLPostOpt"]));
            }
            set {
                this["SLBatchGLPostOpt"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLBatchLedgerId {
            get {
                return ((string)(this["SLBatchLedgerId"]));
            }
            set {
                this["SLBatchLedgerId"] = value;
            }
        }
        
        /// <summary>
        /// Kept as text even when it holds digits. A caller that needs a number parses it; for
        /// example, int.Parse("5") gives 5.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLBatchNbrCycle {
            get {
                return ((string)(this["SLBatchNbrCycle"]));
            }
            set {
                this["SLBatchNbrCycle"] = value;
            }
        }
        
        /// <summary>
        /// The first of three numbered SLCustomFieldKey texts, each empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLCustomFieldKey1 {
            get {
                return ((string)(this["SLCustomFieldKey1"]));
            }
            set {
                this["SLCustomFieldKey1"] = value;
            }
        }
        
        /// <summary>
        /// SLCustomFieldKey2 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLCustomFieldKey2 {
            get {
                return ((string)(this["SLCustomFieldKey2"]));
            }
            set {
                this["SLCustomFieldKey2"] = value;
            }
        }
        
        /// <summary>
        /// SLCustomFieldKey3 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLCustomFieldKey3 {
            get {
                return ((string)(this["SLCustomFieldKey3"]));
            }
            set {
                this["SLCustomFieldKey3"] = value;
            }
        }
        
        /// <summary>
        /// The first of three numbered SLCustomFieldVal texts, each empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLCustomFieldVal1 {
            get {
                return ((string)(this["SLCustomFieldVal1"]));
            }
            set {
                this["SLCustomFieldVal1"] = value;
            }
        }
        
        /// <summary>
        /// SLCustomFieldVal2 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLCustomFieldVal2 {
            get {
                return ((string)(this["SLCustomFieldVal2"]));
            }
            set {
                this["SLCustomFieldVal2"] = value;
            }
        }
        
        /// <summary>
        /// SLCustomFieldVal3 text, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLCustomFieldVal3 {
            get {
                return ((string)(this["SLCustomFieldVal3"]));
            }
            set {
                this["SLCustomFieldVal3"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SLDocCycle {
            get {
                return ((string)(this["SLDocCycle"]));
            }
            set {
                this["SLDocCycle"] = value;
            }
        }
        
        /// <summary>
        /// The first of three numbered SLEnableCustomField bools, each false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SLEnableCustomField1 {
            get {
                return ((bool)(this["SLEnableCustomField1"]));
            }
            set {
                this["SLEnableCustomField1"] = value;
            }
        }
        
        /// <summary>
        /// SLEnableCustomField2, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SLEnableCustomField2 {
            get {
                return ((bool)(this["SLEnableCustomField2"]));
            }
            set {
                this["SLEnableCustomField2"] = value;
            }
        }
        
        /// <summary>
        /// SLEnableCustomField3, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SLEnableCustomField3 {
            get {
                return ((bool)(this["SLEnableCustomField3"]));
            }
            set {
                this["SLEnableCustomField3"] = value;
            }
        }
        
        /// <summary>
        /// Unlike most strings here, it has a non-empty text default. It stays a string, so the
        /// value is compared as text and never as a number.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2011")]
        public string SLVersion {
            get {
                return ((string)(this["SLVersion"]));
            }
            set {
                this["SLVersion"] = value;
            }
        }
        
        /// <summary>
        /// A StringCollection with no DefaultSettingValueAttribute, so unless a value was saved or
        /// the config file supplies one, the getter can return null.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SortedDescriptionList {
            get {
                // A caller that adds items should check this result for null first. Items added to
                // the returned collection reach disk only after a Save().
                return ((global::System.Collections.Specialized.StringCollection)(this["SortedDescriptionList"]));
            }
            set {
                // Assigning a new collection replaces the old one as a whole rather than merging
                // the two.
                this["SortedDescriptionList"] = value;
            }
        }
        
        /// <summary>
        /// Another StringCollection with no default attribute, so it can be null until it is first
        /// assigned or supplied by config.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SortedQBHeaderMemoList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SortedQBHeaderMemoList"]));
            }
            set {
                this["SortedQBHeaderMemoList"] = value;
            }
        }
        
        /// <summary>
        /// A StringCollection with no default attribute; the same null case applies before first
        /// use.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SortedQBMemoList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SortedQBMemoList"]));
            }
            set {
                this["SortedQBMemoList"] = value;
            }
        }
        
        /// <summary>
        /// A StringCollection with no default attribute. Its order is the order in which items were
        /// added, since this class does not sort it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SortedQBRefNoList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SortedQBRefNoList"]));
            }
            set {
                this["SortedQBRefNoList"] = value;
            }
        }
        
        /// <summary>
        /// Lower-case key text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string source {
            get {
                return ((string)(this["source"]));
            }
            set {
                this["source"] = value;
            }
        }
        
        /// <summary>
        /// The first of the Timesheet bools, false by default. TimesheetDateGB is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetDate {
            get {
                return ((bool)(this["TimesheetDate"]));
            }
            set {
                this["TimesheetDate"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of TimesheetDate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetDateGB {
            get {
                return ((bool)(this["TimesheetDateGB"]));
            }
            set {
                this["TimesheetDateGB"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetDescription {
            get {
                return ((bool)(this["TimesheetDescription"]));
            }
            set {
                this["TimesheetDescription"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetFirstName {
            get {
                return ((bool)(this["TimesheetFirstName"]));
            }
            set {
                this["TimesheetFirstName"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetInitials {
            get {
                return ((bool)(this["TimesheetInitials"]));
            }
            set {
                this["TimesheetInitials"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetLastName {
            get {
                return ((bool)(this["TimesheetLastName"]));
            }
            set {
                this["TimesheetLastName"] = value;
            }
        }
        
        /// <summary>
        /// The first of three numbered TimesheetMisc bools, each false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetMisc1 {
            get {
                return ((bool)(this["TimesheetMisc1"]));
            }
            set {
                this["TimesheetMisc1"] = value;
            }
        }
        
        /// <summary>
        /// TimesheetMisc2, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetMisc2 {
            get {
                return ((bool)(this["TimesheetMisc2"]));
            }
            set {
                this["TimesheetMisc2"] = value;
            }
        }
        
        /// <summary>
        /// TimesheetMisc3, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimesheetMisc3 {
            get {
                return ((bool)(this["TimesheetMisc3"]));
            }
            set {
                this["TimesheetMisc3"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The key text is written as TimeSheetName, and that exact text
        /// is what the store uses.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimeSheetName {
            get {
                return ((bool)(this["TimeSheetName"]));
            }
            set {
                this["TimeSheetName"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default, so no period format is enforced.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TimesheetReportingPeriod {
            get {
                return ((string)(this["TimesheetReportingPeriod"]));
            }
            set {
                this["TimesheetReportingPeriod"] = value;
            }
        }
        
        /// <summary>
        /// The first of the TRN bools. Most of them default to false, while the few string-typed
        /// TRN keys default to empty.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNBPPurpose {
            get {
                return ((bool)(this["TRNBPPurpose"]));
            }
            set {
                this["TRNBPPurpose"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNCity {
            get {
                return ((bool)(this["TRNCity"]));
            }
            set {
                this["TRNCity"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default. TRNOthComment is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNComments {
            get {
                return ((bool)(this["TRNComments"]));
            }
            set {
                this["TRNComments"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default. TRNCountryID is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNCountry {
            get {
                return ((bool)(this["TRNCountry"]));
            }
            set {
                this["TRNCountry"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNCountryID {
            get {
                return ((bool)(this["TRNCountryID"]));
            }
            set {
                this["TRNCountryID"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNCurrency {
            get {
                return ((bool)(this["TRNCurrency"]));
            }
            set {
                this["TRNCurrency"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default. TRNExpenseDateGB is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNExpenseDate {
            get {
                return ((bool)(this["TRNExpenseDate"]));
            }
            set {
                this["TRNExpenseDate"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNExpenseDateGB {
            get {
                return ((bool)(this["TRNExpenseDateGB"]));
            }
            set {
                this["TRNExpenseDateGB"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNExpenseType {
            get {
                return ((bool)(this["TRNExpenseType"]));
            }
            set {
                this["TRNExpenseType"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNExRate {
            get {
                return ((bool)(this["TRNExRate"]));
            }
            set {
                this["TRNExRate"] = value;
            }
        }
        
        /// <summary>
        /// A string among the TRN keys, empty by default, so it holds text rather than a flag.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TRNNameEntityNReim {
            get {
                return ((string)(this["TRNNameEntityNReim"]));
            }
            set {
                this["TRNNameEntityNReim"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNOthComment {
            get {
                return ((bool)(this["TRNOthComment"]));
            }
            set {
                this["TRNOthComment"] = value;
            }
        }
        
        /// <summary>
        /// String-typed, unlike the bool HDRPostBill, and empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TRNPostBill {
            get {
                return ((string)(this["TRNPostBill"]));
            }
            set {
                this["TRNPostBill"] = value;
            }
        }
        
        /// <summary>
        /// Account text with an empty default. TRNPostingAccountReim is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TRNPostingAccountNReim {
            get {
                return ((string)(this["TRNPostingAccountNReim"]));
            }
            set {
                this["TRNPostingAccountNReim"] = value;
            }
        }
        
        /// <summary>
        /// Account text with an empty default, independent of TRNPostingAccountNReim.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TRNPostingAccountReim {
            get {
                return ((string)(this["TRNPostingAccountReim"]));
            }
            set {
                this["TRNPostingAccountReim"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNProject {
            get {
                return ((bool)(this["TRNProject"]));
            }
            set {
                this["TRNProject"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNReportName {
            get {
                return ((bool)(this["TRNReportName"]));
            }
            set {
                this["TRNReportName"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default. TRNStateErp is separate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNState {
            get {
                return ((bool)(this["TRNState"]));
            }
            set {
                this["TRNState"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNStateErp {
            get {
                return ((bool)(this["TRNStateErp"]));
            }
            set {
                this["TRNStateErp"] = value;
            }
        }
        
        /// <summary>
        /// A TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNValdeBexRefNo {
            get {
                return ((bool)(this["TRNValdeBexRefNo"]));
            }
            set {
                this["TRNValdeBexRefNo"] = value;
            }
        }
        
        /// <summary>
        /// The last TRN bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TRNVendor {
            get {
                return ((bool)(this["TRNVendor"]));
            }
            set {
                this["TRNVendor"] = value;
            }
        }
        
        /// <summary>
        /// Lower-case key text, separate from the import and timesheet user names. It is empty by
        /// default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string userName {
            get {
                return ((string)(this["userName"]));
            }
            set {
                this["userName"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseVendorPurchaseCodeInsteadofGlAccount {
            get {
                return ((bool)(this["UseVendorPurchaseCodeInsteadofGlAccount"]));
            }
            set {
                this["UseVendorPurchaseCodeInsteadofGlAccount"] = value;
            }
        }
        
        /// <summary>
        /// Its default is a service address written into the attribute, and that text is the same
        /// as the defaults of ValdeBex_NAV2018_Timesheet_JobJournal_Service and
        /// ValdeBex_NAVTimesheet_Timesheet_Service. The config file, when it has an entry, replaces
        /// the default through the other partial's constructor.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobJournal")]
        public string ValdeBex_Dynamics365_Timesheet_JobJournal_Service {
            get {
                return ((string)(this["ValdeBex_Dynamics365_Timesheet_JobJournal_Service"]));
            }
            set {
                this["ValdeBex_Dynamics365_Timesheet_JobJournal_Service"] = value;
            }
        }
        
        /// <summary>
        /// Its default address text is the same as that of ValdeBex_NAVGLService_GLEntry_Service,
        /// but the two keys are saved separately.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/GLEntry")]
        public string ValdeBex_Dynamics365GLService_GLEntry_Service {
            get {
                return ((string)(this["ValdeBex_Dynamics365GLService_GLEntry_Service"]));
            }
            set {
                this["ValdeBex_Dynamics365GLService_GLEntry_Service"] = value;
            }
        }
        
        /// <summary>
        /// Its default is an address held in the attribute; a config entry under this key takes its
        /// place as the default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8086/DynamicsGPWebServices/DynamicsGPService.asmx")]
        public string ValdeBex_DynamicsGPService_DynamicsGP {
            get {
                return ((string)(this["ValdeBex_DynamicsGPService_DynamicsGP"]));
            }
            set {
                this["ValdeBex_DynamicsGPService_DynamicsGP"] = value;
            }
        }
        
        /// <summary>
        /// Unlike the other ValdeBex keys, this one has an empty default, so it holds no address
        /// until one is assigned or supplied by config.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ValdeBex_DynamicsGPService2013Legacy_DynamicsGP {
            get {
                return ((string)(this["ValdeBex_DynamicsGPService2013Legacy_DynamicsGP"]));
            }
            set {
                this["ValdeBex_DynamicsGPService2013Legacy_DynamicsGP"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/CustomerList2017")]
        public string ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service {
            get {
                return ((string)(this["ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service"]));
            }
            set {
                this["ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobCard2017")]
        public string ValdeBex_NAV2017ProjectDetailsService_JobCard_Service {
            get {
                return ((string)(this["ValdeBex_NAV2017ProjectDetailsService_JobCard_Service"]));
            }
            set {
                this["ValdeBex_NAV2017ProjectDetailsService_JobCard_Service"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobList2017")]
        public string ValdeBex_NAV2017ProjectService_JobList_Service {
            get {
                return ((string)(this["ValdeBex_NAV2017ProjectService_JobList_Service"]));
            }
            set {
                this["ValdeBex_NAV2017ProjectService_JobList_Service"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobTaskLines2017")]
        public string ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service {
            get {
                return ((string)(this["ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service"]));
            }
            set {
                this["ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service"] = value;
            }
        }
        
        /// <summary>
        /// Shares its default text with ValdeBex_Dynamics365_Timesheet_JobJournal_Service, but is
        /// stored under its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobJournal")]
        public string ValdeBex_NAV2018_Timesheet_JobJournal_Service {
            get {
                return ((string)(this["ValdeBex_NAV2018_Timesheet_JobJournal_Service"]));
            }
            set {
                this["ValdeBex_NAV2018_Timesheet_JobJournal_Service"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/CustomerList")]
        public string ValdeBex_NAVCustomerService_CustomerList_Service {
            get {
                return ((string)(this["ValdeBex_NAVCustomerService_CustomerList_Service"]));
            }
            set {
                this["ValdeBex_NAVCustomerService_CustomerList_Service"] = value;
            }
        }
        
        /// <summary>
        /// Shares its default text with ValdeBex_Dynamics365GLService_GLEntry_Service.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/GLEntry")]
        public string ValdeBex_NAVGLService_GLEntry_Service {
            get {
                return ((string)(this["ValdeBex_NAVGLService_GLEntry_Service"]));
            }
            set {
                this["ValdeBex_NAVGLService_GLEntry_Service"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobCard")]
        public string ValdeBex_NAVProjectDetailsService_JobCard_Service {
            get {
                return ((string)(this["ValdeBex_NAVProjectDetailsService_JobCard_Service"]));
            }
            set {
                this["ValdeBex_NAVProjectDetailsService_JobCard_Service"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobList")]
        public string ValdeBex_NAVProjectService_JobList_Service {
            get {
                return ((string)(this["ValdeBex_NAVProjectService_JobList_Service"]));
            }
            set {
                this["ValdeBex_NAVProjectService_JobList_Service"] = value;
            }
        }
        
        /// <summary>
        /// Address text whose default is written into the attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobTaskLines")]
        public string ValdeBex_NAVProjectTaskService_JobTaskLines_Service {
            get {
                return ((string)(this["ValdeBex_NAVProjectTaskService_JobTaskLines_Service"]));
            }
            set {
                this["ValdeBex_NAVProjectTaskService_JobTaskLines_Service"] = value;
            }
        }
        
        /// <summary>
        /// JobJournal_Service reads this value in its constructor and assigns it to Url. A change
        /// made after a proxy has been created does not reach that proxy; only proxies created
        /// afterwards use the new address.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:7047/NAV/WS/Company/Page/JobJournal")]
        public string ValdeBex_NAVTimesheet_Timesheet_Service {
            get {
                // Returns whatever address was last saved or assigned, or the config or attribute
                // default. The proxy then posts Create calls to it.
                return ((string)(this["ValdeBex_NAVTimesheet_Timesheet_Service"]));
            }
            set {
                // Takes effect for each JobJournal_Service created after this assignment, even
                // before Save() runs, because the proxy reads the in-memory value.
                this["ValdeBex_NAVTimesheet_Timesheet_Service"] = value;
            }
        }
        
        /// <summary>
        /// Kept as text rather than DateTime, with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QBTransactionDate {
            get {
                return ((string)(this["QBTransactionDate"]));
            }
            set {
                this["QBTransactionDate"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The QBCustomer text is a separate key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBEnableCustomer {
            get {
                return ((bool)(this["QBEnableCustomer"]));
            }
            set {
                this["QBEnableCustomer"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of the QBClass text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBEnableClass {
            get {
                return ((bool)(this["QBEnableClass"]));
            }
            set {
                this["QBEnableClass"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of the QBBillable text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBEnableBillable {
            get {
                return ((bool)(this["QBEnableBillable"]));
            }
            set {
                this["QBEnableBillable"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QBCustomer {
            get {
                return ((string)(this["QBCustomer"]));
            }
            set {
                this["QBCustomer"] = value;
            }
        }
        
        /// <summary>
        /// Text with an empty default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QBClass {
            get {
                return ((string)(this["QBClass"]));
            }
            set {
                this["QBClass"] = value;
            }
        }
        
        /// <summary>
        /// String-typed with an empty default, while QBEnableBillable is the bool.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QBBillable {
            get {
                return ((string)(this["QBBillable"]));
            }
            set {
                this["QBBillable"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The two grouped variants are separate keys, and nothing here
        /// makes them depend on this one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultipleBills {
            get {
                return ((bool)(this["MultipleBills"]));
            }
            set {
                this["MultipleBills"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default. The class does not stop it and
        /// MultipleBillsGroupedByUniqueProjectTask from being true together.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultipleBillsGroupedByUniqueVendor {
            get {
                return ((bool)(this["MultipleBillsGroupedByUniqueVendor"]));
            }
            set {
                this["MultipleBillsGroupedByUniqueVendor"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, independent of the vendor grouping flag.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultipleBillsGroupedByUniqueProjectTask {
            get {
                return ((bool)(this["MultipleBillsGroupedByUniqueProjectTask"]));
            }
            set {
                this["MultipleBillsGroupedByUniqueProjectTask"] = value;
            }
        }
        
        /// <summary>
        /// The last setting, a bool that is false by default. Like every other setting, it is read
        /// by unboxing through the shared string indexer.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBMapUserProfileVendorNumberToVendorName {
            get {
                return ((bool)(this["QBMapUserProfileVendorNumberToVendorName"]));
            }
            set {
                this["QBMapUserProfileVendorNumberToVendorName"] = value;
            }
        }
    }
}
