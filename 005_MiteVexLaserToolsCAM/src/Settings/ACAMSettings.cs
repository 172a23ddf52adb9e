using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Base for settings that are persisted as XML, cloned, and report edits through a dirty flag
    /// that starts clean.
    /// </summary>
    public abstract class ACAMSettings : ANamedObject, IHaveDirtyFlag, IReadWriteXElement, ICloneable
    {
        public abstract void ReadXElement(XElement elmt, FeatureSerializationContext ctx);

        public abstract XElement ToXElement(string name, FeatureSerializationContext ctx);

        public abstract object Clone();  // Abstract method

        public Flag Dirty { get; }

        /// <summary>
        /// Default constructor that does not define the settings' project
        /// </summary>
        public ACAMSettings() : base()
        {
            Dirty = new Flag(this, false);
        }
        /// <summary>
        /// Constructor that takes a specified name and does not define the settings' project
        /// </summary>
        /// <param name="name">Specified name to assign to the new instance.</param>
        public ACAMSettings(string name) : base(name)
        {
            Dirty = new Flag(this, false);
        }

        /// <summary>
        /// Constructor that takes a specified name and project
        /// </summary>
        /// <param name="project">Project to assciate with the new instance.</param>
        /// <param name="name">Specified name to assign to the new instance.</param>
        public ACAMSettings(Project project, string name) : this(name)
        {
            // The chained constructor already created Dirty; it is created again here, so anything
            // attached to the first flag is dropped.
            Dirty = new Flag(this, false);
            Project = project;
        }

        /// <summary>
        /// Constructor that initializes settings from an XElement
        /// </summary>
        /// <param name="elmt">XElement to obtain the settings from.</param>
        /// <param name="ctx">Serialization context that supplies the project.</param>
        public ACAMSettings(XElement elmt, FeatureSerializationContext ctx) : this(ctx is CAMOperationSerializationContext camOpCtx ? camOpCtx.Project : null, elmt?.Attribute("Name")?.Value)
        {
            Project = (ctx as CAMOperationSerializationContext)?.Project;
            ReadXElement(elmt, ctx);
            // Loading from XML must not count as an edit, so the flag is cleared after reading.
            Dirty.Value = false;
        }

       
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="other">Laser Settings to make a deep copy of.</param>
        public ACAMSettings(ACAMSettings other) : base(other.Name)
        {
            Dirty = new Flag(this, false);
            if (other != null)
            {
                Project = other.Project;
                Dirty.Value = other.Dirty.Value;
            }
        }

        /// <summary>
        /// Associated project
        /// </summary>
        [XmlIgnore]
        public Project Project { get; set; }


        /// <summary>
        /// Propagates only set-to-dirty changes from child settings; a child being cleaned never
        /// clears this object's flag.
        /// </summary>
        protected void Settings_Dirty_Changed(object sender, EventArgs e)
        {
            if (Dirty != null)
            {
                if (sender is IHaveDirtyFlag dirtyFlagHolder && dirtyFlagHolder.Dirty)
                {
                    Dirty.Value = true;
                }
            }
        }
    }
}
