/*
 * Three hatch spacing options for slicing: ExactCenterd, Exact and FillArea.
 */
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public enum HatchSpacingMode
    {
        ExactCenterd, Exact, FillArea
    }
}
