/*
 * An interactive cylinder with an editable length and radius and one manipulator on its side.
 * UpdateEntities rebuilds the Brep body from the current values.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using devDept.Geometry;

using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Manipulators;

namespace MiteVex.LaserTools.Core.Entities.Interactive
{
    public class InteractiveCylinder : AInteractiveEntity
    {
        public double Length { get; set; }
        public double Radius { get; set; }

        public Brep Body { get; protected set; }

        public InteractiveCylinder(DocumentModel model, Frame rootFrame, double length, double radius) : base(model, rootFrame)
        {
            Length = length;
            Radius = radius;
        }

        public override void InitializeManipulators()
        {
            base.InitializeManipulators();

            // The manipulator sits halfway along the global Z axis and one radius out along X. For
            // example, length 10 and radius 2 place it 5 up and 2 out from the root, on the side
            // surface.
            Point3D worldPos = GlobalFrame.Root + GlobalFrame.Z * Length * 0.5 + GlobalFrame.X * Radius;
            ManipulatorBase ss = new ManipulatorBase(Model.UIContext, Model, new Frame(worldPos, GlobalFrame.X), "RadiusManipulator", 10.0, true, false, false, true, false, false, false);
            Manipulators.Add(ss);
        }

        public override void UnregisterManipulators()
        {
            Model.OriginManager.Remove(Manipulators, true);
        }

        public override void UpdateEntities()
        {
            // Changing Length or Radius does not rebuild Body on its own, so this call must follow
            // the change.
            Body = Brep.CreateCylinder(Radius, Length);
        }
    }
}
