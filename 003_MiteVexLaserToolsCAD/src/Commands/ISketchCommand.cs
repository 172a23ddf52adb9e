/*
 * Contract exposing a read-only Sketch property to implementing commands.
 */
using MiteVex.LaserTools.CAD.Features;

namespace MiteVex.LaserTools.CAD.Commands
{
    public interface ISketchCommand
    {
        Sketch Sketch { get; }
    }
}
