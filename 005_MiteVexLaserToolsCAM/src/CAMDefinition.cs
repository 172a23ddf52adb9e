/*
 * Root CAM node that owns jobs as children and carries the tolerances, display settings and
 * modifier collection used for them. Instances come from a name and project, from XML, or by
 * copying through Clone. Each of these paths builds its own empty ModificatorCollection bound to
 * the new instance. Dispose releases the children before the base class.
 */
using System.ComponentModel.DataAnnotations;
using devDept.Eyeshot;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Simulation;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Settings;

namespace MiteVex.LaserTools.CAM {
    public class CAMDefinition
        : ACAMParentNode<JobBase> {

        #region Constructors

        /// <summary>
        /// Copies the tolerances, display settings and dirty flag; modificators are not copied, so
        /// the copy starts with an empty collection.
        /// </summary>
        public CAMDefinition(CAMDefinition other) :
            base(other) {

            LinearApproximationTolerance = other.LinearApproximationTolerance;
            PointUnificationTolerance = other.PointUnificationTolerance;
            DisplaySettings = other.DisplaySettings;
            MoveInfoDirty = other.MoveInfoDirty;

            Modificators = new ModificatorCollection(this);
        }

        /// <summary>
        /// Both tolerances keep the double default of 0, and MoveInfoDirty stays false, until they
        /// are set.
        /// </summary>
        public CAMDefinition(string name, Project p) :
            base(name, p) {
            Modificators = new ModificatorCollection(this);
            DisplaySettings = new ToolpathDisplaySettings();
        }

        /// <summary>
        /// This constructor creates an empty Modificators collection and default DisplaySettings
        /// when loading from XML.
        /// </summary>
        public CAMDefinition(XElement elmt, CAMDefinitionSerializationContext ctx) :
            base(elmt, ctx) {
            Modificators = new ModificatorCollection(this);
            DisplaySettings = new ToolpathDisplaySettings();
            // An element without a name gets the fixed fallback name.
            if (string.IsNullOrEmpty(Name)) {
                Name = "CAM Definition";
            }
        }

        #endregion


        #region Properties

        public ModificatorCollection Modificators {
            get; private set;
        }

        public double LinearApproximationTolerance {
            get;
            set;
        }

        public double PointUnificationTolerance {
            get;
            set;
        }

        public bool MoveInfoDirty {
            get;
            set;
        }

        public ToolpathDisplaySettings DisplaySettings { get; set; }

        #endregion

        /// <summary>
        /// Makes a second Dispose call return at once.
        /// </summary>
        private bool m_Disposed = false;

        protected override void Dispose(bool disposing) {
            if (m_Disposed) return;

            if (disposing) {
                // Children are disposed only on an explicit Dispose, not when this is called with
                // disposing false.
                foreach (var item in this) {
                    item.Dispose();
                }
            }

            m_Disposed = true;
            base.Dispose(disposing);
        }

        public override ACAMNode Clone() {
            return new CAMDefinition(this);
        }
    }
}
