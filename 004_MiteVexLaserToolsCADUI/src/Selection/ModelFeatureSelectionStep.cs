using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI.Selection
{
    /// <summary>
    /// Represents a selection step that allows users to select one or multiple model features of a defined type
    /// </summary>
    public class ModelFeatureSelectionStep : AnyEntitySelection
    {
        /// <summary>
        /// Empty list means features of any type are allowed.
        /// </summary>
        List<Type> m_FeatureTypes;
        /// <summary>
        /// Filled only in OnStart; PreSelection and SelectionChanged use it without a null check,
        /// so the step must be started before picks arrive.
        /// </summary>
        List<AModelFeature> m_AllModelFeatures;

        /// <summary>
        /// Set while AddFeature or RemoveFeature change the selection, so SelectionChanged does not
        /// rebuild SelectedFeatures mid-change and nested calls return early.
        /// </summary>
        bool m_UpdatingSelection = false;

        /// <summary>
        /// Creates a new selection step to select one or multiple model features of a certain type
        /// </summary>
        /// <param name="featureType">The type of the model feature that the user can select</param>
        /// <param name="statusBarText">The text displayed in the Eyeshot status bar to help the user understand what to do</param>
        /// <param name="count">An integer to help conditional execution of subsequent steps in a StepManager. Not used by the Core library or the CAD library.</param>
        /// <param name="stepTitle">An optional title of this step that is displayed in the UI</param>
        public ModelFeatureSelectionStep(Type featureType, string statusBarText = "Select features", int count = 0, string stepTitle = null) :
            this(new List<Type> { featureType }, statusBarText, count, stepTitle)
        {

        }

        /// <summary>
        /// Creates a new selection step to select one or multiple model features of a certain type
        /// </summary>
        /// <param name="featureTypes">A collection of types of the model feature that the user can select. If this collection is empty, features of any type can be selected/returned</param>
        /// <param name="statusBarText">The text displayed in the Eyeshot status bar to help the user understand what to do</param>
        /// <param name="count">An integer to help conditional execution of subsequent steps in a StepManager. Not used by the Core library or the CAD library.</param>
        /// <param name="stepTitle">An optional title of this step that is displayed in the UI</param>
        public ModelFeatureSelectionStep(IEnumerable<Type> featureTypes, string statusBarText = "Select features", int count = 0, string stepTitle = null) :
            base(SelectionModes.MultipleSelection,
                SelectionFilterTypes.Lines | SelectionFilterTypes.Faces | SelectionFilterTypes.Blocks,
                statusBarText, count, stepTitle)
        {
            m_FeatureTypes = featureTypes != null ? featureTypes.ToList() : new List<Type>();
            SelectedFeatures = new List<AModelFeature>();
            OnStart += ModelFeatureSelectionStep_OnStart;
        }

        /// <summary>
        /// Gets the current model
        /// </summary>
        public Model Model
        {
            get
            {
                return Viewport.Doc.Definition as Model;
            }
        }

        /// <summary>
        /// Gets the currently selected model features.
        /// </summary>
        public List<AModelFeature> SelectedFeatures
        {
            get; private set;
        }

        /// <summary>
        /// Returns true of the model feature is of an allowed type and it's not already selected
        /// </summary>
        /// <param name="mf">Model feature to check</param>
        /// <returns></returns>
        public bool IsFeatureAllowed(AModelFeature mf)
        {
            if (mf == null)
            {
                return false;
            }
            // An unset list accepts any non-null feature.
            if (m_FeatureTypes.Count == 0) // no feature type specified
            {
                return true; 
            }
            var type = mf.GetType();
            // IsAssignableFrom also admits subclasses: a type list holding only a base feature
            // type allows every derived feature.
            return m_FeatureTypes.Any(t => t.IsAssignableFrom(type));
        }

        /// <summary>
        /// Adds the specified model feature to the current selection
        /// </summary>
        /// <param name="mf"></param>
        public void AddFeature(AModelFeature mf)
        {
            // The add is ignored while another selection update is running, not queued.
            if (SelectedFeatures.Contains(mf) || m_UpdatingSelection)
            {
                return;
            }
            try
            {
                m_UpdatingSelection = true;
                SelectedFeatures.Add(mf);
                // Every owned entity is selected under the feature's reference stack, so picking
                // the feature selects all its geometry.
                foreach (var entity in mf.Entities.OwnedEntities)
                {
                    Add(new devDept.Eyeshot.SelectedItem(mf.GetReferenceStack(), entity));
                }
            }
            finally
            {
                m_UpdatingSelection = false;
            }
        }

        /// <summary>
        /// Removes the specified model feature from the current selection
        /// </summary>
        /// <param name="mf"></param>
        public void RemoveFeature(AModelFeature mf)
        {
            if (!SelectedFeatures.Contains(mf) || m_UpdatingSelection)
            {
                return;
            }
            try
            {
                m_UpdatingSelection = true;
                // Walks backwards because Remove shrinks Selection during the loop.
                for (int i = Selection.Count - 1; i >= 0; i--)
                {
                    if (mf.Entities.OwnedEntities.Contains(Selection[i].Item))
                    {
                        Remove(Selection[i]);
                    }
                }
                // The feature is removed after its entities, so SelectedFeatures is still valid if
                // an entity removal throws.
                SelectedFeatures.Remove(mf);
            }
            finally
            {
                m_UpdatingSelection = false;
            }
        }

        protected override void PreSelection(SelectionChangedEventArgsEx e)
        {
            if (Model == null)
            {
                throw new Exception("Model feature selection step requires CAD Model. Only use this step in a CAD model environment.");
            }
            
            // Go from back to front to allow item removal
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                // If there are multiple model features that claim an entity only allow selection
                // if one of them is of a permitted type
                var mf = m_AllModelFeatures.FirstOrDefault(feat => feat.Entities.OwnedEntities.Contains(e.AddedItems[i].Item) && IsFeatureAllowed(feat));
                if (!IsFeatureAllowed(mf))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
            // Filtering happens before the base call so the base only sees items that passed the
            // feature type check.
            base.PreSelection(e);
        }

        protected override void SelectionChanged(SelectionChangedEventArgs e)
        {
            base.SelectionChanged(e);

            if (m_UpdatingSelection)
            {
                return;
            }

            // Rebuilt from scratch from the whole Selection, so the list order follows the
            // selection order and each feature appears once however many of its entities are
            // picked.
            SelectedFeatures.Clear();
            
            foreach (var it in Selection)
            {
                // An entity owned by no permitted feature is skipped and adds nothing to
                // SelectedFeatures.
                var mf = m_AllModelFeatures.FirstOrDefault(feat => feat.Entities.OwnedEntities.Contains(it.Item) && IsFeatureAllowed(feat));
                if (mf != null && !SelectedFeatures.Contains(mf))
                {
                    SelectedFeatures.Add(mf);
                }
            }
        }

        private void ModelFeatureSelectionStep_OnStart(object sender, System.EventArgs e)
        {
            if (Model == null)
            {
                throw new Exception("Model feature selection step requires CAD Model. Only use this step in a CAD model environment.");
            }
            // Takes a snapshot at start; features added to the model later are not seen by this
            // step until it is started again.
            m_AllModelFeatures = Model.Features.RecursiveFeaturesInOrder.OfType<AModelFeature>().ToList();
        }
    }
}
