/*
 * Lets the user pick points, lines and planes in a CAD viewport and keeps a matching list of
 * components for them. PreSelection first drops any picked item that offers none of the geometry
 * kinds enabled by the three flags. SelectionChanged then builds a component for each new item
 * through the model and records it in an item-to-component map, and removes the map entry and
 * component for each deselected item. SetData restores a previous selection by refilling the
 * selection, the component list and the map together, and the start handler rejects a step whose
 * three counts disagree or that has no CAD model.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAD.UI.Selection
{
    public class GeometryComponentSelectionStep : ASelectionStep
    {
        public bool SelectPoints
        {
            get; set;
        } = true;

        public bool SelectLines
        {
            get; set;
        } = true;

        public bool SelectPlanes
        {
            get; set;
        } = true;

        public List<AComponent> SelectedComponents
        {
            get;
        } = new List<AComponent>();

        /// <summary>
        /// The comparer decides which selected items count as the same key, so duplicate checks and
        /// removals depend on it rather than on reference identity.
        /// </summary>
        private Dictionary<devDept.Eyeshot.SelectedItem,AComponent> m_ItemToComponent = new Dictionary<devDept.Eyeshot.SelectedItem, AComponent>(new Core.Selection.SelectedItemComparer());

        /// <summary>
        /// Faces and blocks pass the base filter as well, and PreSelection then narrows them to
        /// items carrying a usable point, line or plane.
        /// </summary>
        public GeometryComponentSelectionStep(string statusBarText, int count = 0, string stepTitle = null) : 
            base(SelectionModes.MultipleSelection, 
                SelectionFilterTypes.Faces | SelectionFilterTypes.Blocks | SelectionFilterTypes.Points | SelectionFilterTypes.Lines | SelectionFilterTypes.Planes,
                statusBarText, count, stepTitle)
        {
            OnStart += GeometryComponentSelectionStep_OnStart;
        }

        public Model Model
        {
            get
            {
                // Yields null when there is no viewport or document, or when the definition is not
                // a CAD model; the start handler turns that case into an exception.
                return Viewport?.Doc?.Definition as Model;
            }
        }

        public void SetData(AComponent components)
        {
            SetData(new AComponent[] { components });
        }

        public void SetData<T>(Core.Components.ComponentList<T> list) where T : AComponent
        {
            SetData((IEnumerable<AComponent>)list);
        }

        /// <summary>
        /// All three stores are cleared first, so a second call replaces the selection rather than
        /// merging. Two components giving equal items make Dictionary.Add throw.
        /// </summary>
        public void SetData(IEnumerable<AComponent> components)
        {
            m_ItemToComponent.Clear();
            SelectedComponents.Clear();
            Selection.Clear();

            foreach (AComponent c in components)
            {
                var item = c.GetSelectedItem(Model.CurrentState);
                SelectedComponents.Add(c);
                Selection.Add(item);
                m_ItemToComponent.Add(item, c);
            }
        }

        protected override void PreSelection(SelectionChangedEventArgsEx e)
        {
            base.PreSelection(e);
            // filter out items that does not have points, lines or planes
            for(int i = e.AddedItems.Count - 1; i >=0 ; i--)
            {
                var item = e.AddedItems[i];
                bool select = false;
                if (SelectPlanes)
                {
                    select |= Core.Util.SelectionUtil.GetPlane(item) != null;
                }
                if (SelectLines)
                {
                    select |= Core.Util.SelectionUtil.GetLine(item) != null;
                }
                if (SelectPoints)
                {
                    select |= Core.Util.SelectionUtil.GetPoint(item) != null;
                }
                if (!select)
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        protected override void SelectionChanged(SelectionChangedEventArgs e)
        {
            base.SelectionChanged(e);
            // remove removed items from component list
            foreach ( var item in e.RemovedItems)
            {
                if (m_ItemToComponent.TryGetValue(item, out AComponent c))
                {
                    SelectedComponents.Remove(c);
                    m_ItemToComponent.Remove(item);
                }
            }
            
            // convert added items into components and add them to the component list
            for(int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var item = e.AddedItems[i];
                // An item that is already mapped gets no second component, which also keeps
                // Dictionary.Add from throwing on a duplicate key.
                if(m_ItemToComponent.TryGetValue(item, out AComponent existing))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                var c = Model.ComponentFromSelectedItem(item, Model.Viewport.SelectionModifierKeyDown);
                m_ItemToComponent.Add(item, c);
                SelectedComponents.Add(c);
            }
        }
        

        private void GeometryComponentSelectionStep_OnStart(object sender, EventArgs e)
        {
            if (Model == null)
            {
                throw new InvalidOperationException("Geometry component selection step can only be used in CAD models.");
            }
            // If the selection was changed without SetData, the item counts no longer match the
            // components and the map, so the step refuses to start.
            if(Selection.Count != SelectedComponents.Count || Selection.Count != m_ItemToComponent.Count)
            {
                throw new InvalidOperationException("Please use the SetData method to restore selection before starting the step.");
            }
        }

    }
}
