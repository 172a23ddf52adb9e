using DevExpress.XtraEditors;
using devDept.Geometry;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Core.ErrorMessages
{
    public class ErrorMessages
    {
        /// <summary>
        /// Maps an Eyeshot surface-intersection failure to a localized message. Unmapped values
        /// give an empty string, which would show a message box with no text.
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
        /// Maps Eyeshot boolean failures to localized text. Any other value gives an empty string.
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

        public static void ErrorMessageSurfaceSurfaceIntersection(ssiFailureType type, string DialogTitle)
        {
            // The YesNoCancel result is discarded, so the choice the user makes has no effect.
            XtraMessageBox.Show(GetReadable(type), DialogTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
        public static void ErrorMessageBoolean(booleanFailureType type, string DialogTitle)
        {
            XtraMessageBox.Show(GetReadable(type), DialogTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }
}
