/*
 * Contract for asking whether a license grants the given enum feature flags.
 */
using System;

namespace MiteVex.Licensing
{
    public interface ILicenseManager
    {
        bool HasFeatures<TProdFeatureEnum>(TProdFeatureEnum features) where TProdFeatureEnum : System.Enum;
    }
}
