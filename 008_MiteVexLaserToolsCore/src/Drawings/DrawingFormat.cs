/*
 * Declares an empty class with no members or behaviour.
 */
namespace MiteVex.LaserTools.Core.Drawings
{
    public class DrawingFormat
    {
    }
}
