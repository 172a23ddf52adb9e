/*
 * Builds randomly displaced copies of selected meshes, for use as test input for registration. The
 * constructor sets up a single mesh selection step and a side control. CreateVariations reads the
 * current selection and clones each mesh VariationCount times. Each clone can get per-vertex
 * noise, and each gets a random rigid move, before the clones are shown as preview. Once the
 * selection step is done, accepting the command puts the last generated set into the viewport, and
 * cancelling only clears the preview.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core.Util;
using System;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Commands.Transform
{
    public class CreateRegistrationTests : ACommand
    {
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Copies made per selected mesh; zero or a negative value makes no copies, and the preview
        /// is then empty.
        /// </summary>
        public int VariationCount { get; set; } = 1;
        public double MaxTranslation { get; set; } = 1;
        public bool RandomizeVertices { get; set; }
        /// <summary>
        /// Half-range of the random rotation about each axis, in degrees; each axis can have a
        /// different limit.
        /// </summary>
        public Vector3D MaxRotationAngles { get; set; } = new Vector3D(15, 15, 15); // degree
        /// <summary>
        /// Radius of the ball each vertex may be moved within when RandomizeVertices is on; zero or
        /// less turns the noise off.
        /// </summary>
        public double RandomizeDistance { get; set; } = 0.01;

        /// <summary>
        /// Null until CreateVariations first runs; each run replaces it with a new list, so accept
        /// adds only the latest set.
        /// </summary>
        private List<Mesh> m_ResultMeshes;

        public CreateRegistrationTests() : base(true, false, false, "Create registration tests", typeof(CreateRegistrationTests).FullName, null, string.Empty)
        {
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                new EntityByTypeSelection(typeof(Mesh), SelectionModes.ReplaceSelection, selectionFilterType.Entity, "Select source mesh"),
            });

            UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(UserControls.SideControls.SCCreateRegistrationTests)
            };
        }

        public void CreateVariations()
        {
            // Removes the previous preview first, so repeated calls replace the variations rather
            // than pile them up.
            ClearPreview();

            m_ResultMeshes = new List<Mesh>();

            if (SelectionSequence[0].Selection.Count <= 0)
                return;

            // first main selection for all variations
            var rnd = new Random();
            // Converts degrees to radians, e.g. 15 * π/180 ≈ 0.2618 rad per axis.
            Vector3D maxRotAnglesRad = MaxRotationAngles * (Math.PI / 180);
            foreach (SelectedItem selection in SelectionSequence[0].Selection)
            {
                var si = (SelectedItemBase)selection;
                var item = si.Item as Mesh;
                // Transform of the selection's parent chain; applying it first places each clone
                // where the mesh is seen in the world before noise and the random move are added.
                Transformation t = EntityUtil.GetTransformation(si.Parents);
                for (int i = 0; i < VariationCount; i++)
                {
                    Mesh copy = item.Clone() as Mesh;                    
                    copy.TransformBy(t);
                    if (this.RandomizeVertices && this.RandomizeDistance > 0.0)
                    {
                        RandomizeMeshVertices(copy, this.RandomizeDistance, rnd);
                    }
                    // The rotations below are applied to this frame, so each copy turns about the
                    // random position rather than the world origin.
                    var frame = new Frame(GetRandomPosition(MaxTranslation, rnd));

                    var angles = GetRandomRotation(maxRotAnglesRad, rnd);
                    frame.RotateAroundZ(angles.Z);
                    frame.RotateAroundY(angles.Y);
                    frame.RotateAroundX(angles.X);
                    copy.TransformBy(frame.GetTransform());

                    m_ResultMeshes.Add(copy);
                }
            }

            AddPreviewEntities(m_ResultMeshes, true);
        }

        void RandomizeMeshVertices(Mesh copy, double randomizeDistance, Random rnd)
        {
            for (int i = 0; i < copy.Vertices.Length; i++)
            {
                // Each vertex gets its own independent offset, so the surface is jittered rather
                // than shifted as a whole.
                Point3D randomMove = GetRandomPosition(randomizeDistance, rnd);
                copy.Vertices[i].X += randomMove.X;
                copy.Vertices[i].Y += randomMove.Y;
                copy.Vertices[i].Z += randomMove.Z;
            }            
        }

        /// <summary>
        /// Rejection sampling for a point uniformly spread in a ball of radius maxR: draw from the
        /// cube [-1,1]³ and keep the point only if it lies inside the unit sphere. For example,
        /// (0.9, 0.9, 0.2) gives 0.81+0.81+0.04 = 1.66 &gt; 1 and is drawn again. About 52% of
        /// draws (π/6) are kept.
        /// </summary>
        private Point3D GetRandomPosition(double maxR, Random rnd)
        {
            double rSqr = double.MaxValue;
            Point3D pnt = null;
            do
            {
                pnt = new Point3D(rnd.NextDouble() * 2.0 - 1.0, rnd.NextDouble() * 2.0 - 1.0, rnd.NextDouble() * 2.0 - 1.0);
                rSqr = pnt.X * pnt.X + pnt.Y * pnt.Y + pnt.Z * pnt.Z;
            }
            while (rSqr > 1.0);

            return pnt * maxR;
        }

        /// <summary>
        /// Each component is uniform in [-max, max] for its own axis, e.g. a draw of 0.5 with a
        /// 0.2618 rad limit gives about 0.131 rad (7.5°).
        /// </summary>
        private Vector3D GetRandomRotation(Vector3D maxRotAnglesRad, Random rnd)
        {
            var rndRot = new Vector3D(rnd.NextDouble() * 2.0 - 1.0, rnd.NextDouble() * 2.0 - 1.0, rnd.NextDouble() * 2.0 - 1.0);
            rndRot.X = rndRot.X * maxRotAnglesRad.X;
            rndRot.Y = rndRot.Y * maxRotAnglesRad.Y;
            rndRot.Z = rndRot.Z * maxRotAnglesRad.Z;

            return rndRot;
        }

        protected override void OnStart()
        {
            base.OnStart();
            SelectionSequence.Start();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto)
                return;

            // While the selection step is still active, the first accept only confirms the mesh
            // pick and vetoes ending the command.
            if (SelectionSequence.State == InteractionStates.Idle)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
            }
            else
            {
                Cleanup();
                if (m_ResultMeshes != null)
                {
                    // The meshes added to the viewport are set selectable here, so the user can
                    // pick them once the command has ended.
                    m_ResultMeshes.ForEach(rm => rm.Selectable = true);
                    Viewport.Entities.AddRange(m_ResultMeshes);
                }
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;

            // Mirrors OnAccept: a cancel during selection cancels only the step, and a later
            // cancel ends the command and drops the preview without adding any meshes.
            if (SelectionSequence.State == InteractionStates.Idle)
            {
                SelectionSequence.CurrentStep.Cancel();
                veto = true;
            }
            else
                Cleanup();
        }

        void Cleanup()
        {
            ClearPreview();
        }
    }
}
