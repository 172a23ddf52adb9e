namespace MiteVex.Cryptolens.Licensing
{
    /// <summary>
    /// object for Floating License info
    /// </summary>
    public class FloatingLicenseInfo
    {
        /// <summary>
        /// The IP address from which the key was activated.
        /// </summary>
        public string? IpAdress { get; set; } = null;

        /// <summary>
        /// Unique identifier for the machine (e.g., hardware ID or device fingerprint).
        /// </summary>
        public string? MachineCode { get; set; } = null;

        /// <summary>
        /// The user or system identity that activated the key (e.g., Windows username or AD user).
        /// </summary>
        public string? UserName { get; set; } = null;
    }
}
