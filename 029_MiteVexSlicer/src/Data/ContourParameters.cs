/*
 * Holds the serializable settings for contour scanning: how many contours, their spacing, beam
 * compensation, direction and start-point options, and a stipple setting. The copy constructor
 * gives the copy its own LineStippleSettings, so editing one copy's stipple never changes the
 * other. Equals and GetHashCode compare the seven scalar settings and leave LineStippleSettings
 * out, so two objects that differ only in stippling count as equal and hash alike.
 * EqualsNoTechSettings and GetHashCodeNoTechSettings check those same seven. Float settings are
 * compared exactly here; ContourParametersComparer compares them within a tolerance.
 */
using System;
using Xml = System.Xml;


namespace MiteVex.Slicer.Data
{
    [Serializable]
    public class ContourParameters
    {
        public ContourParameters() { }

        /// <summary>
        /// Throws NullReferenceException when b is null, since b's members are read without a
        /// check.
        /// </summary>
        public ContourParameters(ContourParameters b)
        {
            this.Count = b.Count;
            this.Distance = b.Distance;
            this.BeamCompensation = b.BeamCompensation;
            this.ScanInsideOut = b.ScanInsideOut;
            this.RandomStartPoint = b.RandomStartPoint;
            this.AlternateDirectionPerLayer = b.AlternateDirectionPerLayer;
            this.AlternateDirectionPerContour = b.AlternateDirectionPerContour;
            this.LineStippleSettings = new LineStippleSettings(b.LineStippleSettings);
        }

        public int Count { get; set; }
        public float Distance { get; set; } = 0.05f;
        public float BeamCompensation { get; set; }
        public bool ScanInsideOut { get; set; }
        public bool RandomStartPoint { get; set; }
        public bool AlternateDirectionPerLayer { get; set; }
        public bool AlternateDirectionPerContour { get; set; }


        /// <summary>
        /// A new object starts with its own stipple instance rather than null.
        /// </summary>
        public LineStippleSettings LineStippleSettings { get; set; } = new LineStippleSettings();

        /// <summary>
        /// How closely ContourParametersComparer compares the float settings: the value is the
        /// number of decimal digits that must agree.
        /// </summary>
        public enum LevelOfComparison
        {
            Low = 2,
            Medium = 4,
            High = 6
        }

        /// <summary>
        /// Uses as, so null or an object of another type yields false rather than throwing.
        /// Distance and BeamCompensation must match exactly, so 0.05f and 0.0500001f count as
        /// different.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ContourParameters;
            return other != null
                && this.Count == other.Count
                && this.Distance == other.Distance
                && this.BeamCompensation == other.BeamCompensation
                && this.ScanInsideOut == other.ScanInsideOut
                && this.RandomStartPoint == other.RandomStartPoint
                && this.AlternateDirectionPerLayer == other.AlternateDirectionPerLayer
                && this.AlternateDirectionPerContour == other.AlternateDirectionPerContour;
        }
        public override int GetHashCode()
        {
            // Combines the same seven values as Equals, so equal objects get equal hashes. In the
            // default unchecked context the multiplications overflow and wrap rather than throw.
            int hashCode = 1781010215;
            hashCode = hashCode * -1521134295 + this.Count.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Distance.GetHashCode();
            hashCode = hashCode * -1521134295 + this.BeamCompensation.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ScanInsideOut.GetHashCode();
            hashCode = hashCode * -1521134295 + this.RandomStartPoint.GetHashCode();
            hashCode = hashCode * -1521134295 + this.AlternateDirectionPerLayer.GetHashCode();
            hashCode = hashCode * -1521134295 + this.AlternateDirectionPerContour.GetHashCode();
            return hashCode;
        }



        /// <summary>
        /// Checks the same seven settings as Equals, with the same handling of null and of other
        /// types.
        /// </summary>
        public bool EqualsNoTechSettings(object obj)
        {
            var other = obj as ContourParameters;
            return other != null
                && this.Count == other.Count
                && this.Distance == other.Distance
                && this.BeamCompensation == other.BeamCompensation
                && this.ScanInsideOut == other.ScanInsideOut
                && this.RandomStartPoint == other.RandomStartPoint
                && this.AlternateDirectionPerLayer == other.AlternateDirectionPerLayer
                && this.AlternateDirectionPerContour == other.AlternateDirectionPerContour;
        }
        public int GetHashCodeNoTechSettings()
        {
            int hashCode = 1781010215;
            hashCode = hashCode * -1521134295 + this.Count.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Distance.GetHashCode();
            hashCode = hashCode * -1521134295 + this.BeamCompensation.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ScanInsideOut.GetHashCode();
            hashCode = hashCode * -1521134295 + this.RandomStartPoint.GetHashCode();
            hashCode = hashCode * -1521134295 + this.AlternateDirectionPerLayer.GetHashCode();
            hashCode = hashCode * -1521134295 + this.AlternateDirectionPerContour.GetHashCode();
            return hashCode;
        }
    }
}
