/*
 * Three extent choices: absolute, through all, or to an object.
 */
namespace MiteVex.LaserTools.CAD.Features
{
    public enum ExtentType
    {
        Absolute,
        ThroughAll,
        ToObject,
    }
}
