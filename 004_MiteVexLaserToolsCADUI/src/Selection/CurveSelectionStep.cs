/*
 * Selects curves (sketch curves, model edges and plain entity curves) and keeps a map from each
 * selected item to its curve. PreSelection discards points, non-entities and, unless allowed,
 * construction curves. SelectionChanged then applies removals and additions to the map and copies
 * its values into SelectedCurves. ExpandCurveSelection is installed as the expansion callback.
 * When connected selection is active, it turns one picked item into its connected chain, taken
 * from the owning sketch, the edge's neighbours or a 3D sketch. GetCurve and GetSelectedItem
 * translate between items and curves in both directions.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

using System;
using System.Collections.Generic;
using System.Linq;

using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI.Selection
{
    public class CurveSelectionStep : AnyEntitySelection
    {
        /// <summary>
        /// Adds no entity types to ValidEntityTypes.
        /// </summary>
        public CurveSelectionStep(SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : this(new List<Type>(), filter, statusBarText, count, stepTitle)
        { }

        public CurveSelectionStep(Type curveType, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : this(new List<Type> {curveType}, filter, statusBarText, count, stepTitle)
        { }

        public CurveSelectionStep(IEnumerable<Type> curveTypes, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(SelectionModes.Grid, filter, statusBarText, count, stepTitle)
        {
            // The filter must share at least one bit with AllCurves, or construction fails.
            if ((filter & SelectionFilterTypes.AllCurves) == 0)
            {
                throw new Exception($"Selection filter for CurveSelectionStep must contain at least one curve filter.");
            }

            ValidEntityTypes.AddRange(curveTypes);

            UserControlType = typeof(UCCurveSelectionStep);

            // Each picked item passes through ExpandCurveSelection, which may return more items
            // than it received.
            ExpandSelectedItemFunc = ExpandCurveSelection;
        }

        /// <summary>
        /// Keys are the selected items and values are their curves. Dictionary.Add throws on a key
        /// that already exists.
        /// </summary>
        private Dictionary<SelectedItem, ICurve> m_ItemsToCurves = new Dictionary<SelectedItem, ICurve>();


        /// <summary>
        /// Rebuilt from the map's values after each selection change, so it never holds a curve
        /// without a selected item.
        /// </summary>
        public List<ICurve> SelectedCurves { get; } = new List<ICurve>();

        public bool AllowConstructionCurves { get; set; }

        public bool SelectConnectedCurves { get; set; }

        /// <summary>
        /// With the default true, connected curves are only gathered while the viewport's selection
        /// modifier key is held.
        /// </summary>
        public bool SelectConnectedOnlyInAlternateSelection { get; set; } = true;

        public bool SelectTangentialConnectedOnly { get; set; }

        public ICurve GetCurve(SelectedItem si)
        {
            // Items the step has not mapped return null.
            if (m_ItemsToCurves.TryGetValue(si, out var curve))
            {
                return curve;
            }
            else
            {
                return null;
            }
        }

        public SelectedItem GetSelectedItem(ICurve c)
        {
            if (c == null)
            {
                return null;
            }

            // Linear search by Equals over the map values; the first match wins. When nothing
            // matches, FirstOrDefault yields a default pair whose Value is null, so the null check
            // covers the no-match case.
            KeyValuePair<SelectedItem, ICurve>? pair = m_ItemsToCurves.FirstOrDefault(k => k.Value.Equals(c));
            if (pair?.Value != null)
            {
                return pair?.Key;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Curves with no mapped item are skipped, so the result can be shorter than the input.
        /// </summary>
        public List<SelectedItem> GetSelectedItems(IEnumerable<ICurve> curves)
        {
            var list = new List<SelectedItem>();

            foreach (var c in curves)
            {
                var si = GetSelectedItem(c);
                if (si != null)
                {
                    list.Add(si);
                }
            }
            return list;
        }

        protected void ClearSelection()
        {
            // Removes every mapped item from the selection manager, then empties the map.
            // SelectedCurves keeps its old contents until UpdateSelectedCurves runs.
            m_SelMgr.RemoveFromSelection(m_ItemsToCurves.Keys, false, true);
            m_ItemsToCurves.Clear();
        }

        protected void UpdateSelectedCurves()
        {
            SelectedCurves.Clear();
            SelectedCurves.AddRange(m_ItemsToCurves.Values);
        }

        protected override void SelectionChanged(SelectionChangedEventArgs e)
        {
            base.SelectionChanged(e);

            // Removals are applied before additions so an item that is deselected and reselected
            // in one change does not hit a duplicate key.
            foreach (var item in e.RemovedItems)
            {
                m_ItemsToCurves.Remove(item);
            }

            foreach (var item in e.AddedItems)
            {
                m_ItemsToCurves.Add(item, item.GetCurve(false));
            }

            UpdateSelectedCurves();
        }

        protected override void PreSelection(SelectionChangedEventArgsEx e)
        {
            // Filter construction curves if not allowed
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                // Iterates backwards so RemoveAt leaves unvisited indices intact. For a sketch
                // curve the entity comes from the sketch; otherwise the item itself is the entity.
                var selection = e.AddedItems[i];

                Entity curve;
                if (selection is SelectedSketchCurve ssc)
                {
                    curve = ssc.GetCurve(false) as Entity;
                }
                else
                {
                    curve = selection.Item as Entity;
                }

                // Points are rejected even though they are entities. Construction curves are only
                // checked when AllowConstructionCurves is false.
                if (curve == null || curve is devDept.Eyeshot.Entities.Point || (!AllowConstructionCurves && curve.IsConstruction()))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }

            base.PreSelection(e);
        }

        private List<SelectedItem> ExpandCurveSelection(SelectedItem item)
        {
            // Example: SelectConnectedCurves is true, SelectConnectedOnlyInAlternateSelection
            // keeps its default true, and no modifier key is down; the picked item comes back
            // alone.
            if (!SelectConnectedCurves || (SelectConnectedOnlyInAlternateSelection && !Viewport.SelectionModifierKeyDown))
            {
                return new List<SelectedItem> { item };
            }

            if (item is SelectedSketchCurve ssc)
            {
                var sketchEnt = (SketchEntity)ssc.Item;
                // Finds the owning sketch by matching its SketchEntity and lets it collect the
                // connected chain.
                return (Viewport.Doc.Definition as CAD.Model).Sketches.FirstOrDefault(s => s.SketchEntity == sketchEnt).GetConnectedCurves(
                    ssc, SelectTangentialConnectedOnly, AllowConstructionCurves);
            }
            else if (item is SelectedEdge se)
            {
                // PI / 36 is 5 degrees, so tangential mode only follows nearly smooth joins, while
                // PI accepts any angle. Each returned edge index becomes a SelectedEdge with the
                // same parents and item.
                var maxAngle = SelectTangentialConnectedOnly ? Math.PI / 36 : Math.PI;
                return se.GetConnectedEdges(0.01, maxAngle, new List<int>()).EdgeIndices
                    .ConvertAll(idx => (SelectedItem)new SelectedEdge(se.Parents, se.Item, idx));
            }
            else if (item.Item is ICurve) // fallback for simple Entity curves
            {
                // Plain entity curves get their chain from the 3D sketch that the model returns
                // for the item.
                return (Viewport.Doc.Definition as CAD.Model).GetSketch3D(item).GetConnectedCurves(item, SelectTangentialConnectedOnly);
            }
            else
            {
                return new List<SelectedItem> { item };
            }
        }
    }
}
