/*
 * Rewrites a SelectionFilterTypes flag set, swapping SketchCurve2D for SketchCurve3D and
 * SketchPoint for Point while keeping every other flag.
 */
using System.Drawing;


namespace MiteVex.LaserTools.Core
{  
    public static class SelectionFilterTypesExtensions
    {
        public static SelectionFilterTypes Replace2DSketchFilter(this SelectionFilterTypes ft)
        {

            // For example, SketchCurve2D|SketchPoint becomes SketchCurve3D|Point; a flag that was
            // unset adds nothing.
            if ((ft & SelectionFilterTypes.SketchCurve2D) != 0)
            {
                ft &= ~SelectionFilterTypes.SketchCurve2D; // replace the sketch filter 
                ft |= SelectionFilterTypes.SketchCurve3D;
            }
            if ((ft & SelectionFilterTypes.SketchPoint) != 0)
            {
                ft &= ~SelectionFilterTypes.SketchPoint;// replace the sketchFilter
                ft |= SelectionFilterTypes.Point;
            }

            return ft;
        }
    }
}
