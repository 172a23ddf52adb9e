using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.MicroJoints
{
    /// <summary>
    /// Base class of any kind of micro-joint definition, provides common settings shared by all
    /// micro-joint types, like cut mode (Partial vs FullGap) and width.
    /// </summary>
    public abstract class AMicroJointDefinition
    {
        /// <summary>
        /// Returns a deep copy of this micro-joint definition. Each subclass returns a copy of
        /// its own concrete type, so a copy keeps its specific attributes.
        /// </summary>
        /// <returns>A copy of this micro-joint definition.</returns>
        public abstract AMicroJointDefinition Copy();

        /// <summary>Determines whether this micro-joint is used when cutting.</summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// All other settings start at their type defaults: Width 0, which means "use the default",
        /// and Residual null.
        /// </summary>
        protected AMicroJointDefinition(MicroJointSource source)
        {
            Source = source;
        }

        /// <summary>
        /// Copies only the base settings; subclasses copy their own fields.
        /// </summary>
        protected AMicroJointDefinition(AMicroJointDefinition other)
        {
            Enabled = other.Enabled;
            Width = other.Width;
            CutMode = other.CutMode;
            Residual = other.Residual;
            DirectTraversal = other.DirectTraversal;
            Source = other.Source;
        }

        protected AMicroJointDefinition(XElement elmt, MicroJointSource source)
        {
            Source = source;
            ReadBaseAttributes(elmt);
        }

        /// <summary>
        /// Width of the micro-joint. If not set, uses the value defined in settings.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Determines how the contour is split when a micro-joint is detected:
        /// - Partial keeps the skipped region at low power (micro-joint acts as a weak spot)
        /// - FullGap simply skips the region with power off (traditional interruption)
        /// </summary>
        public MicroJointCutMode CutMode { get; set; }

        /// <summary>
        /// Laser power (percentage) applied inside the micro-joint region when CutMode is Partial.
        /// If null, falls back to the global settings value.
        /// </summary>
        public double? Residual { get; set; }

        /// <summary>
        /// If true, the tool travels directly (laser off) across the micro-joint location
        /// instead of stopping / interrupting the cut.
        /// </summary>
        public bool DirectTraversal { get; set; }

        /// <summary>
        /// Source that produced this definition.
        /// </summary>
        public MicroJointSource Source { get; set; }

        /// <summary>
        /// Builds the concrete hit for this micro-joint at the given location, resolving any
        /// "use default" marker against the given context. This is the single place where the
        /// micro-joint is applied: the definition itself only carries raw, user-set values, so
        /// the builder never has to copy a definition or primitives just to merge defaults.
        /// </summary>
        /// <param name="location">Hit location.</param>
        /// <param name="context">Build context (settings + via-point info), or null.</param>
        /// <returns>A hit carrying the resolved width and cut mode.</returns>
        public virtual MicroJointHit MakeHit(Point3D location, MicroJointBuildContext context)
        {
            // A null location yields no hit rather than an exception.
            if (location == null)
                return null;

            MicroJointSettings settings = context?.Defaults;

            // Any Width of 0 or less, e.g. -1, falls back to settings.DefaultWidth, or to 0
            // without a context. A null Residual falls back to the default residual power, or to
            // 0.
            var hit = new MicroJointHit
            {
                Location = location,
                Width = Width > 0 ? Width : settings?.DefaultWidth ?? 0d,
                CutMode = CutMode,
                DirectTraversal = DirectTraversal,
                ResidualPower = Residual ?? settings?.DefaultResidualPower ?? 0d,
                Source = Source,
                Context = context,
            };

            return hit;
        }

        protected void ReadBaseAttributes(XElement elmt)
        {
            if (elmt == null) return;
            Enabled = elmt.BoolAttribute("Enabled", true);
            DirectTraversal = elmt.BoolAttribute("DirectTraversal", false);
            // Missing attributes give the same defaults as a new instance, except CutMode, which
            // defaults to FullGap.
            Width = elmt.DoubleAttribute("Width", 0d);
            CutMode = elmt.EnumAttribute<MicroJointCutMode>("CutMode", MicroJointCutMode.FullGap);
            // The Source given to the constructor is used when the attribute is absent.
            Source = elmt.EnumAttribute<MicroJointSource>("Source", Source);
            Residual = elmt.Attribute("Residual")?.AsDouble();
        }

        protected void WriteBaseAttributes(XElement elmt)
        {
            elmt.SetAttributeValue("Enabled", Enabled);
            elmt.SetAttributeValue("DirectTraversal", DirectTraversal);
            elmt.SetAttributeValue("Width", Width);
            elmt.SetAttributeValue("CutMode", CutMode);
            elmt.SetAttributeValue("Source", Source);
            // Residual is only written when set, so on reload it stays null and keeps following
            // the global default.
            if (Residual.HasValue)
                elmt.SetAttributeValue("Residual", Residual.Value);
        }
    }
}
