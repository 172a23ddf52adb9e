/*
 * Creates or edits a ShrinkWrapFeature. The user picks a target mesh owned by a feature, then
 * faces of an entity owned by a HelicalSurfaceFeature. Selection handlers write these picks into a
 * ShrinkWrapDefinition as they change. OnStart builds a preview feature on that definition and
 * computes it. Accept then either stores the definition on the feature being edited or adds the
 * new feature to the document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;
using System.Linq;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    class ShrinkWrap : ACommand
    {
        private ShrinkWrapFeature m_InputFeature;

        public ShrinkWrap() : base(
                                  true
                                , true
                                , false
                                , typeof(ShrinkWrap).Name
                                , typeof(ShrinkWrap).FullName
                                , null
                                , null)
        {
            var targetMeshStep = new EntityByTypeAndParentTypeSelection(
                typeof(Mesh),
                typeof(AFeature),
                SelectionModes.OneByOne,
                selectionFilterType.Entity,
                Resources.Resources.sSelectTargetMesh,
                1);
            var sourceFacesStep = new EntityByParentTypeSelection(
                typeof(HelicalSurfaceFeature),
                SelectionModes.OneByOne,
                selectionFilterType.Face,
                Resources.Resources.sSelectFaces,
                0);
            SelectionSequence = new SelectionSequence(new ASelectionStep[] { targetMeshStep, sourceFacesStep });
            targetMeshStep.OnSelectionChanged += TargetMeshStep_OnSelectionChanged;
            sourceFacesStep.OnValidateSelection += SourceFacesStep_OnValidateSelection;
            sourceFacesStep.OnSelectionChanged += SourceFacesStep_OnSelectionChanged;
            UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCShrinkWrap)
            };
        }

        /// <summary>
        /// Edit entry point: a ShrinkWrapFeature passed in is edited. Any other object leaves
        /// m_InputFeature null, and the command creates a new feature.
        /// </summary>
        public ShrinkWrap(object obj) : this()
        {
            m_InputFeature = obj as ShrinkWrapFeature;
        }

        /// <summary>
        /// Keeps Definition.Faces in step with the selection. Removals are handled first, so if the
        /// last face is removed and another added in one change, the source entity is cleared and
        /// then taken from the first added item.
        /// </summary>
        private void SourceFacesStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (SelectedFace face in e.RemovedItems)
            {
                Definition.Faces.Remove(face.Index);
            }
            if(Definition.Faces.Count == 0)
            {
                Definition.FacesSourceEntity = null;
            }
            if(e.AddedItems.Count > 0 && Definition.FacesSourceEntity == null)
            {
                Definition.FacesSourceEntity = new FeatureEntityReference(e.AddedItems[0], Document);
            }
            foreach (SelectedFace face in e.AddedItems)
            {
                Definition.Faces.Add(face.Index);
            }
        }

        /// <summary>
        /// Once a source entity is set, items from another feature or another entity are vetoed, so
        /// all faces stay on one entity. Before any face is chosen, nothing is vetoed.
        /// </summary>
        private void SourceFacesStep_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            if (Definition.FacesSourceEntity == null)
                return;
            var entity = Definition.FacesSourceEntity.GetEntity();
            foreach (var item in e.Items)
            {
                if (Document.GetFeatureForSelectedItem<AFeature>(item) != Definition.FacesSourceEntity.Feature)
                {
                    e.VetoItems.Add(item);
                }
                if (item.Item != entity)
                {
                    e.VetoItems.Add(item);
                }
            }
        }

        /// <summary>
        /// The target mesh is the first item of step 0, or null when that step is empty.
        /// </summary>
        private void TargetMeshStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SelectionSequence[0].Selection.Count == 0)
            {
                Definition.TargetMesh = null;
                return;
            }
            Definition.TargetMesh = new FeatureEntityReference(SelectionSequence[0].Selection[0], Document);
        }

        public override CommandUIControl UIProvider { get; protected set; }
        public ShrinkWrapDefinition Definition { get; set; }
        ShrinkWrapFeature Feature { get; set; }



        /// <summary>
        /// A failing compute skips the regen and redraw and is not reported.
        /// </summary>
        public void UpdatePreview()
        {
            try
            {
                Feature.Compute();
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            catch
            {

            }
        }
        protected override void OnStart()
        {
            base.OnStart();

            // When editing, the definition is copied from the input feature, and its stored target
            // and faces are put back into the selection steps. The sequence is not started in this
            // branch.
            if (m_InputFeature != null)
            {
                Definition = new ShrinkWrapDefinition(m_InputFeature.Definition);
                if(Definition.TargetMesh != null)
                {
                    var targetMesh = new SelectedItem(Definition.TargetMesh.Feature.GetReferenceStack(), Definition.TargetMesh.GetEntity());
                    SelectionSequence[0].Add(targetMesh);
                }
                if(Definition.FacesSourceEntity != null)
                {
                    var referenceStack = Definition.FacesSourceEntity.Feature.GetReferenceStack();
                    var entity = Definition.FacesSourceEntity.GetEntity();
                    // The indices are copied to a list first because Faces is cleared before the
                    // loop reads them.
                    var surfaceIds = Definition.Faces.ToList();
                    Definition.Faces.Clear();
                    foreach(var face in surfaceIds)
                    {
                        SelectionSequence[1].Add(new SelectedFace(referenceStack, entity, face));
                    }
                }
            }
            else
            {
                Definition = new ShrinkWrapDefinition();
                SelectionSequence.Start();
            }


            // The preview feature is built on the Definition in use and computed right away.
            var feature = new ShrinkWrapFeature(Resources.Resources.sShrinkWrapFeature, Document);
            feature.Definition = Definition;
            feature.CommandTypeName = GetType().FullName;
            Feature = feature;

            UpdatePreview();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        /// <summary>
        /// Editing replaces the input feature's definition; a new command instead adds the preview
        /// Feature to the document.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            //Accept - add feature to document or update existing
            if (m_InputFeature != null)
            {
                m_InputFeature.Definition = Definition;
            }
            else
            {
                Document.Features.Add(Feature);
            }
        }
    }
}
