/*
 * Runs an interactive command that builds a new helical surface feature, or edits an existing one,
 * from picked helix curves. The single selection step accepts curves whose parent is a
 * HelixFeature. OnStart either wraps an existing feature passed to the second constructor, hiding
 * it and preselecting its helices, or creates a fresh feature. Selection events then keep
 * Feature.InputFeatures in step with the picks and rebuild the preview. On accept, an edited
 * feature receives the working inputs and revolution offsets and is recomputed in place; a new
 * feature is computed and added to Document.Features.
 */
using DevExpress.XtraVerticalGrid;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Modeling
{
    public class HelicalSurface : ACommand
    {
        /// <summary>
        /// Feature being edited, or null when creating a new one. The `as` cast in the object
        /// constructor also leaves it null for an argument of any other type, so that case creates
        /// a new feature.
        /// </summary>
        private HelicalSurfaceFeature m_InputFeature = null;
        /// <summary>
        /// Visibility of the edited feature before OnStart hid it; restored on accept.
        /// </summary>
        private bool m_InputWasVisible = false;

        public HelicalSurface() : base(true ,true, false, typeof(HelicalSurface).Name, typeof(HelicalSurface).FullName, typeof(HelicalSurface).Name, string.Empty)
        {
            SelectionSequence = new SelectionSequence(
            new EntityByTypeAndParentTypeSelection(
                typeof(Curve),
                typeof(HelixFeature),
                SelectionModes.Pick,
                selectionFilterType.Entity,
                Resources.Resources.sSelectHelixFeatures));

            UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCHelicalSurface)
            };
        }

        public HelicalSurface(object feature) : this()
        {
            m_InputFeature = feature as HelicalSurfaceFeature;
        }

        /// <summary>
        /// Working feature that the selection handlers change and the preview computes; set in
        /// OnStart.
        /// </summary>
        public HelicalSurfaceFeature Feature { get; private set; }

        public override CommandUIControl? UIProvider { get; protected set; }

        /// <summary>
        /// Rebuilds the preview from Feature only once it has two or more inputs; with zero or one
        /// input the preview stays cleared. Any exception from Compute is swallowed, so an input
        /// combination that fails to compute just leaves the preview empty.
        /// </summary>
        public void UpdatePreview()
        {
            ClearPreview();

            if (Feature.InputFeatures.Count > 1)
            {
                try
                {
                    Feature.Compute();

                    AddPreviewEntities(Feature.Entities.OwnedEntities, true);
                }
                catch
                {
                    
                }
            }
        }

        /// <summary>
        /// Removals are applied before additions. Each picked item is resolved to its HelixFeature
        /// through the entity and its parent stack, and items that resolve to nothing are skipped.
        /// </summary>
        private void HelicalSurface_OnSelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            foreach (SelectedItem? item in e.RemovedItems)
            {
                HelixFeature? feature = Document.GetFeatureForEntityAndParentStack<HelixFeature>(item.Item as Entity, item.Parents);

                if (feature != null)
                {
                    Feature.InputFeatures.Remove(feature);
                }
            }

            foreach (SelectedItem? item in e.AddedItems)
            {
                HelixFeature? feature = Document.GetFeatureForEntityAndParentStack<HelixFeature>(item.Item as Entity, item.Parents);

                if (feature != null)
                {
                    Feature.InputFeatures.Add(feature);
                }
            }

            UpdatePreview();
        }

        /// <summary>
        /// Checks only happen once the step already holds a selection. An item is vetoed if it has
        /// no HelixFeature, if its axis differs from the first input's axis, or if it is already an
        /// input.
        /// </summary>
        private void HelicalSurface_OnValidateSelection(object? sender, SelectionValidationArgs e)
        {
            if(SelectionSequence[0].Selection.Count > 0)
            {
                HelixFeature? feature = Feature.InputFeatures.FirstOrDefault() as HelixFeature;

                foreach (SelectedItem? item in e.Items)
                {
                    HelixFeature? hFeature = Document.GetFeatureForEntityAndParentStack<HelixFeature>(item.Item as Entity, item.Parents);

                    if (hFeature == null || (feature != null && hFeature.Definition.Axis != feature.Definition.Axis
                        || Feature.InputFeatures.Contains(hFeature)))
                    {
                        e.VetoItems.Add(item);
                    }
                        
                }
            }
        }


        protected override void OnStart()
        {
            base.OnStart();

            if (m_InputFeature != null)
            {
                m_InputWasVisible = m_InputFeature.Visible;
                // The original is hidden so only the preview of the working copy is visible while
                // editing.
                m_InputFeature.Visible = false;

                Feature = new HelicalSurfaceFeature(m_InputFeature);

                // Preselects the first owned entity of each helix input; helices with no entities
                // are skipped because GetEntityByIndex(0) needs one. The handlers are attached
                // only after this, so these adds do not route back into InputFeatures a second
                // time.
                foreach (HelixFeature? helixFeature in Feature.InputFeatures.OfType<HelixFeature>().Where(f => f.Entities.OwnedEntities.Count > 0))
                {
                    SelectionSequence[0].Add(new SelectedItem(
                            helixFeature.GetReferenceStack(), 
                            helixFeature.Entities.GetEntityByIndex(0)));
                }
            }
            else
            {
                Feature = new HelicalSurfaceFeature(Resources.Resources.sFeatureHelicalSurface, Document);
            }

            UpdatePreview();
            SelectionSequence[0].OnSelectionChanged += HelicalSurface_OnSelectionChanged;
            SelectionSequence[0].OnValidateSelection += HelicalSurface_OnValidateSelection;
            SelectionSequence.Start();
        }

        protected override void OnAccept(ref bool veto)
        {
            // The base class may veto, in which case nothing is applied.
            base.OnAccept(ref veto);

            if (veto)
            {
                return;
            }
            Cleanup();

            if (Feature != null)
            {
                Feature.CommandTypeName = GetType().FullName;

                if (m_InputFeature != null)
                {
                    // Inputs and offsets are copied into the existing object instead of replacing
                    // it, so the document keeps the same feature instance.
                    m_InputFeature.InputFeatures.Clear();

                    foreach (AFeature? f in Feature.InputFeatures)
                    {
                        m_InputFeature.InputFeatures.Add(f);
                    }

                    m_InputFeature.HelixRevolutionOffsets.Clear();

                    foreach (KeyValuePair<HelixFeature, int> ro in Feature.HelixRevolutionOffsets)
                    {
                        m_InputFeature.HelixRevolutionOffsets.Add(ro.Key, ro.Value);
                    }

                    m_InputFeature.Compute();
                    m_InputFeature.Visible = m_InputWasVisible;
                }
                else
                {
                    Feature.Compute();
                    Document.Features.Add(Feature);
                }
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto) 
            { 
                return; 
            }

            Cleanup();

            // The edited feature is made visible again, using true rather than the saved
            // m_InputWasVisible.
            if(m_InputFeature != null)
            {
                m_InputFeature.Visible = true;
            }


        }

        private void Cleanup()
        {
            ClearPreview();
        }
    }
}
