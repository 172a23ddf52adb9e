/*
 * Five influence types a modificator can select, Hard through Square.
 */
namespace MiteVex.LaserTools.CAM.Modificators
{
    public enum ModificatorInfluenceType
    {
        Hard,
        Linear,
        Bell,
        InverseSqu,
        Square
    }
}
