/*
 * Two exception types, one for licensing UI failures and one for unavailable services; each only
 * passes a message and an inner exception to Exception.
 */
using System;

namespace MiteVex.Licensing
{
    public class LicenseUIUpdateException : Exception
    {
        public LicenseUIUpdateException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }

    public class ServiceUnavailableException : Exception
    {
        public ServiceUnavailableException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
