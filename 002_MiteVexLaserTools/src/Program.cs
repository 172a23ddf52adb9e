/*
 * Starts the desktop application: it installs a last-resort crash handler, applies visual style
 * and per-monitor DPI settings, and loads saved settings, falling back to defaults. It then passes
 * those settings to the culture setup, picks a user role, shows a splash screen and starts Serilog
 * logging. After a license check it either runs a batch mirror command or opens the main form, and
 * saves settings once that form closes. Most steps sit in their own try/catch and are skipped on
 * failure, but a failure creating the application instance, a failed license check or a null
 * license ends startup. The outer finally releases the floating license and flushes the log,
 * including after the early returns.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Security;
using MiteVex.LaserTools.Forms;
using MiteVex.LaserTools.Helpers;
using MiteVex.LaserTools.MachineEditor;
using MiteVex.LaserTools.ProfileScanner;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.TrumpfOpcUa;
using Constants = MiteVex.LaserTools.Settings.Constants;
using MiteVex.LaserTools.Core.Help;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Microsoft.Win32;
using Serilog;
using Serilog.Exceptions;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MiteVex.Cryptolens.Licensing;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools
{
    /// <summary>
    /// Holds the process entry point and its startup helpers; all members are static, and shared
    /// state lives in LaserToolsApp.Instance and the static Serilog logger.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Win32 import that sets the process DPI awareness; the int argument takes one of the
        /// DpiAwareness values below, and the return value is an HRESULT.
        /// </summary>
        [DllImport("Shcore.dll")]
        private static extern int SetProcessDpiAwareness(int PROCESS_DPI_AWARENESS);

        /// <summary>
        /// Mirrors the Windows PROCESS_DPI_AWARENESS values, so casting a member to int gives the
        /// argument SetProcessDpiAwareness expects.
        /// </summary>
        enum DpiAwareness
        {
            None = 0,
            SystemAware = 1,
            PerMonitorAware = 2
        }

        /// <summary>
        /// Runs for exceptions no code caught, but acts only when the runtime reports that the
        /// process is terminating. It reports first through Serilog and a message box, and writes a
        /// plain text file to the temp folder if either of those throws.
        /// </summary>
        static private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so ex can be null here; the fallback
            // branches below handle that case.
            Exception ex = e.ExceptionObject as Exception;

            // Check if the application is terminating abruptly and if it is log the exception
            if (e.IsTerminating)
            {
                try
                {
                    Log.Error(ex, "Critical error. Application shutting down.");
                    // The message box blocks until the user dismisses it, so the flush below runs
                    // only after that.
                    System.Windows.Forms.MessageBox.Show("Critical application error. See log at \"%appdata%\\" + Constants.AppName + "\\Logs\" for more details.");
                    // Drains the asynchronous sinks set up in StartLoggers so queued events reach
                    // the log file before the process ends.
                    Log.CloseAndFlush();
                }
                catch
                {
                    // If the logging fails. Write a crash log file. As a last resort.
                    try
                    {
                        // Use Temp folder always
                        // This can be used because writing to the temp path wil be allowed always.
                        string crashLog = Path.Combine(Path.GetTempPath(), "LaserTools");
                        if (!Directory.Exists(crashLog))
                        {
                            Directory.CreateDirectory(crashLog);
                        }

                        // The file name has minute resolution, so a second crash within the same
                        // minute overwrites the first file through WriteAllText.
                        crashLog = Path.Combine(crashLog, "CrashLog_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".txt");
                        if (ex != null)
                        {
                            // Only the top-level message and stack trace are written; inner
                            // exceptions are not included.
                            File.WriteAllText(crashLog, ex.Message + Environment.NewLine + ex.StackTrace);
                        }
                        else if (e.ExceptionObject != null)
                        {
                            File.WriteAllText(crashLog, e.ExceptionObject.ToString());
                        }
                        else
                        {
                            File.WriteAllText(crashLog, "Null exception object");
                        }
                    }
                    catch
                    {
                        // Do Nothing
                    }
                }
            }
        }


        [STAThread]
        static void Main(string[] args)
        {
            // Out targets for the alternate license check below.
            bool VPNUsed = false;
            int licenseConnections = 0;

            // Outer try whose finally releases the license and flushes the log even when a step
            // below returns early.
            try
            {
                // Set unhandled exception handler
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                try
                {
                    // Both calls must come before any window is created, because
                    // SetCompatibleTextRenderingDefault throws once a window exists; the empty
                    // catch absorbs that.
                    System.Windows.Forms.Application.EnableVisualStyles();
                    System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                }
                catch
                {
                    // DO Nothing
                }

                // DPI awareness has to be set before any window (splash, dialogs) is created
                try
                {
                    WindowsFormsSettings.SetPerMonitorDpiAware(); // Global per app DPI setting
                }
                catch
                {
                    // DO Nothing
                }
                
                // Disable telemetry
                try
                {
                    MiteVex.LaserTools.Core.Util.FileUtil.DisableTelemetry();
                }
                catch
                {
                    // DO Nothing
                }

                // Load Configuration File
                Settings.Settings configFile;
                try
                {
                    // A failed load falls back to a default-constructed Settings, so startup
                    // continues with defaults, and that object is the one handed to the
                    // application and saved at the end.
                    configFile = Settings.Settings.Load();
                }
                catch
                {
                    configFile = new Settings.Settings();
                }

                try
                {
                    // Runs before the splash screen reads its status text from resources and
                    // before the main form is built.
                    AppInitialise.SetCulture(configFile);
                }
                catch
                {

                }

                // Set Admin Rights as (SmartMode, Standard Mode) based on what is provided from the configuration settings.
                try
                {
                    // Smart mode needs the setting to be explicitly true; a null configFile, a
                    // null Security section or false all select standard mode, and if
                    // VerifyAndEnforce throws, the catch also resets the role to standard.
                    if (configFile != null && configFile.Security?.UIAccessAdminProtectionEnabled == true)
                    {
                        // SMART MODE:
                        UIAccessManager.Instance.CurrentRole = UserRole.SmartUser;
                        UIAccessManager.Instance.VerifyAndEnforce();
                    }
                    else
                    {
                        // STANDARD MODE:
                        UIAccessManager.Instance.CurrentRole = UserRole.StandardUser;
                    }
                }
                catch
                {
                    UIAccessManager.Instance.CurrentRole = UserRole.StandardUser;
                }

                // -------------------------------
                // 1.0 Display splash screen
                // -------------------------------
                SplashScreenManager.ShowForm(typeof(SplashScreen1));
                SplashScreenManager.Default.SendCommand(SkinSplashScreenCommand.SetStatus, Resources.Resources.sStartingLaserTools);                

                TypeDescriptors.SetupTypeDescriptors();

                // -------------------------------
                // 2.0 Start logging
                // -------------------------------
                InitLog();

                // --------------------------------
                // 3.0 Display, DPI awareness for application
                // --------------------------------
                try
                {
                    bool HighRes = false;
                    var dpi = Helpers.DPI.GetDpi();
                    // Only readings above 100 count as high resolution. For 192 the scale becomes
                    // 192 / 96 = 2, while for 96 Core.Constants.DpiScale keeps whatever value it
                    // already held.
                    if (dpi[0] > 100)
                    {
                        HighRes = true;
                        Core.Constants.DpiScale = dpi[0] / 96;
                    }

                    // The raw reading is stored whether or not it crossed the threshold.
                    Settings.Constants.Dpi = dpi[0];
                    Settings.Constants.HighDpi = HighRes;

                    WindowsFormsSettings.UseDXDialogs = DevExpress.Utils.DefaultBoolean.True;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Could not evaluate and set DPI awareness.");
                }

                // -------------------------------
                // 4.0 Application instance creation
                // -------------------------------
                LaserToolsApp application = null;

                // Load Help config path
                try
                {
                    Core.Help.HelpManager.HelpFolder = configFile.FolderHelp;

                    // Get Instance of LaserTools Application
                    application = LaserToolsApp.Instance; // Access Instance
                    LaserToolsApp.Instance.Settings = configFile; // Create a public variable so that we do not have to load the "Settings" from the file so many times.

                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error loading configuration and applying culture.");
                    // Returning here still runs the outer finally, which releases any floating
                    // license and flushes the log.
                    return;
                }

                // -------------------------------
                // 5.0 Check license
                // -------------------------------
                try
                {
                    bool AlternateLicensing = false;
                    try
                    {
                        string application_reg_path = "SOFTWARE\\MiteVex\\LaserTools";
                        RegistryKey RegistryKey_CurrentUser = Registry.CurrentUser.OpenSubKey(application_reg_path);
                        if (RegistryKey_CurrentUser != null)
                        {
                            // A value of "1" or " 1 " selects the alternate check. A missing key,
                            // a missing value, "0" or "true" keeps the default check.
                            object value = RegistryKey_CurrentUser.GetValue("AlternateLicensing");
                            if (value != null)
                            {
                                string rValue = value.ToString();
                                RegistryKey_CurrentUser.Close();

                                if (rValue.Trim().Equals("1"))
                                {
                                    AlternateLicensing = true;
                                }
                            }
                        }
                    }
                    catch (Exception generalException)
                    {
                        // A registry failure leaves AlternateLicensing false, so the default
                        // license check runs.
                        Log.Error(generalException, "Could not determine licensing Method.");
                    }

                    if (AlternateLicensing)
                    {
                        LaserToolsApp.Instance.License = LicensingProcess.CheckOrGetLaserToolsLicense(true, false, out VPNUsed, out licenseConnections);
                    }
                    else
                    {
                        LaserToolsApp.Instance.License = LicensingProcess.CheckOrGetCryptolensLicense();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error checking license.");
                    return;
                }

                // A null license ends startup with only a log entry; no message box is shown on
                // this path.
                if (LaserToolsApp.Instance.License == null)
                {
                    Log.Error("License invalid.");
                    return;
                }

                // -------------------------------
                // 6.0 LaserTools program run
                // -------------------------------
                FormWindowState FormWindowState = System.Windows.Forms.FormWindowState.Normal;

                frmMainApp laserTools = null;
                // The argument count picks how the main form opens. None opens it empty, and one
                // is either the batch flag or a file to open. Two are a temp folder and a project
                // path, three run the batch command when the first is the flag, and any other
                // count opens an empty form.
                if (args.Length == 0)
                {
                    laserTools = new frmMainApp()
                    {
                        WindowState = FormWindowState
                    };
                }
                else if (args.Length == 1)//This Is "nck file" Open
                {
                    if (args[0] == "--BatchMirror")
                    {
                        // Batch mode receives the whole args array and exits without showing the
                        // main form; the outer finally still runs.
                        BatchMirrorNCCommand.MirrorAllLSTInFolder(args);
                        return;
                    }
                    else
                    {
                        laserTools = new frmMainApp()
                        {
                            CommandLineFile = args[0],
                            WindowState = FormWindowState
                        };
                    }
                }
                else if (args.Length == 2)//This Is "Ngz /prj" file Open
                {
                    // Order matters: args[0] is taken as the temp folder and args[1] as the
                    // project.
                    laserTools = new frmMainApp()
                    {
                        AdemTempFolder = args[0],
                        CommandLineProject = args[1],
                        WindowState = FormWindowState
                    };
                }
                else if (args.Length == 3)
                {
                    if (args[0] == "--BatchMirror")
                    {
                        BatchMirrorNCCommand.MirrorAllLSTInFolder(args);
                        return;
                    }
                    // Three arguments without the batch flag are ignored and open an empty form.
                    laserTools = new frmMainApp()
                    {
                        WindowState = FormWindowState
                    };
                }
                else
                {
                    laserTools = new frmMainApp()
                    {
                        WindowState = FormWindowState
                    };
                }

                if (laserTools == null)
                {
                    return;
                }

                // Store global reference
                LaserToolsApp.Instance.MainWindow = laserTools;

                // -------------------------------
                // Initialization
                // -------------------------------
                try
                {
                    // Initialisation failures are only logged, so the main form still runs
                    // afterwards.
                    AppInitialise.Initialise(application);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error initialising the application.");
                }

                // Run Laser Tools
                System.Windows.Forms.Application.Run(laserTools);

                // Application.Run above blocks until the main form closes, so settings are saved
                // only after the session ends; a save failure is logged and does not stop
                // shutdown.
                try
                {
                    // -------------------------------
                    //  7.0 Save settings
                    // -------------------------------
                    application.Settings.Save();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Could not save current settings.");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Critical application error.");
                // throw; keeps the original stack trace and lets the exception leave Main
                // unhandled, so the UnhandledException handler receives it with IsTerminating set.
                throw;
            }
            finally
            {
                try
                {
                    // Wrapped so that a failure releasing the license cannot prevent the log flush
                    // below.
                    LicenseUtil.ReleaseFloatingLicense();
                }
                catch
                {

                }

                // Drains the async sink queues; Serilog's static logger stops writing to the
                // configured sinks after this call.
                Log.CloseAndFlush();
            }
        }

        /// <summary>
        /// The folder lookup registers the Serilog assembly resolver, so it has to run before
        /// StartLoggers builds the sinks.
        /// </summary>
        private static void InitLog()
        {
            // Prepare logs folder
            var logFolder = InitLogEnvironment();
            StartLoggers(logFolder);
        }

        private static void StartLoggers(string logFolder)
        {
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }            

            string logPath = "";
            // ToBinary packs the current local time and its kind into a 64-bit number, so each
            // start writes its own file instead of appending to a shared one.
            logPath = Path.Combine(logFolder, $"LaserToolsApp{DateTime.Now.ToBinary()}.log");

            // Information is the minimum level. Debug output goes through a bounded async queue of
            // 10000 events and JSON file output through one of 20000. Each file is capped at
            // 1073741824 bytes (1 GiB), with at most 31 files retained.
            Log.Logger = new LoggerConfiguration()
                    .Enrich.WithExceptionDetails()
                    .MinimumLevel.Information()
                    .WriteTo.Async(a => a.Debug(outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}"), 10000)
                    .WriteTo.Async(a => a.File(new Serilog.Formatting.Json.JsonFormatter(renderMessage: true), logPath,
                                                 fileSizeLimitBytes: 1073741824,
                                                 retainedFileCountLimit: 31), 20000)
                    .CreateLogger();

            Log.Debug("Log output started.");
        }

        /// <summary>
        /// Registers the Serilog resolver as a side effect and returns the Logs subfolder of the
        /// app data path without creating it; StartLoggers creates the folder.
        /// </summary>
        private static string InitLogEnvironment()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CustomResolveSerilog;

            string logFolder = Path.Combine(Constants.LaserToolsAppDataPath, "Logs");
            return logFolder;
        }

        /// <summary>
        /// Customized method to find "Serilog" dll in the programm folder
        /// </summary>
        public static Assembly CustomResolveSerilog(object sender, ResolveEventArgs args)
        {
            // The runtime raises AssemblyResolve only after normal probing fails. Any requested
            // name containing Serilog is answered with Serilog.dll next to the executing assembly,
            // and returning null lets the runtime report the load failure.
            if (args.Name.Contains("Serilog"))
            {
                return Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Serilog.dll"));
            }
            return null;
        }

    }
}
