/*
 * Keeps a component's machine controllers in a dictionary keyed by name, one of which can be
 * active, and a kinematic model that links back to the component. Activating a controller, by name
 * or by instance, first removes the current controller's origins from the project's origin list.
 * It then switches the active controller, adds the new controller's origins and raises
 * ActiveControllerChanged. Without a Project, the switch and the event still happen but no origins
 * are touched.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Features {

    /// <summary>
    /// Base class for <see cref="ACAMComponent"/> with one or more
    /// <see cref="MachineController"/>-providing <see cref="KinematicModel"/>s.
    /// </summary>
    public abstract class AControlledComponent : ACAMComponent {

        /// <summary>
        /// Only ActivateController writes this field, so it stays null until the first successful
        /// activation.
        /// </summary>
        MachineController m_ActiveController;
        KinematicModel m_Model;

        /// <summary>
        /// Gets the various <see cref="MachineController"/>s, each kept in a dictionary
        /// under their name.
        /// </summary>
        public Dictionary<string, MachineController> Controllers {
            get;
            protected set;
        } = new Dictionary<string, MachineController>();

        protected AControlledComponent(
          string name,
          Project proj,
          string sourceFile,
          MiteVex.LaserTools.Core.Geometry.Frame importTransform,
          bool rebuildBrepsAfterLoad,
          bool serializeEntities)
          : base(
                name,
                proj,
                sourceFile,
                importTransform,
                rebuildBrepsAfterLoad,
                serializeEntities) { }

        protected AControlledComponent(
          System.Xml.Linq.XElement elmt,
          MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx,
          bool rebuildBrepsAfterLoad,
          bool serializeEntities)
          : base(elmt, ctx, rebuildBrepsAfterLoad, serializeEntities) { }

        protected AControlledComponent(
          string n,
          MiteVex.LaserTools.Core.DocumentWrapper doc,
          string sourceFile,
          MiteVex.LaserTools.Core.Geometry.Frame importTransform,
          IEnumerable<devDept.Eyeshot.Entities.Entity> entities,
          IEnumerable<MiteVex.LaserTools.Core.Features.AFeature> features,
          bool rebuildBrepsAfterLoad,
          bool serializeEntities)
          : base(
                n,
                doc,
                sourceFile,
                importTransform,
                entities,
                features,
                rebuildBrepsAfterLoad,
                serializeEntities) { }

        /// <summary>
        /// Gets this <see cref="AControlledComponent"/>'s <see cref="KinematicModel"/>,
        /// if any.
        /// </summary>
        public KinematicModel KinematicModel {
            get => m_Model;
            // The old model's ParentComponent is cleared before the new model is linked, so a
            // replaced model no longer points at this component; assigning null just detaches the
            // current model.
            protected set {
                if(m_Model != null) {
                    m_Model.ParentComponent = null;
                }
                m_Model = value;
                if(m_Model != null) {
                    m_Model.ParentComponent = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the currently active <see cref="MachineController"/>.
        /// </summary>
        public MachineController ActiveController {
            get { return m_ActiveController; }
            // The setter runs the full activation path, so a controller that is not a value in
            // Controllers throws ArgumentException instead of being stored.
            set { ActivateController(value); }
        }

        /// <summary>
        /// Raised when <see cref="ActiveController"/> changes.
        /// </summary>
        public event EventHandler ActiveControllerChanged;

        /// <summary>
        /// Switches to the <see cref="MachineController"/> with the given name.
        /// </summary>
        public void ActivateController(string controllerName) {
            MachineController ctrl;
            // An unknown name throws a plain Exception with the name in its message; a null name
            // makes the dictionary lookup itself throw.
            if(!Controllers.TryGetValue(controllerName, out ctrl)) {
                throw new Exception($"Found no controller named \"{controllerName}\".");
            }
            ActivateController(ctrl);
        }

        /// <summary>
        /// This only delegates, so controllers and the kinematic model add nothing to the XML
        /// beyond what the base writes.
        /// </summary>
        public override System.Xml.Linq.XElement ConvertToXElement(MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx) {
            return base.ConvertToXElement(ctx);
        }

        void ActivateController(MachineController ctrl) {
            // Membership is checked against the dictionary's values, because callers pass the
            // instance rather than its key.
            if(!Controllers.ContainsValue(ctrl)) {
                throw new ArgumentException("Controller is not part of this component");
            }
            // Activating the already active controller returns early, so its origins are not
            // removed and re-added and no event is raised.
            if(ActiveController == ctrl) {
                return;
            }
            // The order matters: origins are removed while m_ActiveController still holds the old
            // controller, and added after it holds the new one; swapping these calls would remove
            // the new controller's origins.
            RemoveControllerOrigins();
            m_ActiveController = ctrl;
            AddControllerOrigins();
            ActiveControllerChanged?.Invoke(this, EventArgs.Empty);
        }

        void RemoveControllerOrigins() {
            // With no active controller, as on the first activation, there is nothing to remove.
            if(ActiveController == null || Project == null) {
                return;
            }
            foreach(var orgn in ActiveController.Origins) {
                Project.Origins.Remove(orgn);
            }
        }

        void AddControllerOrigins() {
            if(ActiveController == null || Project == null) {
                return;
            }
            foreach(var orgn in ActiveController.Origins) {
                Project.Origins.Add(orgn);
            }
        }
    }
}
