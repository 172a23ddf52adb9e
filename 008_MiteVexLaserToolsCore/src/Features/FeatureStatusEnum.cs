/*
 * Holds a feature's status; the default value 0 is OK.
 */
namespace MiteVex.LaserTools.Core.Features {
    public enum FeatureStatusEnum {
        OK = 0,
        OutOfDate,
        Computing,
        Warning,
        Error,
        InputError
    }
}
