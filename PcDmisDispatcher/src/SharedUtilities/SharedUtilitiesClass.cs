/*
 * Finds or starts a running PCDLRN application, through COM on Windows and through PcDmisHost
 * elsewhere. It can also temporarily override the application's probe search order and path.
 * overloadProbeSearchOrderAndPath saves the original settings in instance fields on its first
 * call, and restoreOverloadProbeSearchOrderAndPath writes them back. The finalizer also calls the
 * restore. The remaining members are helpers for number formatting, process checks and blocking
 * waits.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using CruiserToPcDMis.Core;
using ApplicationSettings = CruiserToPcDMis.Core.ApplicationSettings;
using PCDLRN;

namespace PcDmisDispatcher.SharedUtilities
{
    public class SharedUtilitiesClass
    {
        /// <summary>
        /// StartPCDMISFromPath builds command-line switches from the upper-cased member names of
        /// these interface enums, so renaming a member changes the argument passed to the
        /// executable.
        /// </summary>
        public enum LaserInterface
        {
            NONE = 0,
            PERCEPTRON = 1,
            CMS = 2,
            ROMERINTEGRATED = 3
        }

        /// <summary>
        /// StartPCDMISFromPath matches these members by their lower-cased names, so a rename
        /// silently changes which switch is used.
        /// </summary>
        public enum OpeningMode
        {
            OFFLINE = 0,
            PORTABLE = 1,
            LASER = 2,
            PORTABLELASER = 3,
            LMS = 4,
            NOCRASHDUMP = 5
        }

        public enum PortableInterface
        {
            NONE = 0,
            ROMER = 1,
            AXILA = 2,
            ROMERRDS = 3,
            FARO = 4,
            LEICA = 5,
            LEICARIO = 6,
            LEICATPS = 7,
            SMXLASER = 8
        }

        public enum PortableLaserInterface
        {
            NONE = 0,
            ROMERRDS_ROMERINTEGRATED = 1,
            ROMERRDS_CMS = 2
        }

        /// <summary>
        /// Each member is its own bit, in three groups of three: alignment (1, 2, 4), probe (8, 16,
        /// 32) and subroutine (64, 128, 256). They combine with bitwise OR.
        /// </summary>
        [FlagsAttribute]
        public enum SeachOrderOptions
        {
            SearchAlignmentInCurrentFolder = 1,
            SearchAlignmentInUserSpecifiedFolder = 2,
            SearchAlignmentInCurrentFolderFirst = 4,
            SearchProbeInCurrentFolder = 8,
            SearchProbeInUserSpecifiedFolder = 16,
            SearchProbeInCurrentFolderFirst = 32,
            SearchSubroutineInCurrentFolder = 64,
            SearchSubroutineInUserSpecifiedFolder = 128,
            SearchSubroutineInCurrentFolderFirst = 256
        }

        public enum Searchfor
        {
            DefaultExportDirectory = 0,
            DefaultImportDirectory = 1,
            DefaultPartProgramDirectory = 2,
            DefaultPartProgramDirectory2012 = 3,
            ProbeDirectory = 4,
            RecallDirectory = 5,
            SubroutineDirectory = 6
        }

        public const double epsilon = 0.00001;
        /// <summary>
        /// Section and entry names passed to the application's GetRegistry/WriteRegistry calls.
        /// </summary>
        private string SectionName = "Option";
        private string SearchOrderEntryName = "SearchOrder";
        private string LoadProbeUserSearchDirectoryEntryName = "LoadProbeUserSearchDirectory";
        /// <summary>
        /// Probe bits only: 8 | 16 | 32 = 56.
        /// </summary>
        private SeachOrderOptions probeMask = SeachOrderOptions.SearchProbeInCurrentFolder | SeachOrderOptions.SearchProbeInUserSpecifiedFolder | SeachOrderOptions.SearchProbeInCurrentFolderFirst;
        private SeachOrderOptions globalSearchOrder;
        /// <summary>
        /// Set by the first overload and cleared by restore. While it is set, later overloads keep
        /// the first saved values, so a restore always returns to the settings from before any
        /// override.
        /// </summary>
        private bool needsToRestoreProbePath = false;
        private SeachOrderOptions saveGlobalSearchOrder;
        private string saveLoadProbeUserSearchDirectoryEntryName;

        //Use this function to get an instance of the PCDmis APP.
        //If a PCDLRN is already open, we will return the correct Instance.

        // Where there is no COM (not Windows), the host stand-in runs in this process instead.
        private static readonly bool comAvailable = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Returns null when no process name contains "PCDLRN" (a substring match) and when COM
        /// creation throws, because the catch discards the exception.
        /// </summary>
        public Application GetPCDApp()
        {
            if (!comAvailable)
                return PcDmisHost.HostApplication.Running?.Proxy;

            Application thisApp = null;
            if (!IsProcessOpen("PCDLRN"))
                return thisApp;

            try
            {
                Type objClassType = Type.GetTypeFromProgID("PCDLRN.Application");
                if (objClassType != null) thisApp = (Application)Activator.CreateInstance(objClassType);
            }
            catch (Exception)
            {
            }

            return thisApp;
        }

        public bool IsProcessOpen(string name)
        {
            return Process.GetProcesses().Any(i_ClsProcess => i_ClsProcess.ProcessName.Contains(name));
        }

        /// <summary>
        /// Returns the first process whose name contains the text, in the order GetProcesses gives
        /// them, or null when none does.
        /// </summary>
        public Process GetProcessByName(string name)
        {
            foreach (var process in Process.GetProcesses().Cast<Process>().Where(
                         clsProcess => clsProcess.ProcessName.Contains(name)))
            {
                return process;
            }

            return null;
        }

        /// <summary>
        /// Example: if the entry is missing, the default is 1|8|64 = 73. With probeSearchOrder
        /// 16|32 = 48, clearing the mask gives 73 &amp; ~56 = 65, and OR-ing in 48 gives 113. The
        /// path is written only when the user-specified-folder bit is set and the path is not
        /// empty. Bits of probeSearchOrder outside the probe mask are ignored.
        /// </summary>
        public bool overloadProbeSearchOrderAndPath(SeachOrderOptions probeSearchOrder, string probeSearchPath)
        {
            Application objApp = GetPCDApp();
            if (objApp == null)
                return false;

            int defaultValue = (int)(SeachOrderOptions.SearchAlignmentInCurrentFolder | SeachOrderOptions.SearchProbeInCurrentFolder | SeachOrderOptions.SearchSubroutineInCurrentFolder);
            globalSearchOrder = (SeachOrderOptions)objApp.GetRegistryInt(SectionName, SearchOrderEntryName, defaultValue);

            if (!needsToRestoreProbePath)
            {
                saveGlobalSearchOrder = globalSearchOrder;
                saveLoadProbeUserSearchDirectoryEntryName = objApp.GetRegistryString(SectionName, LoadProbeUserSearchDirectoryEntryName, "");
                needsToRestoreProbePath = true;
            }

            globalSearchOrder &= ~probeMask;
            globalSearchOrder |= (probeSearchOrder & probeMask);
            objApp.WriteRegistryInt(SectionName, SearchOrderEntryName, (int)globalSearchOrder, true);
            if ((probeSearchOrder & SeachOrderOptions.SearchProbeInUserSpecifiedFolder) != 0)
            {
                if (probeSearchPath != null && probeSearchPath != "")
                {
                    objApp.WriteRegistryString(SectionName, LoadProbeUserSearchDirectoryEntryName, probeSearchPath, true);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false when nothing was saved or no application is found. The flag is cleared
        /// before the writes, so if a write throws, the restore is not tried again.
        /// </summary>
        public bool restoreOverloadProbeSearchOrderAndPath(Application theApp = null)
        {
            if (!needsToRestoreProbePath)
                return false;
            Application objApp = theApp != null ? theApp : GetPCDApp();
            if (objApp == null)
                return false;

            needsToRestoreProbePath = false;
            objApp.WriteRegistryString(SectionName, LoadProbeUserSearchDirectoryEntryName,
                saveLoadProbeUserSearchDirectoryEntryName, true);
            objApp.WriteRegistryInt(SectionName, SearchOrderEntryName, (int)saveGlobalSearchOrder, true);

            return true;
        }

        // Create a string for the format so that the value gets the correct number of decimals.
        public string getFormatStringForDoubles(int decimals)
        {
            // Example: decimals 3 gives "{0:0.###}". Each # is an optional digit, so 2.5 formats
            // as "2.5", not "2.500".
            string formatted = "{0:0.";
            for (int i = 0; i < decimals; i++)
            {
                formatted += "#";
            }

            formatted += "}";
            return formatted;
        }

        // Round the value with the most decimals to the same number of decimals as the other.
        public void makeValuesComparable(ref double value1, ref double value2, int decimals1, int decimals2)
        {
            if (decimals1 != decimals2)
            {
                var value = decimals1 > decimals2 ? value1 : value2;
                var minDecimals = decimals1 > decimals2 ? decimals2 : decimals1;

                var stringFormatter = getFormatStringForDoubles(minDecimals);
                string stringRepresentation = string.Format(stringFormatter, value);

                if (decimals1 > decimals2)
                {
                    value1 = Convert.ToDouble(stringRepresentation);
                }
                else
                {
                    value2 = Convert.ToDouble(stringRepresentation);
                }
            }
        }
        /// <summary>
        /// Runs on the garbage collector's finalizer thread. Exceptions are swallowed because one
        /// escaping a finalizer ends the process.
        /// </summary>
        ~SharedUtilitiesClass()
        {
            try
            {
                restoreOverloadProbeSearchOrderAndPath();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Start order when bUsePath is set: first the configured folder, then the ATPPcdmisExePath
        /// environment variable, whose value is saved to the settings as soon as it is used. If
        /// neither is set, a new COM ApplicationClass is created. When nothing was obtained or
        /// WaitUntilReady(30) reports false, the method falls back to a new ApplicationClass.
        /// </summary>
        public Application StartPCDMIS(bool bUsePath = true, OpeningMode openingMode = OpeningMode.OFFLINE)
        {
            if (!comAvailable)
                return PcDmisHost.HostApplication.Start();

            Application objApp = null;

            if (bUsePath)
            {
                if (!string.IsNullOrEmpty(ApplicationSettings.PcDmisExecutablePathFolder))
                {
                    objApp = StartPCDMISFromPath(ApplicationSettings.PcDmisExecutablePathFolder, openingMode);
                }
                else
                {
                    var envVarPath = Environment.GetEnvironmentVariable("ATPPcdmisExePath");
                    if (!string.IsNullOrEmpty(envVarPath))
                    {
                        objApp = StartPCDMISFromPath(envVarPath, openingMode);
                        ApplicationSettings.PcDmisExecutablePathFolder = envVarPath;
                        ApplicationSettings.WriteApplicationInfo();
                    }
                    else
                    {
                        objApp = new ApplicationClass();
                    }
                }
            }
            else
            {
                objApp = new ApplicationClass();
            }

            if (objApp == null || !objApp.WaitUntilReady(30))
            {
                objApp = new ApplicationClass();
            }

            return objApp;
        }

        /// <summary>
        /// Expects a folder, not a file: "\PCDLRN.exe" is appended, and a missing executable
        /// returns null. Any exception, including from Process.Start, also returns null.
        /// </summary>
        public Application StartPCDMISFromPath(string strPath, OpeningMode openingMode, PortableInterface portableInterface = PortableInterface.NONE, LaserInterface laserInterface = LaserInterface.NONE, PortableLaserInterface portLaserInterface = PortableLaserInterface.NONE)
        {
            try
            {
                Application thisApp = null;
                bool bPCDmisPathExists = false;

                strPath += "\\PCDLRN.exe";
                if (System.IO.File.Exists(strPath)) bPCDmisPathExists = true;
                else return thisApp;

                if (bPCDmisPathExists)
                {
                    var pcdmisProcess = new ProcessStartInfo();
                    pcdmisProcess.FileName = strPath;
                    // Example switches: OFFLINE gives "/f"; PORTABLE with ROMER gives "/f
                    // /portable:ROMER". LMS and LASER-free cases that reach default start the
                    // executable with no arguments.
                    switch (openingMode.ToString().ToLower())
                    {
                        case "operator":
                            {
                                pcdmisProcess.Arguments = "/o";
                                break;
                            }

                        case "offline":
                            {
                                pcdmisProcess.Arguments = "/f";
                                break;
                            }
                        case "nocrashdump":
                            {
                                pcdmisProcess.Arguments = "/nocrashdump";
                                break;
                            }
                        case "portable":
                            {
                                if (!string.IsNullOrEmpty(portableInterface.ToString()))
                                    pcdmisProcess.Arguments = "/f /portable:" + portableInterface.ToString().ToUpper();
                                else
                                    return thisApp;
                            }

                            break;
                        case "laser":
                            {
                                if (!string.IsNullOrEmpty(laserInterface.ToString()))
                                    pcdmisProcess.Arguments = "/f /laser:" + laserInterface.ToString().ToUpper();
                                else
                                    return thisApp;
                            }

                            break;
                        case "portablelaser":
                            {
                                // ROMERRDS_CMS splits on '_' into "/f /portable:ROMERRDS
                                // /laser:CMS". NONE has no underscore, so index [1] throws, and
                                // the outer catch returns null.
                                if (!string.IsNullOrEmpty(portLaserInterface.ToString()))
                                    pcdmisProcess.Arguments = "/f /portable:" +
                                                              portLaserInterface.ToString().Split('_')[0].ToUpper() +
                                                              " /laser:" + portLaserInterface.ToString().Split('_')[1].ToUpper();
                                else
                                    return thisApp;
                            }

                            break;
                        default:


                            break;
                    }

                    // The fixed sleeps (13 s offline, 15 s otherwise) give the new process time to
                    // register before GetPCDApp looks for it. Readiness is only checked later, in
                    // StartPCDMIS.
                    Process.Start(pcdmisProcess);
                    if (openingMode.ToString().ToLower() == "offline")
                        Thread.Sleep(13000);
                    else
                        Thread.Sleep(15000);
                }

                return GetPCDApp();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// True only when the current Windows token is in the built-in Administrators role. Under
        /// UAC, a non-elevated process returns false.
        /// </summary>
        public bool IsAdministrator()
        {
            var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            var principal = new System.Security.Principal.WindowsPrincipal(identity);
            return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Gives a closing PCDLRN about 8 seconds in total, checking three times. Any process still
        /// open after that is killed, and the method waits for it to exit. The name match here is
        /// exact, unlike the substring match in IsProcessOpen.
        /// </summary>
        public void VerifyPCDMISClosed()
        {
            Process[] processes = Process.GetProcessesByName("PCDLRN");
            if (processes.Length == 0)
                return;

            // waits for 3 seconds
            Thread.Sleep(3000);

            // If still open, re-check.
            processes = Process.GetProcessesByName("PCDLRN");
            if (processes.Length == 0)
                return;

            // waits for five seconds.
            Thread.Sleep(5000);

            // If still open, re-check.
            processes = Process.GetProcessesByName("PCDLRN");
            if (processes.Length == 0)
                return;

            // If still open, kill the process
            for (int i = 0; i < processes.Length; i++)
            {
                processes[i].Kill();
                processes[i].WaitForExit();
            }

        }

        /// <summary>
        /// Does nothing for a null program. The 800 ms pause follows the visibility change.
        /// </summary>
        public void MakeEditWindowVisible(PartProgram prg)
        {
            if (prg != null)
            {
                prg.EditWindow.Visible = true; 
                System.Threading.Thread.Sleep(800);
            }
        }

        // This is to kill an already running crash dump by PC-DMIS
        public void KillCrashDump()
        {

            // Kills every process with exactly this name, not just the first one found.
            foreach (var process in Process.GetProcesses())
            {
                if (process.ProcessName.Equals("CrashSender1403"))
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// Blocks the calling thread for the given milliseconds.
        /// </summary>
        public void WaitTime(int millisecondsTimeout)
        {
            Thread.Sleep(millisecondsTimeout);
        }
    }
}
