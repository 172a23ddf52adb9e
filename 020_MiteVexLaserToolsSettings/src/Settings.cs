using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using Serilog;
using devDept.Geometry;

namespace MiteVex.LaserTools.Settings;

/// <summary>
/// Folders used for the mechanical and thermal simulations. Both may be null.
/// </summary>
public class AdditiveLabSettings
{
    public AdditiveLabSettings()
    {
        // default values
    }
    /// <summary>
    /// Copy-constructor
    /// </summary>
    /// <param name="other"></param>
    public AdditiveLabSettings(AdditiveLabSettings other)
    {
        MechanicalSimFolder = other.MechanicalSimFolder;
        ThermalSimFolder = other.ThermalSimFolder;
    }

    public string? MechanicalSimFolder { get; set; }
    public string? ThermalSimFolder { get; set; }
}

/// <summary>
/// Licensing preferences. The floating-licence heartbeat interval is capped at 300 seconds.
/// </summary>
public class LicenseSettings
{
    private int m_FloatingHeartbeatIntervalSec = 120; // default

    public LicenseSettings()
    {
        // defaults
    }

    /// <summary>
    /// Copy-constructor
    /// </summary>
    /// <param name="other"></param>
    public LicenseSettings(LicenseSettings other)
    {
        FloatingHeartbeatIntervalSec = other.FloatingHeartbeatIntervalSec;
    }
    
    public int FloatingHeartbeatIntervalSec
    {
        get => m_FloatingHeartbeatIntervalSec;
        set
        {
            // Values above 300 are clamped to 300. Zero and negative values are stored unchanged.
            m_FloatingHeartbeatIntervalSec = value;

            // FloatingHeartbeatIntervalSec can not be longer than 5 minutes (300 seconds)
            if (m_FloatingHeartbeatIntervalSec > 300) m_FloatingHeartbeatIntervalSec = 300;
        }
    }
}

/// <summary>
/// Update-check preferences.
/// </summary>
public class UpdateSettings
{
    public bool CheckForUpdatesOnStartup { get; set; } = true;

    public UpdateSettings() { }

    public UpdateSettings(UpdateSettings other)
    {
        // A null source leaves the defaults in place: check on startup, and do not show the update
        // in the status bar.
        if (other == null) return;

        CheckForUpdatesOnStartup = other.CheckForUpdatesOnStartup;
        ShowUpdateInStatusBar = other.ShowUpdateInStatusBar;
    }

    public bool ShowUpdateInStatusBar { get; set; }
}

public class SecuritySettings
{
    /// <summary>
    /// ⚠ **Applicable on Windows only**: If enabled, the program can run with elevated UIAccess rights, but it must be protected, 
    /// otherwise it can be used for privilege escalation.
    /// This can only be enabled if the build was signed with a certificate recognized by the Windows trust store, and the 
    /// executable is stored in an administrator-only folder, e.g. inside the "Program Files" folder.
    /// Run the UIAccess protection routine from the application or installer to protect it.
    /// </summary>
    public bool UIAccessAdminProtectionEnabled { get; set; }

    public SecuritySettings()
    {
    }
}

/// <summary>
/// Root object for the application's preferences. One XML file holds this object and every nested
/// settings object.
/// </summary>
public class Settings
{
    /// <summary>
    /// If set, the amount of decimals shown for angular values by the application
    /// </summary>
    public int AngularDecimals { get; set; } = 2;

    /// <summary>
    /// If present, colors to be applied after the active DevExpress skin has styled the UI.
    /// </summary>
    [XmlArray("ApplicationPaletteOverrides")]
    [XmlArrayItem("Color")]
    public List<PaletteColorOverride> ApplicationPaletteOverrides { get; set; } = new List<PaletteColorOverride>();

    /// <summary>
    /// This is get-only, so XmlSerializer does not write it. It is always the constant.
    /// </summary>
    public string CamLayoutFilename { get; } = "CamLayout.xml";

    public string CommonLayoutFilename { get; } = "Layout.xml";

    /// <summary>
    /// Units of the document geometry.
    /// </summary>
    public devDept.Geometry.linearUnitsType DocumentUnits { get; set; } = linearUnitsType.Millimeters;
    /// <summary>
    /// Prompt the user whether to show the Import dialog or just use the LastUsedImportSelection parameter when importing 
    /// one or more files (geometry or misc files).
    /// </summary>
    public bool AskBeforeImport { get; set; } = true;
    /// <summary>
    /// How detailed the import report should be.
    /// </summary>
    public ImportReportLevel ImportReport { get; set; } = ImportReportLevel.Summary;
    public string LastUsedImportSelection { get; set; } = string.Empty;
    public int LinearDecimals { get; set; } = 3;

    /// <summary>
    /// Tesselation tolerance (chord height) when displaying meshes.
    /// </summary>
    public double MeshTesselationTolerance { get; set; } = 0.1;
    public double ModelingTolerance { get; set; } = 0.01;

    public string ModelLayoutFilename { get; } = "ModelLayout.xml";

    /// <summary>
    /// Application update behavior.
    /// </summary>
    public UpdateSettings UpdateSettings { get; set; } = new UpdateSettings();

    public SecuritySettings Security { get; set; } = new SecuritySettings();

    /// <summary>
    /// Initial values that represent default settings
    /// </summary>
    public Settings()
    {
        FolderTemplate = Path.Combine(Constants.LaserToolsAppDataPath, "Templates");
        LanguageID = 0;
        EnableModelingToleranceOption = false;
        AskBeforeImport = true;
        ImportReport = ImportReportLevel.Summary;
        LastUsedImportSelection = string.Empty;
        ModelingTolerance = 0.01;
        MeshTesselationTolerance = 0.10;

        // Initialisera alla inre settings-objekt med [],  då är inte informationen null när man sparar i xml-format 
        DisplaySettings = new DisplaySettings();
        SelectionSettings = new SelectionSettings();
        CADSettings = new CADSettings();
        CAMSettings = new CAMSettings();
        PreviewSettings = new PreviewSettings();
        ViewControlSettings = new ViewControlSettings();
        AdditiveLabSettings = new AdditiveLabSettings();
        TextEditorSettings = new TextEditorSettings();
        UserInterfaceSettings = new UserInterfaceSettings();
        PluginSettings = new PluginSettings();
        ScanSettings = new ScanSettings();
        LicenseSettings = new LicenseSettings();
        CommandSettings = new CommandSettings();
        UpdateSettings = new UpdateSettings();
    }

    /// <summary>
    /// Copy-constructor
    /// </summary>
    /// <param name="other"></param>
    public Settings(Settings other)
    {
        // This is a deep copy of every nested section, so an edited copy can be discarded without
        // touching the live settings.
        SettingsVersion = other.SettingsVersion;
        InstallationFolder = other.InstallationFolder;
        ApplicationTheme = other.ApplicationTheme;
        AdditiveLabSettings = new AdditiveLabSettings(other.AdditiveLabSettings);
        AngularDecimals = other.AngularDecimals;
        // A file without this element gives null. An empty list is used instead.
        ApplicationPaletteOverrides = other.ApplicationPaletteOverrides == null
            ? new List<PaletteColorOverride>()
            : other.ApplicationPaletteOverrides.Select(o => new PaletteColorOverride(o)).ToList();
        AutoRestoreWindowLayout = other.AutoRestoreWindowLayout;
        CADSettings = new CADSettings(other.CADSettings);
        CamLayoutFilename = other.CamLayoutFilename;
        CAMSettings = new CAMSettings(other.CAMSettings);
        CommonLayoutFilename = other.CommonLayoutFilename;
        DisplaySettings = new DisplaySettings(other.DisplaySettings);
        DocumentUnits = other.DocumentUnits;
        EnableModelingToleranceOption = other.EnableModelingToleranceOption;
        AskBeforeImport = other.AskBeforeImport;
        ImportReport = other.ImportReport;
        LastUsedImportSelection = other.LastUsedImportSelection;
        FolderHelp = other.FolderHelp;
        FolderShxFonts = other.FolderShxFonts;
        FolderMaterialLibrary = other.FolderMaterialLibrary;
        FolderTemplate = other.FolderTemplate;
        LanguageID = other.LanguageID;
        LinearDecimals = other.LinearDecimals;
        MeshTesselationTolerance = other.MeshTesselationTolerance;
        ModelingTolerance = other.ModelingTolerance;
        ModelLayoutFilename = other.ModelLayoutFilename;
        PluginSettings = new PluginSettings(other.PluginSettings);
        PreviewSettings = new PreviewSettings(other.PreviewSettings);
        SelectionSettings = new SelectionSettings(other.SelectionSettings);
        TextEditorSettings = new TextEditorSettings(other.TextEditorSettings);
        UserInterfaceSettings = new UserInterfaceSettings(other.UserInterfaceSettings);
        ViewControlSettings = new ViewControlSettings(other.ViewControlSettings);
        ScanSettings = new ScanSettings(other.ScanSettings);
        LicenseSettings = new LicenseSettings(other.LicenseSettings);
        CommandSettings = new CommandSettings(other.CommandSettings);
        UpdateSettings = new UpdateSettings(other.UpdateSettings);
        Security = new SecuritySettings { UIAccessAdminProtectionEnabled = other.Security.UIAccessAdminProtectionEnabled };
    }

    public string SettingsVersion { get; set; }

    public string InstallationFolder { get; set; }
    /// <summary>
    /// This is the assembly version of the code that is running. Load compares it with
    /// SettingsVersion.
    /// </summary>
    public static Version CurrentVersion => Assembly.GetExecutingAssembly().GetName().Version;

    public AdditiveLabSettings AdditiveLabSettings { get; set; }

    /// <summary>
    /// Settings for the textual command line
    /// </summary>
    public CommandSettings CommandSettings { get; set; }

    public string ApplicationTheme { get; set; }
    public bool AutoRestoreWindowLayout { get; set; }

    public CADSettings CADSettings { get; set; }

    public CAMSettings CAMSettings { get; set; }

    public DisplaySettings DisplaySettings { get; set; }
    public bool EnableModelingToleranceOption { get; set; }

    public string FolderHelp { get; set; }

    public string FolderShxFonts { get; set; }// for text definitions

    /// <summary>
    /// The folder where the Material Library file is saved
    /// </summary>
    public string FolderMaterialLibrary { get; set; }

    public string FolderTemplate { get; set; }

    /// <summary>
    /// Identifier of the user interface language
    /// </summary>
    public int LanguageID { get; set; }

    public PluginSettings PluginSettings { get; set; }

    public ScanSettings ScanSettings { get; set; }
    public PreviewSettings PreviewSettings { get; set; }

    public SelectionSettings SelectionSettings { get; set; }
    public TextEditorSettings TextEditorSettings { get; set; }

    public UserInterfaceSettings UserInterfaceSettings { get; set; }

    public ViewControlSettings ViewControlSettings { get; set; }

    public LicenseSettings LicenseSettings { get; set; }

    /// <summary>
    /// Decodes Base64 text, derives a 32-byte key and a 16-byte IV from the password, and returns
    /// the plaintext decoded as UTF-16. Null or empty input returns an empty string.
    /// </summary>
    public string DecryptString(string cipherText, string Password)
    {
        if (cipherText == null || cipherText.Length == 0 || cipherText == string.Empty)
            return string.Empty;

        // Text that is not Base64 throws FormatException here.
        byte[] e = Convert.FromBase64String(cipherText);

        var pdb = new PasswordDeriveBytes(Password, new byte[]
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        });

        // The key is taken before the IV. PasswordDeriveBytes yields a continuing stream, so
        // swapping the two calls changes both values.
        byte[] decryptedData = DecryptString(e, pdb.GetBytes(32), pdb.GetBytes(16));
        return Encoding.Unicode.GetString(decryptedData);
    }

    /// <summary>
    /// Return path of next most recent settings file
    /// </summary>
    /// <returns></returns>
    public static string GetPath()
    {
        // This and GetUserProfilePath return the same file.
        return Path.Combine(Constants.LaserToolsAppDataPath, "AppSettings.xml");
    }

    /// <summary>
    /// Return path of user profile settings file
    /// </summary>
    /// <returns></returns>
    public static string GetUserProfilePath()
    {
        return Path.Combine(Constants.LaserToolsAppDataPath, "AppSettings.xml");
    }

    /// <summary>
    /// Return path of installation-folder settings file
    /// </summary>
    /// <returns></returns>
    public static string GetTemplatePath() => Path.Combine(GetApplicationFolder(), "AppSettings.xml");

    /// <summary>
    /// Retrive the folder name that hosts the main executable
    /// </summary>
    /// <returns>String representing the execution folder (without the final slash) where the executable is</returns>
    public static string GetApplicationFolder()
    {
        //File path OK, Directory path without trailing slash
        // The code base is a file URI ("file:///C:/..." or "file:///tmp/..."): its local path is the
        // file's path on either system.
        string executablePath = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;

        return Path.GetDirectoryName(executablePath);
    }

    /// <summary>
    /// Points the help and plug-in folders at the running installation, creating PluginSettings if
    /// the file lacked it.
    /// </summary>
    public void ApplyInstallationFolders()
    {
        string appFolder = GetApplicationFolder();
        FolderHelp = Path.Combine(appFolder, "Help");

        if (PluginSettings == null)
            PluginSettings = new PluginSettings();

        PluginSettings.BasePluginsFolder = Path.Combine(appFolder, "CAM Extensions");
    }

    /// <summary>
    /// The user file takes priority. If there is none, the install template is copied into the user
    /// file. If that also fails, defaults are returned unsaved.
    /// </summary>
    public static Settings Load()
    {
        string configurationAppFolder = GetPath();

        if (File.Exists(configurationAppFolder))
        {
            // A file that cannot be read falls back to defaults. That instance then has a null
            // version, so the folders below are reset.
            Settings settings = Deserialize(configurationAppFolder) ?? new Settings();

            // Folder paths from another version or install location may point to a folder that no
            // longer exists, so they are recomputed.
            if (settings.SettingsVersion != CurrentVersion.ToString() ||
                !string.Equals(settings.InstallationFolder, GetApplicationFolder(),
                    StringComparison.OrdinalIgnoreCase))
            {
                Log.Information(
                    "Configuration was written by version {SettingsVersion} in {InstallationFolder}, running version is {CurrentVersion} in {ApplicationFolder}. Help and plug-in folders are reset to this installation.",
                    settings.SettingsVersion, settings.InstallationFolder, CurrentVersion, GetApplicationFolder());
                settings.ApplyInstallationFolders();
            }

            return settings;
        }

        string templatePath = GetTemplatePath();

        if (File.Exists(templatePath))
        {
            Settings settings = Deserialize(templatePath);
            if (settings != null)
            {
                Log.Information("Configuration {Path} was seeded from {TemplatePath}.", configurationAppFolder,
                    templatePath);
                settings.ApplyInstallationFolders();
                // Saving here means the next start reads the user file and skips the template.
                settings.Save();
                return settings;
            }
        }

        Settings defaultSettings = new Settings();
        defaultSettings.ApplyInstallationFolders();
        return defaultSettings;
    }

    /// <summary>
    /// Returns null on any failure after logging and showing a message box, so callers must handle
    /// null.
    /// </summary>
    private static Settings Deserialize(string path)
    {
        try
        {
            using FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            XmlSerializer xSerializer = new XmlSerializer(typeof(Settings));
            return (Settings)xSerializer.Deserialize(fs);
        }
        catch (Exception exception)
        {
            Log.Error(exception, $"Configuration {path} could not be read.");
            XtraMessageBox.Show("Failed to load settings file: " + exception.Message);
            return null;
        }
    }

    public void Save()
    {
        try
        {
            // The version and folder are stamped on every save, and Load compares them.
            SettingsVersion = CurrentVersion.ToString();
            InstallationFolder = GetApplicationFolder();

            string settingsPath = GetPath();
            string settingsFolder = Path.GetDirectoryName(settingsPath);

            if (!string.IsNullOrEmpty(settingsFolder) && !Directory.Exists(settingsFolder))
                Directory.CreateDirectory(settingsFolder);

            // FileMode.Create truncates the file first, so a serializer failure can leave a
            // partial file.
            using (FileStream fs = new FileStream(settingsPath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                XmlSerializer xSerializer = new XmlSerializer(GetType());
                xSerializer.Serialize(fs, this);
            }
        }
        catch (Exception exception)
        {
            Log.Error(exception, "Could not save current settings.");
            XtraMessageBox.Show(exception.Message);
        }
    }

    private byte[] DecryptString(byte[] cipherData, byte[] Key, byte[] IV)
    {
        MemoryStream ms = new MemoryStream();
        // Rijndael's block size defaults to 128 bits, which fits the 16-byte IV. Padding is the
        // default PKCS7, so a wrong key usually throws on Close.
        Rijndael alg = Rijndael.Create();
        alg.Key = Key;
        alg.IV = IV;
        CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
        cs.Write(cipherData, 0, cipherData.Length);
        cs.Close();
        byte[] decryptedData = ms.ToArray();
        return decryptedData;
    }
}
