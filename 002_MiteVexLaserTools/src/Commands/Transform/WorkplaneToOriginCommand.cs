/*
 * Moves the whole part so that the active workplane or draft becomes the world origin. OnStart
 * works out that feature's global frame and either cancels or accepts at once, so the command
 * needs no user input. OnAccept applies the frame's inverse transform to every feature's global
 * frame and to every viewport entity except feature block references. It then refreshes the active
 * feature and refits the view.
 */
using DevExpress.XtraEditors;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Commands.Transform
{
    class WorkplaneToOriginCommand : ACommand
    {
        public override CommandUIControl UIProvider { get; protected set; }

        private Core.Geometry.Frame m_TargetFrame;

        public WorkplaneToOriginCommand() : base(false, false, false, "Workplane to origin", typeof(WorkplaneToOriginCommand).FullName, null, null)
        {
            UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = false,
                UseContextForm = false
            };
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Only part documents with an active feature qualify; anything else ends the command
            // silently.
            if (Document.DocumentType != DocTypes.Part || Document.ActiveFeature == null)
            {
                Cancel(false);
                return;            
            }

            m_TargetFrame = null;

            if (Document.ActiveFeature is WorkPlane wp)
            {
                // The workplane geometry's origin and axes are mapped through the workplane's own
                // global frame to get a frame in world coordinates.
                m_TargetFrame = wp.GlobalFrame.ToGlobalFrame(new Core.Geometry.Frame(wp.Geometry.Origin, wp.Geometry.AxisX, wp.Geometry.AxisY));
            }
            else if (Document.ActiveFeature is Draft draft)
            {
                m_TargetFrame = draft.GlobalFrame;
            }

            if (m_TargetFrame == null)
            {
                XtraMessageBox.Show("Please activate a draft or a workplane.");
                Cancel(false);
                return;
            }

            Accept();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto)
                return;

            // The inverse takes the target frame to the world frame, so the chosen plane ends up
            // at the origin with world-aligned axes.
            Transformation t = m_TargetFrame.GetInverseTransform();
            foreach (var f in Document.Features)
            {
                // The frame is transformed on a copy and then assigned back, so the change is made
                // through the GlobalFrame setter.
                var fr = f.GlobalFrame.Copy();
                fr.TransformBy(t);
                f.GlobalFrame = fr;
            }
            foreach (var e in Viewport.Entities)
            {
                // Feature block references are skipped; they are left to follow the feature frames
                // moved above.
                if (e is Core.Entities.FeatureBlockRef blRef)
                    continue;
                e.TransformBy(t);
            }

            var tmp = Document.ActiveFeature;
            // Clearing and then restoring the active feature makes it be activated again under its
            // new frame.
            Document.ActiveFeature = null;
            Document.ActiveFeature = tmp;
            Viewport.Entities.Regen();
            Viewport.ZoomFit();
        }
    }
}
