using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    /// <summary>
    /// Settings for the helical fill <see cref="HelixFillStrategy"/>.
    /// </summary>
    public class HelixFillSettings
    {
        /// <summary>Tool radius in mm.</summary>
        public double ToolRadius { get; set; } = 0.5;

        /// <summary>Radial distance of the outermost track from the boundary in mm.</summary>
        public double BoundaryDistance { get; set; } = 0.25;

        /// <summary>Axial advance per revolution in mm — the distance between adjacent turns of the
        /// helix. Smaller values produce more turns and a finer fill.</summary>
        public double Pitch { get; set; } = 0.5;

        public HelixFillSettings() { }
        /// <summary>
        /// Field-by-field copy, so a new setting must also be added here or clones silently fall
        /// back to its default.
        /// </summary>
        public HelixFillSettings(HelixFillSettings other)
        {
            ToolRadius = other.ToolRadius;
            BoundaryDistance = other.BoundaryDistance;
            Pitch = other.Pitch;
            InvertDirection = other.InvertDirection;
            AlternateDirectionPerLayer = other.AlternateDirectionPerLayer;
        }

        /// <summary>
        /// Flips the helix winding.
        /// </summary>
        public bool InvertDirection { get; set; } = false;

        /// <summary>
        /// Alternates the winding on successive layers.
        /// </summary>
        public bool AlternateDirectionPerLayer { get; set; } = false;

        /// <summary>
        /// Missing attributes fall back to the same defaults as the property initialisers, so older
        /// XML without a newer attribute still loads.
        /// </summary>
        public HelixFillSettings(XElement elmt)
        {
            ToolRadius = elmt.DoubleAttribute("ToolRadius", 0.5);
            BoundaryDistance = elmt.DoubleAttribute("BoundaryDistance", 0.25);
            Pitch = elmt.DoubleAttribute("Pitch", 0.5);
            InvertDirection = elmt.BoolAttribute("InvertDirection", false);
            AlternateDirectionPerLayer = elmt.BoolAttribute("AlternateDirectionPerLayer", false);
        }
        /// <summary>
        /// Attribute names must match the ones read by the XElement constructor, otherwise a round
        /// trip loses the value.
        /// </summary>
        public XElement ToXElement(string name)
        {
            var element = new XElement(name);
            element.SetAttributeValue("ToolRadius", ToolRadius);
            element.SetAttributeValue("BoundaryDistance", BoundaryDistance);
            element.SetAttributeValue("Pitch", Pitch);
            element.SetAttributeValue("InvertDirection", InvertDirection);
            element.SetAttributeValue("AlternateDirectionPerLayer", AlternateDirectionPerLayer);
            return element;
        }
    }
}
