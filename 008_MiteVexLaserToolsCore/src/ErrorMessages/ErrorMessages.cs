/*
 * Turns failure and warning codes from surface-surface intersection, boolean and geodesic offset
 * operations into readable text, and shows the first two kinds in a message box. Intersection and
 * boolean texts come from the resource strings. Geodesic texts are inline English with {0} and {1}
 * placeholders that the caller's arguments fill through string.Format. Codes without a case give
 * an empty string for intersection and boolean failures, but the enum name for geodesic failures
 * and warnings. All members are static and share no state.
 */
using DevExpress.XtraEditors;
using devDept.Geometry;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Geodesics;

namespace MiteVex.LaserTools.Core.ErrorMessages
{
    public class ErrorMessages
    {
        /// <summary>
        /// Maps the six listed intersection failures to resource texts. Any other value returns an
        /// empty string, so a dialog built from it shows no message.
        /// </summary>
        public static string GetReadable(ssiFailureType type)
        {
            switch (type)
            {
                case ssiFailureType.DoNotTouch:
                    return Resources.Resources.sSSI_DoNotTouch;
                case ssiFailureType.InvalidIntersectCurves:
                    return Resources.Resources.sSSI_InvalidIntersectCurves;
                case ssiFailureType.BoundaryProcessingFailed:
                    return Resources.Resources.sSSI_BoundaryProcessingFailed;
                case ssiFailureType.UnknownFailure:
                    return Resources.Resources.sSSI_UnknownFailure;
                case ssiFailureType.FilletIntersectionNotFound:
                    return Resources.Resources.sSSI_FilletIntersectionNotFound;
                case ssiFailureType.InvalidFillet:
                    return Resources.Resources.sSSI_InvalidFillet;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only NonIntersecting and Failed have texts; every other value yields an empty string.
        /// </summary>
        public static string GetReadable(booleanFailureType type)
        {
            switch (type)
            {
                case booleanFailureType.NonIntersecting:
                    return Resources.Resources.sBooleanFailureTypeNonIntersecting;
                case booleanFailureType.Failed:
                    return Resources.Resources.sBooleanFailureTypeFailed;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Readable message of a geodesic offset failure; the arguments fill its placeholders (the
        /// deepest exception message for MovesFailed and GenerationFailed).
        /// </summary>
        public static string GetReadable(GeodesicOffsetFailure failure, params object[] args)
        {
            string text;
            // A value without a case falls through to its enum identifier, so a new failure code
            // still produces some text instead of an empty message.
            switch (failure)
            {
                case GeodesicOffsetFailure.ContourMissing: text = "No contour selected."; break;
                case GeodesicOffsetFailure.MeshMissing: text = "No mesh selected."; break;
                case GeodesicOffsetFailure.BaseCurveMissing: text = "No base curve selected."; break;
                case GeodesicOffsetFailure.MovesFailed: text = "The moves could not be built: {0}"; break;
                case GeodesicOffsetFailure.BaseCurveOffSurface: text = "The base curve does not lie on the surface."; break;
                case GeodesicOffsetFailure.GenerationFailed: text = "The geodesic offsets could not be generated: {0}"; break;
                case GeodesicOffsetFailure.ContourOnlyMachiningRequiresCladding: text = "An offset of zero machines the contour pass only; set the offset count to 1 or less."; break;
                case GeodesicOffsetFailure.MeshPartMissing: text = "The mesh has no part."; break;
                case GeodesicOffsetFailure.MeshSourceEmpty: text = "The mesh is empty."; break;
                case GeodesicOffsetFailure.WorkingMeshFailed: text = "The surface could not be meshed."; break;
                case GeodesicOffsetFailure.BaseCurveSamplingFailed: text = "The base curve could not be sampled."; break;
                case GeodesicOffsetFailure.NoOffsetsGenerated: text = "No offsets were generated."; break;
                case GeodesicOffsetFailure.NoCladdingPass: text = "No cladding pass and no boundary pass: nothing to machine."; break;
                case GeodesicOffsetFailure.ZeroOffset: text = "The offset is zero."; break;
                // NoContour and ContourMissing deliberately read the same to the user.
                case GeodesicOffsetFailure.NoContour: text = "No contour selected."; break;
                case GeodesicOffsetFailure.MeshSourceMissing: text = "The mesh and its base curve must both be selected."; break;
                case GeodesicOffsetFailure.BrepBaseCurveMissing: text = "No base curve selected for the faces."; break;
                default: text = failure.ToString(); break;
            }

            // Without arguments the "{0}" placeholder is stripped, so MovesFailed reads "The moves
            // could not be built: " with nothing after the colon. With arguments, string.Format
            // fills it, and extra arguments are ignored by texts that have no placeholder.
            return args != null && args.Length > 0 ? string.Format(text, args) : text.Replace("{0}", string.Empty);
        }

        /// <summary>Readable text of a geodesic offset warning; the arguments fill its placeholders.</summary>
        public static string GetReadable(GeodesicOffsetWarning warning, params object[] args)
        {
            string text;
            switch (warning)
            {
                case GeodesicOffsetWarning.OffsetElementSizeStale: text = "The geodesic element size was enlarged for this surface; distances finer than {0} mm are not resolved."; break;
                case GeodesicOffsetWarning.GeodesicElementSizeExceedsOffset: text = "The offset {0} mm is smaller than the geodesic element size {1} mm; reduce the element size."; break;
                default: text = warning.ToString(); break;
            }

            // Unlike the failure overload, a call without arguments returns the placeholders
            // literally. GeodesicElementSizeExceedsOffset needs two arguments, offset then element
            // size; passing only one makes string.Format throw a FormatException.
            return args != null && args.Length > 0 ? string.Format(text, args) : text;
        }

        public static void ErrorMessageSurfaceSurfaceIntersection(ssiFailureType type, string DialogTitle)
        {
            // The dialog offers Yes, No and Cancel, but the result of Show is discarded, so the
            // button the user picks has no effect.
            XtraMessageBox.Show(GetReadable(type), DialogTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
        public static void ErrorMessageBoolean(booleanFailureType type, string DialogTitle)
        {
            XtraMessageBox.Show(GetReadable(type), DialogTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }
}
