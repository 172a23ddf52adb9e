using System;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>A geodesic offset failure whose message is already readable for the user.</summary>
    public class GeodesicException : Exception
    {
        public GeodesicException(string message) : base(message) { }

        public GeodesicException(string message, Exception inner) : base(message, inner) { }
    }
}
