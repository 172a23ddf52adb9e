/*
 * Command that creates a work axis along the line where two planar faces meet, or edits an
 * existing one. Two one-face selection steps run in order. A sequence-level validator rejects
 * cylindrical, revolved and toroidal surfaces. When the sequence finishes, both faces become
 * PlanarFaceReferences in a two-plane definition. If the command was built with an existing
 * WorkAxis, OnStart seeds the definition from that feature and preselects its faces. Accept then
 * writes the new definition into that feature and recomputes it instead of adding a new feature.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Features.References;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.WorkAxis
{
    public class WorkAxisByTwoPlaneIntersection : AGeometry3DCommand
    {
        ASelectionStep m_SelectedFaceA;
        ASelectionStep m_SelectedFaceB;

        /// <summary>
        /// Feature being edited; null means accept adds a new feature.
        /// </summary>
        Core.Features.WorkAxis m_InputFeature;
        public WorkAxisByTwoPlaneIntersection()
            : base(true, true, false, typeof(WorkAxisByTwoPlaneIntersection).Name, typeof(WorkAxisByTwoPlaneIntersection).FullName, typeof(WorkAxisByTwoPlaneIntersection).Name, String.Empty)
        {
            this.UIProvider = new CommandUIControl()
            {
                SideControlType = typeof(UserControlSideBasicCommand),
                UseCommandSideControl = true,
                ContextFormType = typeof(frmContextMenuWorkplane),
                UseContextForm = true
            };

            // Face A and face B each take one PlanarSurf whose parent is an AFeature, using the
            // face filter, and are labelled with the face text plus "A" or "B".
            m_SelectedFaceA = new EntityByTypeAndParentTypeSelection(typeof(PlanarSurf), typeof(AFeature), SelectionModes.Entity, selectionFilterType.Face, Resources.Resources.sSelectFace1, 1, $"{Resources.Resources.sFace} A");
            m_SelectedFaceB = new EntityByTypeAndParentTypeSelection(typeof(PlanarSurf), typeof(AFeature), SelectionModes.Entity, selectionFilterType.Face, Resources.Resources.sSelectFace2,1, $"{Resources.Resources.sFace} B");

            this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>{ m_SelectedFaceA, m_SelectedFaceB});
            this.Definition = null;
            this.SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
            this.SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }
        public WorkAxisByTwoPlaneIntersection(object obj) : this()
        {
            // An argument that is not a WorkAxis leaves m_InputFeature null, so the command runs
            // in create mode.
            this.m_InputFeature = obj as Core.Features.WorkAxis;
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            CreateDefinition();
        }

        public WorkAxisByTwoPlaneRefsDefinition Definition { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }
        private void Cleanup()
        {
            this.Viewport.RootBlock.Entities.Regen();
            this.Viewport.Invalidate();
        }

        private void CreateFeature()
        {
            if (this.Definition != null)
            {
                Core.Features.WorkAxis wa = new Core.Features.WorkAxis(Resources.Resources.sFeatureWorkAxis, this.Document, this.Definition);
                wa.Compute();
                // Stores this command's full type name on the feature, here
                // "MiteVex.LaserTools.Commands.WorkAxis.WorkAxisByTwoPlaneIntersection".
                wa.CommandTypeName = this.GetType().FullName;
                this.Document.Features.Add(wa);
            }
        }
        private void CreateDefinition()
        {
            // Takes the first selected item from each step as that step's face.
            SelectedFace selFaceA = m_SelectedFaceA.Selection[0] as SelectedFace;
            SelectedFace selFaceB = m_SelectedFaceB.Selection[0] as SelectedFace;

            PlanarFaceReference planeARef = new PlanarFaceReference(selFaceA, Document);
            PlanarFaceReference planeBRef = new PlanarFaceReference(selFaceB, Document);
            this.Definition = new WorkAxisByTwoPlaneRefsDefinition(planeARef, planeBRef);
            this.Definition.Compute(out Point3D root, out Vector3D dir);

            this.Viewport.Entities.Regen();
            this.Viewport.Invalidate();
        }

        #region SelectionSeqence

        private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            foreach (SelectedItem item in e.Items)
            {
                var selectedFace = (item as SelectedFace).GetFace();

                // A face whose surface is cylindrical, revolved or toroidal is vetoed; other
                // surfaces are not vetoed here.
                if (selectedFace.Surface is CylindricalSurf || selectedFace.Surface is RevolvedSurf || selectedFace.Surface is ToroidalSurf)
                {
                    e.VetoItems.Add(item);
                }
            }
        }

        #endregion
        protected override void OnAccept(ref bool veto)
        {
            // In edit mode the feature's definition is replaced only here, so cancelling leaves
            // the feature unchanged. Unlike the other work-axis commands, accept never vetoes, so
            // a single accept finishes the command.
            if (m_InputFeature != null)
            {
                m_InputFeature.Definition = Definition;
                m_InputFeature.Compute();
            }
            else
                CreateFeature();
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if ((this.Viewport == null) || (!this.Viewport.Visible))
            {
                this.Cancel(false);
                return;
            }

            if(m_InputFeature != null)
            {
                // Builds a new definition from the edited feature's definition and holds it in
                // Definition until accept assigns it back.
                Definition = new WorkAxisByTwoPlaneRefsDefinition(m_InputFeature.Definition as WorkAxisByTwoPlaneRefsDefinition);

                if (Definition.PlaneA != null)
                {
                    var aRef = Definition.PlaneA as PlanarFaceReference;
                    // Rebuilds a selection from the reference's feature stack, entity and face
                    // index, so face A starts already selected.
                    SelectedFace selectedFaceA = new SelectedFace(aRef.Feature.GetReferenceStack(), aRef.GetEntity(), aRef.FaceIndex);                  
                    m_SelectedFaceA.Selection.Add(selectedFaceA);
                }

                if (Definition.PlaneB != null)
                {
                    var bRef = Definition.PlaneB as PlanarFaceReference;
                    // Face B is preselected the same way from PlaneB.
                    SelectedFace selectedFaceA = new SelectedFace(bRef.Feature.GetReferenceStack(), bRef.GetEntity(), bRef.FaceIndex);
                    m_SelectedFaceB.Selection.Add(selectedFaceA);
                }
            }

            this.Viewport.Entities.Regen();
            this.Viewport.Invalidate();
            // The sequence starts after the preloading, so in edit mode both steps begin with the
            // faces stored in the existing definition.
            this.SelectionSequence.Start();

        }
    }
}
