namespace MiteVex.Cryptolens.Licensing
{
    using DevExpress.XtraEditors;
    using Microsoft.Win32;
    using Serilog;
    using SKM.V3.Methods;
    using SKM.V3.Models;
    using SKM.V3;
    using System.IO;
    using System;
    using System.Collections.Generic;
    using System.DirectoryServices.AccountManagement;
    using System.Security.Principal;
    using System.Windows.Forms;

    /// <summary>
    /// Class to handle MiteVex licensing for a certain product
    /// </summary>
    public class LicenseUtil
    {
        #region region Private Properties

        /// <summary>
        /// ProductID from CryptLens for the product
        /// </summary>
        private static int m_ProductID = -1;
        
        /// <summary>
        /// License key associated with the licensee and product
        /// </summary>
        private static string m_LicenseKey = string.Empty;

        /// <summary>
        /// Name of the product
        /// </summary>
        private static string m_Product = string.Empty;

        /// <summary>
        /// RSA public key from cryptolens
        /// </summary>
        private static string m_RSAPublicKey = string.Empty;

        /// <summary>
        /// Auth token from CryptoLens for communication with the serverside
        /// </summary>
        private static string m_AuthToken = string.Empty;

        /// <summary>
        /// Plain text for the current license type
        /// </summary>
        private static string m_LicenseType = string.Empty;

        /// <summary>
        /// Internal heatbeat timer to check on floating licenses
        /// </summary>
        private static LicenseHeartbeat? m_Heartbeat = null;

        /// <summary>
        /// Interval for the heartbeat to run to check for valid floating licenses
        /// </summary>
        private static int m_HeartBeatIntervalSec;

        /// <summary>
        /// Keep this amount of days as a minimum to run without requering a license check
        /// Only applicable to node license types
        /// </summary>
        private static int m_OfflineAllowanceDays = 0;

        /// <summary>
        /// The LicenseKey information for the License Key
        /// </summary>
        private static KeyInfoResult? m_KeyInfo = null;

        /// <summary>
        /// Floating license information
        /// </summary>
        private static FloatingLicenseInformation? m_FloatLicenseInfo = null;

        /// <summary>
        /// Model for activation and running lic check
        /// </summary>
        private static ActivateModel? m_Model = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// KeyInfoResult information for a license key
        /// </summary>
        public static KeyInfoResult? KeyInfo { get { return m_KeyInfo; } set { m_KeyInfo = value; } }
        
        /// <summary>
        /// Get the current license key
        /// </summary>
        public static string LicenseKey { get { return m_LicenseKey; } set { m_LicenseKey = value; } }

        /// <summary>
        /// Get the product ID that the license key is activated for
        /// </summary>
        public static int ProductID { get {  return m_ProductID; } set  { m_ProductID = value; } }

        /// <summary>
        /// Get the public RSA key for the cryptolens product
        /// </summary>
        public static string RSAPublicKey { get {  return m_RSAPublicKey; } set { m_RSAPublicKey = value; } }

        /// <summary>
        /// Get the auth token for the product
        /// </summary>
        public static string AuthToken { get { return m_AuthToken; } set { m_AuthToken = value; } }

        /// <summary>
        /// Get the product name
        /// </summary>
        public static string Product { get { return m_Product; } set { m_Product = value; } }

        /// <summary>
        /// Plain text string representation of the license type
        /// </summary>
        public static string LicenseType { get {  return m_LicenseType; } set { m_LicenseType = value; } }

        /// <summary>
        /// Internal heartbeat interval
        /// </summary>
        public static int HeartBeatIntervalSec { get { return m_HeartBeatIntervalSec; } set { m_HeartBeatIntervalSec = value; } }

        /// <summary>
        /// Allowed time to be offline while running with a license
        /// Default behaviour with 0 = Will always require the license to run
        /// </summary>
        public static int OfflineAllowanceDays { get {  return m_OfflineAllowanceDays; } set {  m_OfflineAllowanceDays = value; } }

        /// <summary>
        /// Get information related to the floating license
        /// </summary>
        public static FloatingLicenseInformation? FloatLicenseInfo { get { return m_FloatLicenseInfo; } set { m_FloatLicenseInfo = value; } }
        
        /// <summary>
        /// Get information needed to create a floating license
        /// </summary>
        internal static LicenseHeartbeat? Heartbeat { get { return m_Heartbeat; } set { m_Heartbeat = value; } }

        /// <summary>
        /// Get the license model
        /// </summary>
        public static ActivateModel? Model { get { return m_Model; } set { m_Model = value; } }

        /// <summary>
        /// Indicates if the license is a trial license
        /// </summary>
        public static bool Trial { get; set; }

        /// <summary>
        /// Get trial relation to days
        /// </summary>
        public static int TrialDays { get; set; }

        /// <summary>
        /// Indicates if the license is a floating license
        /// </summary>
        public static bool Floating { get; set; }
        #endregion

        /// <summary>
        /// Release a floating license if one is found
        /// </summary>
        public static void ReleaseFloatingLicense()
        {
            // Without a floating licence record nothing was checked out, so there is no seat to
            // release. This also makes repeated calls a no-op once the record is null.
            if (m_FloatLicenseInfo == null)
                return;

            // The machine code must be built with the same argument (2) as at activation, or the
            // service will not match the seat being released.
            DeactivateModel deactivateModel = new DeactivateModel()
            {
                Key = m_LicenseKey,
                ProductId = m_ProductID,
                MachineCode = Helpers.GetMachineCodePI(2),
                Floating = true,
            };

            Key.Deactivate(token: m_AuthToken, deactivateModel);
        }

        /// <summary>
        /// Shows the simple input box and allows you to input a valid license key.
        /// </summary>
        public static bool InputValueToRegistry(string productName, string keyName)
        {
            // Returns null when the user cancels, which is reported as false. An accepted key is
            // only written here; it is read again by the next ValidateLicense, which is why the
            // prompt asks for a restart.
            string? str = XtraInputBox.Show("Enter a valid license key and restart", productName, "XXXXX-XXXXX-XXXXX-XXXXX");
            if (str != null)
            {
                try
                {
                    // Uses the current-user hive, so each Windows user has their own key and
                    // licensee details, and no elevation is needed.
                    RegistryKey? hklm = Registry.CurrentUser;
                    // CreateSubKey opens the product key if it already exists, so repeated writes
                    // overwrite the value instead of failing.
                    RegistryKey? productKey = hklm.CreateSubKey($"SOFTWARE\\MiteVex\\{productName}");
                    productKey.SetValue(keyName, str);
                }
                catch
                {
                    // Any registry failure is treated as "no key entered", so callers see the same
                    // result as a cancel.
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Set string value to registry
        /// </summary>
        public static void ValueToRegistry(string productName, string keyName, string value)
        {
            // Unlike InputValueToRegistry, this lets registry exceptions propagate to the caller.
            RegistryKey? hklm = Registry.CurrentUser;
            RegistryKey? productKey = hklm.CreateSubKey($"SOFTWARE\\MiteVex\\{productName}");
            productKey.SetValue(keyName, value);
        }

        /// <summary>
        /// Gets the string value from the registry
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static string GetRegistryInfo(string productName, string keyName)
        {
            try
            {
                string registryPath = $"SOFTWARE\\MiteVex\\{productName}";
                RegistryKey? hklm = Registry.CurrentUser;
                // OpenSubKey returns null when the product key has never been written, and the
                // method then falls through to the empty string.
                RegistryKey? productKey = hklm.OpenSubKey(registryPath);
                if (productKey != null)
                {
                    // A missing value makes GetValue return null, so ToString throws. The catch
                    // logs it and the method returns an empty string, the same as a missing key.
                    string result = productKey.GetValue(keyName).ToString();
                    productKey.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not get registry information.");
            }

            // An empty string means "no stored value" to every caller, including ValidateLicense,
            // which then asks the service about an empty key.
            return "";

        }

        /// <summary>
        /// Get another feature index, introduced in 24.1.201, before this only Floating and Trial where used
        /// If the license doesn't have any diferentiation set to 0 in the admin interface.
        /// Supports up to 5 additional (depending on the specific dataobjects) features
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public static bool GetFeatureByIndex(int idx)
        {
            if (KeyInfo == null)
                return false;

            // HasFeature returns null when the feature flag is not set, so any non-null result
            // counts as present.
            return KeyInfo.LicenseKey.HasFeature(idx) != null;
        }

        /// <summary>
        /// Get a license model from keyinfoResult
        /// </summary>
        /// <param name="keyInfoResult"></param>
        /// <param name="licenseKey"></param>
        /// <param name="productName"></param>
        /// <param name="productID"></param>
        /// <param name="heartbeatInterval"></param>
        /// <param name="isFloating"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static ActivateModel CreateLicenseModel(KeyInfoResult keyInfoResult, string licenseKey, string productName, int productID, int heartbeatInterval, out bool isFloating, out bool isTrial, out bool isVersionTooHigh)
        {
            // The out flags start false, so a result without a licence key yields a node-locked,
            // non-trial, in-range licence.
            isFloating = false;
            isTrial = false;
            isVersionTooHigh = false;

            if (keyInfoResult.LicenseKey != null)
            {
                try
                {
                    foreach (var item in keyInfoResult.LicenseKey.DataObjects)
                    {
                        // A flag is set only by an exact name match with IntValue 1. Any other
                        // value leaves the default false.
                        if (item.Name == "Floating" && item.IntValue == 1)
                            isFloating = true;

                        if (item.Name == "Trial" && item.IntValue == 1)
                            isTrial = true;

                        if (item.Name == "Version")
                        {
                            try
                            {
                                var v = new Version(item.StringValue);
                                var vp = new Version(Application.ProductVersion);

                                if (vp > v)
                                    isVersionTooHigh = true;
                            }
                            catch (Exception ex)
                            {
                                // A malformed version string is fatal here. The outer catch wraps
                                // it again, so callers see a two-level exception chain.
                                throw new Exception("Could not check license version", ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Could not check license scope.", ex);
                }

                try
                {
                    // The licensee name and company are cached in the registry on every check that
                    // returns customer data, so they stay readable without the service.
                    if (keyInfoResult.LicenseKey.Customer != null)
                    {
                        RegistryKey? hklm = Registry.CurrentUser;
                        RegistryKey? productKey = hklm.CreateSubKey($"SOFTWARE\\MiteVex\\{productName}");
                        productKey.SetValue("LicenseeName", keyInfoResult.LicenseKey.Customer.Name);
                        productKey.SetValue("LicenseeCompany", keyInfoResult.LicenseKey.Customer.CompanyName);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Could not check license registry.", ex);
                }
            }

            // Sign asks the service to sign the response, and Metadata asks for extra details on
            // it. FriendlyName is what GetFloatingLicenses later shows as the user name of each
            // seat.
            var model = new ActivateModel
            {
                Key = licenseKey,
                ProductId = productID,
                Sign = true,
                MachineCode = Helpers.GetMachineCodePI(2),
                FriendlyName = GetCurrentWindowsUserDisplayName(),
                Metadata = true
            };

            if (isFloating)
            {
                // The interval is set only for floating keys, so node-locked activations stay
                // permanent instead of timing out.
                model.FloatingTimeInterval = heartbeatInterval;
            }

            return model;
        }

        /// <summary>
        /// Checks a CryptoLens key and checks if it is valid for the 
        /// </summary>
        /// <param name="RSAPubKey"></param>
        /// <param name="auth"></param>
        /// <param name="productID"></param>
        /// <param name="productName"></param>
        /// <param name="update"></param>
        /// <param name="heartBeatInterval"></param>
        /// <returns></returns>
        public static bool ValidateLicense(string RSAPubKey, string auth, int productID, string productName, bool update = false, int heartBeatInterval = 120, int offlineDays = 0)
        {
            string appDataLM = string.Empty;
            string fullLicensePath = string.Empty;
            
            // The offline copy lives under the roaming AppData folder, in
            // "<product>\License\<product>.lic".
            appDataLM = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), productName + "\\License");
            //create folder
            if (!System.IO.Directory.Exists(appDataLM))
                System.IO.Directory.CreateDirectory(appDataLM);

            if (Directory.Exists(appDataLM))
            {
                // The path stays empty if the folder could not be created. Offline save and load
                // both check for that empty path and skip.
                fullLicensePath = appDataLM + "\\" + productName + ".lic";
            }

            //The machine code is anonymized on non-Windows systems
            //Setting this to TRUE will make CryptoLens provide a hardware fingerprint that we can use 
            Helpers.WindowsOnly = true;

            // The service is always queried with the stored key, even when it is empty. A missing
            // key therefore reaches the service as an empty string.
            string license = GetRegistryInfo(productName, "License");
            m_LicenseKey = license;
            m_Product = productName;
            m_ProductID = productID;
            m_RSAPublicKey = RSAPubKey;
            m_AuthToken = auth;
            m_HeartBeatIntervalSec = heartBeatInterval;
            // These statics must be set before the calls below, because HandleLicenseError,
            // VerifyMachine and the heartbeat read them instead of taking parameters.
            m_OfflineAllowanceDays = offlineDays;

            //This on demand call includes optional metadata and signatures to help with troubleshooting and offline validation of issue.
            m_KeyInfo = Key.GetKey(token: auth, new KeyInfoModel
            {
                Key = license,
                ProductId = productID,
                Sign = true,
            });


            // GetKey supplies the data objects used to work out the floating, trial and version
            // flags. Activate below then replaces m_KeyInfo with the activation result.
            m_Model = CreateLicenseModel(m_KeyInfo, license, productName, productID, heartBeatInterval, out bool isFloating, out bool isTrial, out bool isVersionTooHigh);

            // The resource manager is created lazily because callers may reach this point without
            // having initialised it.
            if (ResourceHandler.ResourceManager == null)
                ResourceHandler.InitializeResourceManager();

            if (isFloating)
                m_LicenseType = ResourceHandler.ResourceManager.GetString("sLicenseTypeFloating");
            else
                m_LicenseType = ResourceHandler.ResourceManager.GetString("sLicenseTypeNodeLocked");

            //We must validate once again on startup, otherwise the license will be held by for instance this node indefinitely.
            m_KeyInfo = Key.Activate(token: auth, model: m_Model);
            
            // These public flags are set before the result is checked, so they describe the key
            // even when validation fails.
            Floating = isFloating;
            Trial = isTrial;

            // A too-high version only shows a notice and does not fail validation.
            if (isVersionTooHigh)
                XtraMessageBox.Show(ResourceHandler.ResourceManager.GetString("sVersionTooHigh"));

            // Conditions are checked in order, so LicenseKey is only inspected when a non-error
            // result exists. The signature check uses the product's public RSA key.
            if (m_KeyInfo == null || m_KeyInfo.Result == ResultType.Error || !m_KeyInfo.LicenseKey.HasValidSignature(RSAPubKey).IsValid())
            {
                return HandleLicenseError(isFloating, update, fullLicensePath);
            }

            return VerifyMachine(isFloating, update, fullLicensePath);
        }

        /// <summary>
        /// Always returns false unless a saved offline copy of a node-locked licence passes the
        /// signature check within the allowance.
        /// </summary>
        private static bool HandleLicenseError(bool isFloating, bool update, string fullLicensePath)
        {
            // Offline mode gets precedence (offline offers only local validation and should only be used with single-machine licenses).
            if (!isFloating && m_OfflineAllowanceDays > 0 && fullLicensePath != string.Empty && File.Exists(fullLicensePath))
            {
                var keydata = new LicenseKey();
                keydata = keydata.LoadFromFile(fullLicensePath);
                // The second argument limits how many days the saved signature stays acceptable,
                // so the offline grace runs from the last successful online check.
                if (keydata.HasValidSignature(m_RSAPublicKey, m_OfflineAllowanceDays).IsValid())
                    return true;
                else
                    return false;

            }

            // no offline mode, show manual prompts.... but only if nothing said we could go anyway, in other words update is false... this being false means we are in REAL startup ahead.
            if (!update)
            {
                // A floating failure only shows the usage form and offers no new key, since the
                // key itself may be fine with all seats in use.
                if (isFloating)
                {
                    frmFloatingUsage frmFloat = new frmFloatingUsage(BuildMessage(m_KeyInfo, m_LicenseKey, isFloating));
                    frmFloat.ShowDialog();
                    return false;
                }
                else
                {
                    if (XtraMessageBox.Show(BuildMessage(m_KeyInfo, m_LicenseKey, isFloating), m_Product, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        // The result is ignored because the method returns false regardless; the
                        // new key takes effect on the next start.
                        InputValueToRegistry(m_Product, "License");
                    }
                }
            }

            return false;
        }

        private static bool VerifyMachine(bool isFloating, bool update, string fullLicensePath = "")
        {
            // single and floating are handled differently
            if (m_KeyInfo.LicenseKey.MaxNoOfMachines > 0)
            {
                // Validate machine code and same License Key found in the hardware if float or node lock.
                var result = Helpers.GetMachineCodePI(2);
                // Only keys with a machine limit are bound to hardware. A limit of 0 skips the
                // machine check.
                if (!Helpers.IsOnRightMachine(m_KeyInfo.LicenseKey, result, isFloating))
                {
                    // When update is true, no dialog is shown and the failure is silent.
                    if (!update && XtraMessageBox.Show(BuildMessage(m_KeyInfo, m_LicenseKey, isFloating), m_Product, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        InputValueToRegistry(m_Product, "License");
                    }

                    return false;
                }
            }

            // Offline saving is best-effort: a write failure is logged but does not fail
            // validation.
            try
            {
                // store this for offline use if available
                if (fullLicensePath != string.Empty && m_OfflineAllowanceDays > 0)
                    m_KeyInfo.LicenseKey.SaveToFile(fullLicensePath);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not save license file.");
            }
            
            try
            {
                int idx = 0;

                // The floating path records 1 as the licence type; everything else records 0.
                if (isFloating)
                {
                    idx = 1;
                    m_FloatLicenseInfo = Helpers.GetFloatingLicenseInformation(model: m_Model, res: m_KeyInfo);

                    // When update is true, no heartbeat is started, so a re-check does not start a
                    // second timer on top of the one from startup.
                    if (!update)
                    {
                        //float license requires a heart beat interval, create and use it.
                        //This is how the server knows how many actually are running, will also make the floating users info in the admin interface
                        m_Heartbeat = new LicenseHeartbeat(m_HeartBeatIntervalSec);
                        // The heartbeat keeps the floating seat alive on the service. If it
                        // reports the seat invalid, the application is closed.
                        m_Heartbeat.OnValidStateChanged += OnInvalidLicenseDetected;
                        m_Heartbeat.Start();
                    }
                }

                //store the license type the user has, 0=node, 1=floating
                ValueToRegistry(m_Product, "LicenseType", idx.ToString());

                //store the id that this license is valid for on this pc
                ValueToRegistry(m_Product, "ProductID", m_ProductID.ToString());

            }
            catch (Exception ex)
            {
                // Registry write failures are only logged, so a valid licence still returns true.
                Log.Error(ex, "Could not save license information.");
            }

            return true;
        }

        private static void OnInvalidLicenseDetected(object? sender, EventArgs args)
        {
            // Only act if we were the one marked invalid 
            if (sender is LicenseHeartbeat hb && !hb.IsValid)
            {
                // Need UI thread to show message & exit 
                var form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                // The heartbeat may raise its event off the UI thread. Message boxes and
                // Application.Exit are therefore marshalled onto the first open form when one
                // exists.
                if (form != null && form.InvokeRequired)
                {
                    form.BeginInvoke(new Action(() => ShowLicenseLostAndExit()));
                }
                else
                {
                    ShowLicenseLostAndExit();
                }
            }
        }

        /// <summary>
        /// The seat is released first so it is freed even if the user leaves the message box open,
        /// and a release failure must not block the exit.
        /// </summary>
        private static void ShowLicenseLostAndExit()
        {
            // Release floating seat if any 
            try { ReleaseFloatingLicense(); } catch (Exception ex) 
            {
                Log.Error(ex, "Could not release floating license during shutdown.");
            }

            MessageBox.Show(
                ResourceHandler.ResourceManager.GetString("sInvalidLicense"),
                m_Product,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

            Application.Exit();
        }

        /// <summary>
        /// Stops the heartbeat check for the floating license
        /// </summary>
        public static void StopHeartbeatCheck()
        {
            // Unsubscribing before Stop prevents a late state change from triggering the
            // licence-lost exit during a normal shutdown.
            try
            {
                if (m_Heartbeat == null)
                    return;

                m_Heartbeat.OnValidStateChanged -= OnInvalidLicenseDetected;

                m_Heartbeat.Stop();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not stop heartbeat check.");
            }
        }

        /// <summary>
        /// Gets all the floating licenses for the key
        /// </summary>
        /// <returns></returns>
        public static List<FloatingLicenseInfo>? GetFloatingLicenses()
        {
            try
            {
                // This is a fresh query of the machines activated for the key, so the list
                // reflects the service at the time of the call, not the startup result.
                KeyInfoResult result = Key.GetKey(m_AuthToken, new KeyInfoModel()
                {
                    Key = m_LicenseKey,
                    ProductId = m_ProductID,
                });

                List<FloatingLicenseInfo> list = new List<FloatingLicenseInfo>();
                foreach (SKM.V3.ActivationData item in result.LicenseKey.ActivatedMachines)
                {
                    // A machine entry that fails to map is skipped so the rest of the list is
                    // still returned.
                    try
                    {
                        if (item != null)
                        {
                            list.Add(new FloatingLicenseInfo()
                            {
                                IpAdress = item.IP,
                                MachineCode = item.Mid,
                                UserName = item.FriendlyName,
                            });
                        }
                    }
                    catch
                    {

                    }
                }

                return list;
            }
            catch
            {
                // Null means the service call failed, which callers tell apart from an empty list
                // meaning no machines.
                return null;
            }
        }
        private static string BuildMessage(KeyInfoResult result, string licenseKey, bool isFloat)
        {
            // Known service error texts are matched as substrings and mapped to localised
            // messages. Any other text is shown unchanged.
            if (result.Message.Contains("Could not find the key."))
            {
                return string.Format(ResourceHandler.ResourceManager.GetString("sLicenseKeyInvalid"), licenseKey) + Environment.NewLine + ResourceHandler.ResourceManager.GetString("sNewLicenseKey1");
            }
            else if (result.Message.Contains("Cannot activate the new device as the limit has been reached."))
            {
                string strMessage = "";

                // For floating keys, the limit means no seat is free, so no new key is offered.
                if (isFloat)
                {
                    strMessage += string.Format(ResourceHandler.ResourceManager.GetString("sLicenseKeyLimitReached"), licenseKey);
                    return strMessage;
                }
                else
                {
                    strMessage += string.Format(ResourceHandler.ResourceManager.GetString("sLicenseKeyAlreadyActivated"), licenseKey);
                    strMessage += Environment.NewLine;
                    strMessage += ResourceHandler.ResourceManager.GetString("sNewLicenseKey1");
                    return strMessage;
                }

            }
            else if (result.Message.Contains("The key is blocked and cannot be accessed."))
            {
                return string.Format(ResourceHandler.ResourceManager.GetString("sLicenseKeyBlocked"), licenseKey) + Environment.NewLine + ResourceHandler.ResourceManager.GetString("sNewLicenseKey1");
            }
            else if (result.Message.Contains("An error occurred when contacting the server."))
            {
                // The no-connection message still offers a new key because the caller's Yes/No
                // prompt treats the text as a question.
                return string.Format(ResourceHandler.ResourceManager.GetString("sNoInternetConnection"), licenseKey) + Environment.NewLine + ResourceHandler.ResourceManager.GetString("sNewLicenseKey1");
            }
            else
                return result.Message;
        }

        /// <summary>
        /// Gets the display name from either AD or local based on the current user.
        /// </summary>
        /// <returns></returns>
        private static string GetCurrentWindowsUserDisplayName()
        {
            try
            {
                // A domain lookup throws on machines outside a domain. The catch then falls back
                // to the plain logon name.
                using (var context = new PrincipalContext(ContextType.Domain))
                {
                    UserPrincipal user = UserPrincipal.FindByIdentity(context, WindowsIdentity.GetCurrent().Name);
                    if (user != null)
                    {
                        // DisplayName can be null for a domain user that has no display name set.
                        return user.DisplayName;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error retrieving user display name: " + ex.Message);
            }

            return Environment.UserName;
        }
    }
}
