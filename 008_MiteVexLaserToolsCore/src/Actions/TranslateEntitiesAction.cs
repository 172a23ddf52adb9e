/*
 * Moves a set of entities with the object manipulator's translation handles, previewing the move
 * on clones before touching the originals. OnStart clones the entities into a new block, hides the
 * originals, shows the block through a block reference and configures the gizmo. Every drag,
 * mouse-up and viewport invalidation recomputes the offset with GetDelta, applies it to the
 * reference, and moves an overlay form to the gizmo when one is set. OnAccept reads the final
 * offset, tears down the preview and translates the originals by it. OnCancel only tears down, so
 * the originals come back unmoved.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.UI.Overlays;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Block = devDept.Eyeshot.Block;

using ObjectManipulator = devDept.Eyeshot.Control.ObjectManipulator;
using Point = System.Drawing.Point;

using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.Core.Actions
{
    public class TranslateEntitiesAction : ActionBase
    {
        public TranslateEntitiesAction(DocumentModel viewport) : base(viewport)
        {
            if (viewport == null)
                throw new ArgumentNullException("viewport");

            m_Overlay = null;

            // All three axes are on by default; OnStart maps each flag to the visibility of one
            // translation handle.
            EnableX = true;
            EnableY = true;
            EnableZ = true;


            ManipulatorFrame = new Frame();

            Entities = new List<Entity>();
        }

        /// <summary>
        /// Must hold at least one entity when the action starts; the entities in this list are the
        /// ones hidden, shown again and moved.
        /// </summary>
        public List<Entity> Entities { get; set; }

        public Frame ManipulatorFrame {
            get;
            set;
        }

        /// <summary>
        /// Passed to the gizmo as its translation step in OnStart; left at 0.0 unless set.
        /// </summary>
        public double TranslationIncrement {

            get;
            set;

        }

        public bool ShowOriginal {

            get;
            set;
        }

        public bool EnableX {
            get;
            set;
        }

        public bool EnableY {
            get;
            set;
        }

        public bool EnableZ {
            get;
            set;
        }

        public bool ShowOverlayImmediately { get; set; }

        protected override void OnStart()
        {
            if (Entities.Count == 0)
                throw new Exception("No Entities set for TranslateEntitiesAction");

            // A fresh GUID name keeps the preview block from clashing with existing block names,
            // and because it holds clones, the originals stay untouched until accept.
            m_Block = new devDept.Eyeshot.Block(Guid.NewGuid().ToString());
            m_Block.Entities.AddRange(Entities.Select(ent => (Entity)ent.Clone()));

            Entities.ForEach(ent => ent.Visible = false);

            m_BlockRef = new TransformableBlockRef(m_Block.Name);

            // The start frame that GetDelta measures every offset from.
            m_InitialFrame = ManipulatorFrame.Copy();

            Viewport.Blocks.Add(m_Block);
            Viewport.Entities.Add(m_BlockRef);

            // Setup ObjectManipulator Events
            Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
            Viewport.Invalidated += M_Viewport_Invalidated;

            bool update = false;

            // Check if need to update if visible state changed.
            var om = Viewport.ObjectManipulator;
            // update turns true when any handle's current visibility differs from what is set
            // below, for example a visible RotateX, or TranslateZ shown while EnableZ is false;
            // only then are the UI elements recompiled.
            update = update
                     || om.RotateX.Visible
                     || om.RotateY.Visible
                     || om.RotateZ.Visible
                     || !(om.TranslateX.Visible == EnableX)
                     || !(om.TranslateY.Visible == EnableY)
                     || !(om.TranslateZ.Visible == EnableZ)
                     || !om.Ball.Visible;

            // Configure ObjectManipulator
            Viewport.ObjectManipulator.RotateX.Visible = false;
            Viewport.ObjectManipulator.RotateY.Visible = false;
            Viewport.ObjectManipulator.RotateZ.Visible = false;
            Viewport.ObjectManipulator.TranslationStep = TranslationIncrement;

            Viewport.ObjectManipulator.TranslateX.Visible = EnableX;
            Viewport.ObjectManipulator.TranslateY.Visible = EnableY;
            Viewport.ObjectManipulator.TranslateZ.Visible = EnableZ;
            Viewport.ObjectManipulator.Ball.Visible = true;
            Viewport.ObjectManipulator.Ball.Selectable = false;
            Viewport.ObjectManipulator.Ball.Color = Color.Red;
            Viewport.ObjectManipulator.Position = new Point3D();
            Viewport.ObjectManipulator.ShowOriginalWhileEditing = ShowOriginal;
            Viewport.ObjectManipulator.Visible = true;

            if (update)
                Viewport.CompileUserInterfaceElements();

            // Starts the gizmo at ManipulatorFrame's transform, the same frame copied into
            // m_InitialFrame.
            Viewport.ObjectManipulator.Enable(ManipulatorFrame.GetTransform(), false);

            //Setup Overlay
            if (m_Overlay != null)
            {
                m_Overlay.Anchor = OverlayAnchor.None;
                m_Overlay.HostControl = Viewport;
            }

            UpdateOverlayPosition();

            if (ShowOverlayImmediately && m_Overlay != null)
                m_Overlay.Show(Viewport);
        }

        /// <summary>
        /// Invalidation also refreshes the preview, keeping block and overlay in step with view
        /// changes that are not drags.
        /// </summary>
        private void M_Viewport_Invalidated(object sender, InvalidateEventArgs e)
        {

            UpdateOverlayPosition();
            UpdateBlockTransform();

        }

        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            UpdateOverlayPosition();
            UpdateBlockTransform();
            // Raised after the preview is updated, so subscribers calling GetDelta get the offset
            // the preview shows.
            OnMouseUp?.Invoke(this, e);
        }

        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            UpdateOverlayPosition();
            UpdateBlockTransform();
            OnMouseDrag?.Invoke(this, e);
        }

        protected override void OnCancel()
        {

            Cleanup();
        }

        /// <summary>
        /// Shared by accept and cancel: removes and disposes the block reference and block, shows
        /// the originals again, and detaches the three handlers attached in OnStart. Errors from
        /// closing the overlay are swallowed so that the handlers are still detached.
        /// </summary>
        private void Cleanup()
        {
            Viewport.ObjectManipulator.Cancel();
            Viewport.Entities.Remove(m_BlockRef);
            Viewport.Blocks.Remove(m_Block);
            m_BlockRef.Dispose();
            m_Block.Dispose();
            Entities.ForEach(ent => ent.Visible = true);

            if (m_Overlay != null)
            {
                try {
                    m_Overlay.Close();
                }
                catch
                {

                }
            }
            // Remove ObjectManipulator Events
            Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
            Viewport.Invalidated -= M_Viewport_Invalidated;
        }

        public event ObjectManipulator.ObjectManipulatorEventHandler OnMouseDrag;

        public event ObjectManipulator.ObjectManipulatorEventHandler OnMouseUp;

        protected override void OnAccept()
        {

            // The offset is read before Cleanup cancels the manipulator, because GetDelta reads
            // the manipulator's transformation.
            var del = GetDelta();

            Cleanup();

            // The originals, visible again, receive the same offset the preview showed.
            Entities.ForEach(ent => ent.Translate(del));
        }

        private void UpdateOverlayPosition()
        {
            if (m_Overlay == null)
                return;

            Point3D start = new Point3D();

            // The gizmo's placement is the origin moved by its transformation.
            start.TransformBy(Viewport.ObjectManipulator.Transformation);

            var startPos = Viewport.WorldToScreen(start);

            // Y is flipped against the viewport height before PointToScreen: for example, Y 100 in
            // a 600-high viewport becomes client Y 500, which is then made a screen position for
            // the overlay form.
            Point screenLoc = Viewport.PointToScreen(new Point((int)startPos.X, (int)(Viewport.Height - startPos.Y)));

            m_Overlay.Location = screenLoc;



        }

        private void UpdateBlockTransform()
        {
            // Only a translation is applied, so the preview never rotates.
            m_BlockRef.Transformation = new Translation(GetDelta());
        }

        public Vector3D GetDelta()
        {
            Frame curMforn = new Frame(Viewport.ObjectManipulator.Transformation);


            // Offset from the start frame's root to the root of a frame built from the current
            // gizmo transformation: a start root at (10,0,0) and a current root at (15,2,0) give
            // (5,2,0).
            return new Vector3D(m_InitialFrame.Root, curMforn.Root);

        }

        /// <summary>
        /// Left null by the constructor; the overlay steps in OnStart, UpdateOverlayPosition and
        /// Cleanup run only when it is set.
        /// </summary>
        OverlayForm m_Overlay;
        Frame m_InitialFrame;
        Block m_Block;
        TransformableBlockRef m_BlockRef;

    }
}
