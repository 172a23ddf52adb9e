/*
 * Factory helpers that build a plain Eyeshot OriginSymbol in the custom style from a label,
 * optional axis labels and either a Frame or a Transformation. Every overload ends in the last
 * one: frame overloads first turn the frame into its transform, and the shorter ones pass empty
 * axis labels.
 */
using MiteVex.LaserTools.Core.Geometry;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using System.Drawing;

namespace MiteVex.LaserTools.Core.Symbols;

public static class Util
{
    /// <summary>
    /// frame must not be null, because GetTransform is called on it.
    /// </summary>
    public static OriginSymbol CreateNewCoordinateSystem(string label, Geometry.Frame frame, int size = 1)
    {
        return CreateNewCoordinateSystem(label, string.Empty, string.Empty, string.Empty, frame.GetTransform(), size);
    }
    public static OriginSymbol CreateNewCoordinateSystem(string label, Transformation trsf, int size = 1)
    {
        return CreateNewCoordinateSystem(label, string.Empty, string.Empty, string.Empty, trsf, size);
    }
    public static OriginSymbol CreateNewCoordinateSystem(string label, string xAxisLabel, string yAxisLabel, string zAxisLabel, Geometry.Frame frame, int size = 1)
    {
        return CreateNewCoordinateSystem(label, xAxisLabel, yAxisLabel, zAxisLabel, frame.GetTransform(), size);
    }
    public static OriginSymbol CreateNewCoordinateSystem(string label, string xAxisLabel, string yAxisLabel, string zAxisLabel, Transformation trsf, int size = 1)
    {
        // Colours, labels, the two flags and trsf are passed positionally in the constructor's
        // parameter order, with Color.Black for the first four colour slots and red, green and
        // blue for the last three.
        OriginSymbol os = new OriginSymbol(size,
                                        devDept.Eyeshot.Control.originSymbolStyleType.Custom,
                                        Color.Black,
                                        Color.Black,
                                        Color.Black,
                                        Color.Black,
                                        Color.Red,
                                        Color.Green,
                                        Color.Blue,
                                        label,
                                        xAxisLabel,
                                        yAxisLabel,
                                        zAxisLabel,
                                        true,
                                        trsf,
                                        false);
        // Size is also set through the property after construction, so the requested size is
        // applied there as well.
        os.Size = size;
        return os;
    }
}
