/*
 * Wraps one PC-DMIS automation session. CreatePCDApp attaches to a running application or starts
 * one offline, and caches the application, the current part program and its command collection in
 * fields that the other methods share. When this object started the application itself, it first
 * switches three registry options off and keeps their previous values for RestoreRegistryOptions,
 * and QuitApplication may then shut the process down; an attached instance is only released. The
 * part program methods create, open or pick the active program and refresh the cached commands,
 * which AddCommand, AddDisplayPrecision and SetInsertionAtEnd need, so one of them must run first.
 */
using CruiserToPcDMis.Core;
using ApplicationSettings = CruiserToPcDMis.Core.ApplicationSettings;
using PcDmisDispatcher.Enum;
using System;
using System.IO;
using System.Xml;

namespace PcDmisDispatcher.SharedUtilities
{
    /// <summary>
    /// Finding, starting and close-checking the application come from the inherited GetPCDApp,
    /// StartPCDMIS and VerifyPCDMISClosed.
    /// </summary>
    public class CommonSharedUtilities : SharedUtilitiesClass
    {
        /// <summary>
        /// Null until CreatePCDApp or a GetPCDApp call finds an instance; QuitApplication and
        /// ReleasePcdApp set it back to null.
        /// </summary>
        private PCDLRN.Application pcDmisApp;
        /// <summary>
        /// Only CreatePartProgram and OpenPartProgram set this collection.
        /// </summary>
        private PCDLRN.PartPrograms pcDmisPrgs;
        private PCDLRN.PartProgram pcDmisPrg;
        private PCDLRN.Commands pcDmisCommands;

        ThemeTypeEnum pcDmisBasedThemeType;
        LanguageTypeEnum pcDmisBasedLanguageType;

        /// <summary>
        /// True when this object started the application rather than attaching to one; it decides
        /// whether registry options are restored and whether QuitApplication ends the process.
        /// </summary>
        private bool runTimeCreated = true;
        /// <summary>
        /// The values the three options had before DisableRegistryOptions wrote them false;
        /// RestoreRegistryOptions writes these back.
        /// </summary>
        private bool homePageRegistrySetting = false;
        private bool startupDialogRegistrySetting = false;
        private bool fixtureServicesRegistrySetting = false;

        #region public Members

        public ThemeTypeEnum     PcDmisBasedThemeType
        {
            get { return pcDmisBasedThemeType; }
            set { pcDmisBasedThemeType = value; }
        }

        public LanguageTypeEnum         PcDmisBasedLanguageType
        {
            get { return pcDmisBasedLanguageType; }
            set { pcDmisBasedLanguageType = value; }
        }

        /// <summary>
        /// PcDmisPrg and PcDmisCommands can be replaced from outside, and setting one does not
        /// update the other.
        /// </summary>
        public PCDLRN.PartProgram PcDmisPrg
        {
            get { return pcDmisPrg; }
            set { pcDmisPrg = value; }
        }

        public PCDLRN.Commands PcDmisCommands
        {
            get { return pcDmisCommands; }
            set { pcDmisCommands = value; }
        }

        #endregion

        public CommonSharedUtilities()
        {
        }

        private void SetConfigurationFilePath()
        {
            // Points the shared configuration folder at the common application data folder
            // followed by Garrolor\PC-DMIS.
            ApplicationSettings.ActiveConfigurationPathFolder = GarrolorPath.GetSystemHiddenDefaultDataPath();
        }

        private void SetLanguageFromApplication()
        {
            // When there is no application, the language is set to EN and nothing more is read.
            if (pcDmisApp == null)
            {
                PcDmisBasedLanguageType = LanguageTypeEnum.EN;
                return;
            }

            // Each listed language maps to its own code, while English, Swedish and any language
            // not listed fall to EN; for example Swedish gives EN and Czech gives CS.
            PCDLRN.Enum_Language_Type languageType = pcDmisApp.CurrentLanguage;
            switch (languageType)
            {
                case PCDLRN.Enum_Language_Type.PCDLanguage_Czech:
                    PcDmisBasedLanguageType = LanguageTypeEnum.CS;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Slovenian:
                    PcDmisBasedLanguageType = LanguageTypeEnum.SL;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_French:
                    PcDmisBasedLanguageType = LanguageTypeEnum.FR;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_German:
                    PcDmisBasedLanguageType = LanguageTypeEnum.DE;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Hebrew:
                    PcDmisBasedLanguageType = LanguageTypeEnum.HE;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Italian:
                    PcDmisBasedLanguageType = LanguageTypeEnum.IT;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Japanese:
                    PcDmisBasedLanguageType = LanguageTypeEnum.JP;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Korean:
                    PcDmisBasedLanguageType = LanguageTypeEnum.KO;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Polish:
                    PcDmisBasedLanguageType = LanguageTypeEnum.PL;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Portuguese:
                    PcDmisBasedLanguageType = LanguageTypeEnum.PT;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_ChineseSimplified:
                    PcDmisBasedLanguageType = LanguageTypeEnum.ZHCN;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Russian:
                    PcDmisBasedLanguageType = LanguageTypeEnum.RU;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Thai:
                    PcDmisBasedLanguageType = LanguageTypeEnum.TH;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_ChineseTraditional:
                    PcDmisBasedLanguageType = LanguageTypeEnum.ZHTW;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Turkish:
                    PcDmisBasedLanguageType = LanguageTypeEnum.TR;
                    break;

                case PCDLRN.Enum_Language_Type.PCDLanguage_Spanish:
                    PcDmisBasedLanguageType = LanguageTypeEnum.ES;
                    break;

                default:
                case PCDLRN.Enum_Language_Type.PCDLanguage_English:
                case PCDLRN.Enum_Language_Type.PCDLanguage_Swedish:
                    PcDmisBasedLanguageType = LanguageTypeEnum.EN;
                    break;
            }
        }
        private void SetThemeFromApplication()
        {
            if (pcDmisApp == null)
            {
                return;
            }

            // Plain string concatenation, so the user directory has to end in a path separator for
            // the folder name to be appended as a child.
            DirectoryInfo univSettingDir = new DirectoryInfo(pcDmisApp.CurrentUserDirectory + "PCDMISUniversalSettings\\");

            if (univSettingDir.Exists == true)
            {
                string settingFile = "";
                // Only a file named exactly Settings.xml, compared with case, is used; when the
                // folder or the file is missing the theme keeps its previous value.
                foreach (FileInfo fi in univSettingDir.GetFiles())
                {
                    if (fi.Name == "Settings.xml")
                    {
                        try
                        {
                            settingFile = fi.FullName;
                        }
                        catch (FileNotFoundException)
                        {
                        }
                        break;
                    }
                }

                if (settingFile.Length > 0)
                {
                    using (XmlReader reader = XmlReader.Create(settingFile))
                    {
                        // Every theme element in the file is read, so with several the last one
                        // decides. Its text is compared to Light ignoring case: "light" gives
                        // LIGHT, while "Dark", an empty element or any other text gives DARK.
                        while (reader.Read())
                        {
                            if (reader.IsStartElement())
                            {
                                if (reader.Name.ToString() == "theme")
                                {
                                    if (reader.ReadString().Equals("Light", StringComparison.CurrentCultureIgnoreCase))
                                        pcDmisBasedThemeType = ThemeTypeEnum.LIGHT;
                                    else
                                        pcDmisBasedThemeType = ThemeTypeEnum.DARK;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the old value, with false as the default for a missing entry, then writes false
        /// and returns the old value so it can be written back later; the startup dialog and
        /// fixture services helpers follow the same pattern.
        /// </summary>
        private bool DisableHomePageRegistryOption()
        {
            string subKey = "Option";
            string key = "ShowHomePage";
            bool previousValue = pcDmisApp.GetRegistryBool(subKey, key, false);
            pcDmisApp.WriteRegistryBool(subKey, key, false, false);
            return previousValue;
        }

        /// <summary>
        /// Writes the saved value back, passing it for both value arguments of WriteRegistryBool,
        /// as the other restore helpers do.
        /// </summary>
        private void RestoreHomePageRegistryOption(bool toRestore)
        {
            string subKey = "Option";
            string key = "ShowHomePage";
            pcDmisApp.WriteRegistryBool(subKey, key, toRestore, toRestore);
        }

        private bool DisableStartupDialogRegistryOption()
        {
            string subKey = "Option";
            string key = "ShowStartupDialog";
            bool previousValue = pcDmisApp.GetRegistryBool(subKey, key, false);
            pcDmisApp.WriteRegistryBool(subKey, key, false, false);
            return previousValue;
        }

        private void RestoreStartupDialogRegistryOption(bool toRestore)
        {
            string subKey = "Option";
            string key = "ShowStartupDialog";
            pcDmisApp.WriteRegistryBool(subKey, key, toRestore, toRestore);
        }
        /// <summary>
        /// Same pattern as the home page pair, but under its own subkey and for the key Enable
        /// Fixture Services.
        /// </summary>
        private bool DisableFixtureServicesRegistryOption()
        {
            string subKey = "SystemFiveTelvinia";
            string key = "Enable Fixture Services";
            bool previousValue = pcDmisApp.GetRegistryBool(subKey, key, false);
            pcDmisApp.WriteRegistryBool(subKey, key, false, false);
            return previousValue;
        }

        private void RestoreFixtureServicesRegistryOption(bool toRestore)
        {
            string subKey = "SystemFiveTelvinia";
            string key = "Enable Fixture Services";
            pcDmisApp.WriteRegistryBool(subKey, key, toRestore, toRestore);
        }

        /// <summary>
        /// Does the same registry work as DisableStartupDialogRegistryOption: returns the
        /// ShowStartupDialog value it found and leaves the option written false.
        /// </summary>
        private bool GetUserPartProgramDirectory()
        {
            string subKey = "Option";
            string key = "ShowStartupDialog";

            // Save  existing state. 
            bool StartupOption = pcDmisApp.GetRegistryBool(subKey, key, false);

            // Turn off the startup dialog which interferes with automation 
            pcDmisApp.WriteRegistryBool(subKey, key, false, false);
            return StartupOption;
        }

        public void SetApplicationVisible(bool isVisible)
        {
            // Visible is written only when it differs from the current state; pcDmisApp must
            // already be set.
            if (isVisible != pcDmisApp.Visible)
            {
                // Set the visibility of the truth window 
                pcDmisApp.Visible = isVisible;
            }
        }

        /// <summary>
        /// Returns the application, or null when none could be found or started; the same object is
        /// kept in pcDmisApp, so callers that ignore the return value still use it through the
        /// field.
        /// </summary>
        public PCDLRN.Application CreatePCDApp(bool isVisible = false)
        {

            pcDmisApp = GetPCDApp();

            // Attach to a currently opened PC-DMIS process,
            if (pcDmisApp == null)
            {
                pcDmisApp = StartPCDMIS(true, SharedUtilitiesClass.OpeningMode.OFFLINE); //OFFLINE Mode needed for GD&T information
                runTimeCreated = true;
            }
            else
            {
                runTimeCreated = false;
            }

            if (pcDmisApp != null)
            {
                if (runTimeCreated)
                {
                    // Only a started instance has its registry changed; while runTimeCreated stays
                    // false an attached instance keeps its settings and is neither restored nor
                    // quit by this class.
                    DisableRegistryOptions();
                    
                    // If any of the three options was on when read, the instance is quit and
                    // started again after the options have been written false. Example:
                    // ShowHomePage true and the other two false saves true, false, false, causes
                    // one restart, and RestoreRegistryOptions later writes true back.
                    // DisableRegistryOptions does not run again for the second instance, so the
                    // saved values stay those read from the first.
                    if(homePageRegistrySetting ||
                       startupDialogRegistrySetting ||
                       fixtureServicesRegistrySetting)
                    {
                        this.QuitApplication();
                        pcDmisApp = StartPCDMIS(true, SharedUtilitiesClass.OpeningMode.OFFLINE); //OFFLINE Mode needed for GD&T information
                        runTimeCreated = true;
                        if (pcDmisApp == null)
                        {
                            // A failed restart returns null before language, theme and visibility
                            // are read, and the options stay written false.
                            return null;
                        }
                    }
                }

                // These four steps run for attached and started instances alike.
                SetLanguageFromApplication();
                SetThemeFromApplication();
                SetApplicationVisible(isVisible);
                SetConfigurationFilePath();
            }

            return pcDmisApp;
        }

        private void DisableRegistryOptions()
        {
            homePageRegistrySetting = DisableHomePageRegistryOption();
            startupDialogRegistrySetting = DisableStartupDialogRegistryOption();
            fixtureServicesRegistrySetting = DisableFixtureServicesRegistryOption();
        }

        public void RestoreRegistryOptions()
        {
            // Writes back only what DisableRegistryOptions saved, and only for a started instance;
            // it goes through pcDmisApp, so it has to run before QuitApplication clears that
            // field.
            if (runTimeCreated)
            {
                RestoreHomePageRegistryOption(homePageRegistrySetting);
                RestoreStartupDialogRegistryOption(startupDialogRegistrySetting);
                RestoreFixtureServicesRegistryOption(fixtureServicesRegistrySetting);
            }
        }

        public void QuitApplication()
        {
            if (pcDmisApp != null)
            {
                // UserExit is set on attached and started instances alike; only a started one is
                // told to Quit and checked for closing, while an attached one is just let go.
                pcDmisApp.UserExit = true;

                if (runTimeCreated)
                {
                    pcDmisApp.Quit();
                    pcDmisApp = null;
                    VerifyPCDMISClosed();
                }
                pcDmisApp = null;
            }
            pcDmisPrgs = null;
            pcDmisPrg = null;
            pcDmisCommands = null;
            // Whichever branch ran, all cached references are dropped and a garbage collection is
            // forced.
            GC.Collect();
        }

        public String GetPcDmisAppPathFolder()
        {
            // Empty string when no application is held.
            if (pcDmisApp == null)
                return "";

            return pcDmisApp.Path;
        }

        public bool CreatePartProgramWithoutFullPath(bool isVisible, string name, string pathProbe, string machine, PCDLRN.UNITTYPE unit)
        {
            // Any exception from PC-DMIS, including one from Add, is caught and reported as false.
            try
            {
                // Get the Truth Object
                pcDmisApp = GetPCDApp();
                // CreatePCDApp stores its result in pcDmisApp, so the following lines use it; if
                // it returned null the next access throws and the catch returns false.
                if (pcDmisApp == null)
                {
                    CreatePCDApp(isVisible);
                }

                // Close all of the currently opened part programs first
                pcDmisApp.PartPrograms.CloseAll();

                // Create a new part program using the Add method
                pcDmisPrg = pcDmisApp.PartPrograms.Add(name, unit, machine, pathProbe);
                pcDmisCommands = pcDmisPrg.Commands;

                // Set the new part program's visibility
                pcDmisPrg.EditWindow.Visible = isVisible;

                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool InitializeActiveProgram(bool isVisible)
        {
            try
            {
                // Get the Truth Object
                pcDmisApp = GetPCDApp();
                if (pcDmisApp == null)
                {
                    CreatePCDApp(isVisible);
                }

                // Get the part program
                pcDmisPrg = pcDmisApp.ActivePartProgram;
                // With no active program this returns false and pcDmisCommands keeps its earlier
                // value.
                if (pcDmisPrg == null) return false;

                // Get the Commands collection
                pcDmisCommands = pcDmisPrg.Commands;
                // Set the new part program's visibility
                pcDmisPrg.EditWindow.Visible = isVisible;

                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool IsGDTStandardUnifiedInRoutine()
        {
            // Compares major version first, then minor: 18.1 gives false, while 18.2 and 19.0 give
            // true. pcDmisApp must be set.
            Version pcDmisVersion = new Version(pcDmisApp.MajorVersion, pcDmisApp.MinorVersion);

            return pcDmisVersion >= new Version(18, 2);
        }

        public bool GDTStandardIsASME()
        {
            // False also when no part program is held.
            if(pcDmisPrg != null && pcDmisPrg.GDTStandard == PCDLRN.GDTTYPE.PCDLRN_GDTTYPE_ASME)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Unlike CreatePartProgramWithoutFullPath there is no catch, so PC-DMIS exceptions reach
        /// the caller; false is returned only when Add gives null.
        /// </summary>
        public bool CreatePartProgram(bool isVisible, string pathProgram, string pathProbe, string machine, PCDLRN.UNITTYPE unit)
        {
            // Get the Truth Object
            pcDmisApp = GetPCDApp();
            if (pcDmisApp == null)
            {
                CreatePCDApp(isVisible);
            }

            // Get a pointer to the PartPrograms objects
            pcDmisPrgs = pcDmisApp.PartPrograms;

            // Close all of the currently opened part programs first
            pcDmisPrgs.CloseAll();

            // Create a new part program using the Add method
            pcDmisPrg = pcDmisPrgs.Add(pathProgram, unit, machine, pathProbe);
            if (pcDmisPrg == null) return false;
            pcDmisCommands = pcDmisPrg.Commands;

            // Set the new part program's visibility
            pcDmisPrg.EditWindow.Visible = isVisible;

            return true;
        }

        /// <summary>
        /// Reports no result, so any failure reaches the caller as an exception.
        /// </summary>
        public void OpenPartProgram(bool isVisible, string pathProgram, string machine)
        {
            // Get the Truth Object
            pcDmisApp = GetPCDApp();
            if (pcDmisApp == null)
            {
                CreatePCDApp(isVisible);
            }

            // Get a pointer to the PartPrograms objects
            pcDmisPrgs = pcDmisApp.PartPrograms;

            // Open the part program using the Open method
            pcDmisPrg = pcDmisPrgs.Open(pathProgram, machine);

            // Set the part program's visibility
            pcDmisPrg.EditWindow.Visible = isVisible;

            // Get the Commands collection
            pcDmisCommands = pcDmisPrg.Commands;
        }

        /// <summary>
        /// This method and SetSummaryMode do nothing when no part program is held.
        /// </summary>
        public void SetCommandMode()
        {
            if (pcDmisPrg != null)
            {
                pcDmisPrg.EditWindow.CommandMode();
            }
        }

        public void SetSummaryMode()
        {
            if (pcDmisPrg != null)
            {
                pcDmisPrg.EditWindow.SummaryMode();
            }
        }

        /// <summary>
        /// Adds the command at the current insertion point rather than calling SetInsertionAtEnd,
        /// so it lands wherever the last insertion left it; pcDmisCommands must be set by a program
        /// method. The text goes into the display precision field at index 0.
        /// </summary>
        public void AddDisplayPrecision(string displayPrecision)
        {
            PCDLRN.Command pcDmisCmd;
            // Add a tolerance settings command to the part program with auto-position turned on

            pcDmisCmd = pcDmisCommands.Add(PCDLRN.OBTYPE.PCDLRN_IDOTOLERANCESETTINGS, true);
            if (pcDmisCmd != null)
            {
                // Specify the display precision
                pcDmisCmd.PutText(displayPrecision, PCDLRN.ENUM_FIELD_TYPES.PCDLRN_IDOTOLERANCESETTINGS_DISPLAYPRECISION, 0);
            }
        }

        public void CloseActivePartProgram()
        {
            // Get the Truth Object
            pcDmisApp = GetPCDApp();

            // Get the part program
            pcDmisPrg = pcDmisApp.ActivePartProgram;
            if (pcDmisPrg != null)
            {
                pcDmisPrg.Close();
            }
            // The cached program is null afterwards in every case.
            pcDmisPrg = null;
        }

        /// <summary>
        /// Saves whichever program is active in the application now, which is read again here, and
        /// does nothing without an application or an active program.
        /// </summary>
        public void SavePartProgram() 
        {
            // Get the Truth Object
            pcDmisApp = GetPCDApp();
            if (pcDmisApp == null)
            {
                return;
            }

            // Get the part program
            pcDmisPrg = pcDmisApp.ActivePartProgram;
            if (pcDmisPrg != null)
            {
                pcDmisPrg.Save();
            }
        }

        /// <summary>
        /// Quits the active program and drops both the program and its commands, so AddCommand
        /// needs another program method call before it can be used again.
        /// </summary>
        public void QuitPartProgram()
        {
            // Get the Truth Object
            pcDmisApp = GetPCDApp();
            if (pcDmisApp == null)
            {
                return;
            }

            // Get the part program
            pcDmisPrg = pcDmisApp.ActivePartProgram;
            if (pcDmisPrg != null)
            {
                pcDmisPrg.Quit();
            }

            pcDmisPrg = null;
            pcDmisCommands = null;
        }

        /// <summary>
        /// A StreamWriter opened on a path replaces any existing file, and the message is written
        /// followed by a line break.
        /// </summary>
        public void SaveFile(string FileName, string Message)
        {
            // Open a file for writing
            StreamWriter sw = new StreamWriter(FileName);

            // Write the file.
            sw.WriteLine(Message);

            // Close the file.
            sw.Close();
        }

        /// <summary>
        /// pcDmisCommands must be set by a program method before this is called.
        /// </summary>
        public void SetInsertionAtEnd()
        {
            // Set the insertion point after the last command in the part program
            pcDmisCommands.InsertionPointAfter(pcDmisCommands.Item(pcDmisCommands.Count));
        }

        public PCDLRN.Command AddCommand(PCDLRN.OBTYPE Type, bool AutoPosition)
        {
            // Moving the insertion point before each Add makes successive calls append in call
            // order, wherever AddDisplayPrecision or earlier edits left the point.
            this.SetInsertionAtEnd();
            return pcDmisCommands.Add(Type, AutoPosition);
        }

        /// <summary>
        /// Drops the references without quitting the process or restoring registry options, even
        /// for an instance this object started.
        /// </summary>
        public void ReleasePcdApp()
        {
            pcDmisApp = null;
            pcDmisPrgs = null;
            pcDmisPrg = null;
            pcDmisCommands = null;
            GC.Collect();
        }

        public PCDLRN.Command GetCurrentActiveAlignment()
        {
            // Null when there is no program, no command collection or no current alignment.
            if (pcDmisPrg == null || pcDmisPrg.Commands == null)
            {
                return null;
            }

            if (pcDmisPrg.Commands.CurrentAlignment != null)
            {
                return pcDmisPrg.Commands.CurrentAlignment;
            }

            return null;
        }

        /// <summary>
        /// Walks backwards from the last command and returns the work plane toggle of the nearest
        /// measured alignment, cast to WorkPlaneAxisType; the walk stops once Prev reports false.
        /// PlusZ is returned when there is no program or no such command.
        /// </summary>
        public WorkPlaneAxisType    GetWorkPlane()
        {
            if (pcDmisPrg == null || pcDmisPrg.Commands == null)
            {
                return WorkPlaneAxisType.PlusZ;
            }

            PCDLRN.Command command = pcDmisPrg.Commands.LastCommand;
            bool validCmdFound = true;

            while (command != null && validCmdFound)
            {
                if (command.Type == PCDLRN.OBTYPE.PCDLRN_IDMEASALIGNMENT)
                {
                    return (WorkPlaneAxisType)command.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.PCDLRN_IDMEASALIGNMENT_WORKPLANEAXIS, -1);
                }
                validCmdFound = command.Prev();
            }

            return WorkPlaneAxisType.PlusZ;
        }
    }
}
