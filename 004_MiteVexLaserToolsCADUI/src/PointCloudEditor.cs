/*
 * Wraps a copy of a point cloud so the user can select single points, shown by recolouring them,
 * and later get back an untinted entity of the source's kind. The original per-point colours are
 * kept in m_OldColors, and m_Selection holds one flag per point. Every selection path goes through
 * SetSelected, which writes the flag and paints that point's three colour bytes: frustum and
 * screen-polygon picks, luminance ranges, explicit index lists and clearing. GetResultEntity
 * clears selection and highlight before building the output, so no selection tint ends up in it.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using MiteVex.LaserTools.Core.Util;
using Eyeshot = devDept.Eyeshot; // Alias to fix conflict
using Size = System.Drawing.Size;
using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.CAD.UI
{
    public class PointCloudEditor : FastPointCloud
    {
        /// <summary>
        /// Raised by SetSelectionIndices, Unselect and SelectPointsByLuminance on every call, and
        /// by the pick overrides only when some point's flag or the selected count differs.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Number of selected points, kept in step with m_Selection; the pick overrides compare
        /// their new count against it to decide whether to raise SelectionChanged.
        /// </summary>
        private int m_SelectionCount = 0;

        /// <summary>
        /// Untinted colour bytes, three per point, in the same layout as ColorArray; deselected
        /// points are repainted from here.
        /// </summary>
        private byte[] m_OldColors;
        /// <summary>
        /// One flag per point; point n owns bytes 3n to 3n+2 of PointArray and ColorArray.
        /// </summary>
        private bool[] m_Selection;
        private bool m_Highlight = false;
        private bool m_Active = true;

        private System.Collections.Generic.List<PointRGB> m_LastDeleteContents = new System.Collections.Generic.List<PointRGB>();

        public PointCloudEditor(FastPointCloud another, Design design, Color selectionColor)
           : base(another, false)
        {
            // Without source colours both arrays are zero-filled, so unselected points render as
            // 0,0,0, while HasColor stays false so GetResultEntity can drop the colours again.
            Design = design;
            SourceEntity = another;

            HasColor = ColorArray != null;
            if (HasColor)
            {
                m_OldColors = new byte[ColorArray.Length];
                Array.Copy(ColorArray, m_OldColors, ColorArray.Length);
            }
            else
            {
                m_OldColors = new byte[PointArray.Length];
                ColorArray = new byte[PointArray.Length];
            }

            m_Selection = new bool[PointArray.Length / 3];

            SelectionColor = selectionColor;
        }

        public PointCloudEditor(PointCloud another, Design design, Color selectionColor)
            : this(another.ConvertToFastPointCloud(), design, selectionColor)
        {
            // Replaces the value set by the chained constructor so GetResultEntity rebuilds a
            // PointCloud rather than a FastPointCloud.
            SourceEntity = another;
        }

        public Design Design { get; }

        public Entity SourceEntity { get; }

        public Color SelectionColor { get; }

        public bool HasColor { get; }

        public bool CustomSelected { get; private set; }

        public bool NeedsRegen { get; private set; }

        public bool Highlight
        {
            get { return m_Highlight; }
            set
            {
                if (m_Highlight != value)
                {
                    m_Highlight = value;

                    // Repaints every point with its current flag so the tint in SetSelected is
                    // applied or removed at once.
                    int j = 0;
                    for (int i = 0; i < PointArray.Length; i += 3, j++)
                        SetSelected(i, m_Selection[j]);

                    RegenMode = regenType.CompileOnly;
                    NeedsRegen = true;
                }
            }
        }

        public bool Active
        {
            get { return m_Active; }
            set
            {
                if (m_Active != value)
                {
                    // Turning off clears the selection first; while inactive both pick overrides
                    // return without touching any point.
                    if (!value)
                        Unselect();
                    m_Active = value;
                }
            }
        }

        public List<int> GetSelectionIndices()
        {
            // Point indices in ascending order, not byte offsets.
            List<int> newList = new List<int>();
            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (m_Selection[i])
                    newList.Add(i);
            }
            return newList;
        }

        public List<Point3D> GetSelectedPoints()
        {
            List<Point3D> newList = new List<Point3D>();
            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (m_Selection[i])
                    newList.Add(new Point3D(PointArray[i * 3], PointArray[(i * 3) + 1], PointArray[(i * 3) + 2]));
            }
            return newList;
        }

        public void SetSelectionIndices(IEnumerable<int> indices)
        {
            // Clearing happens first, so null or any index outside 0 to point count minus 1 leaves
            // nothing selected. Indices are point indices and are scaled by 3 into byte offsets.
            // Duplicates do no harm because the count is recomputed from the flags.
            Unselect();
            if (indices == null || indices.Any(i => i < 0 || i >= m_Selection.Length))
                return;

            foreach (int index in indices)
            {
                SetSelected(index * 3, true);
            }

            m_SelectionCount = m_Selection.Count(s => s);
            CustomSelected = m_SelectionCount > 0;
            RegenMode = regenType.CompileOnly;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Unselect()
        {
            // Copy back the untinted colours, then reapply the highlight tint if it is on.
            Array.Copy(m_OldColors, ColorArray, ColorArray.Length);

            // Retain highlighting
            if (Highlight)
            {
                var hl = Highlight ? new float[] { 1, 0.8f, 0.2f } : new float[] { 1, 1, 1 };
                for (int i = 0; i < ColorArray.Length; i += 3)
                {
                    ColorArray[i] = (byte)(m_OldColors[i] * hl[0]);
                    ColorArray[i + 1] = (byte)(m_OldColors[i + 1] * hl[1]);
                    ColorArray[i + 2] = (byte)(m_OldColors[i + 2] * hl[2]);
                }
            }

            for (int j = 0; j < m_Selection.Length; j++)
                m_Selection[j] = false;

            m_SelectionCount = 0;
            CustomSelected = false;

            RegenMode = regenType.CompileOnly;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Select points based on luminance.
        /// </summary>
        /// <param name="minLum">The minimum value</param>
        /// <param name="maxLum">The maximum value</param>
        public void SelectPointsByLuminance(int minLum, int maxLum)
        {
            if (!HasColor)
            {
                Unselect();
                return;
            }

            m_SelectionCount = 0;

            // j walks points and k their byte offset. Luminance comes from m_OldColors, so the
            // current selection tint never affects the test, and the range is inclusive at both
            // ends.
            for (int j = 0, k = 0; j < m_Selection.Length; j++, k += 3)
            {
                var lum = ColorExtensions.Luminance(m_OldColors[k], m_OldColors[k + 1], m_OldColors[k + 2]);
                if (lum >= minLum && lum <= maxLum)
                {
                    m_SelectionCount++;
                    SetSelected(k, true);
                }
                else
                {
                    SetSelected(k, false);
                }
            }

            CustomSelected = m_SelectionCount > 0;
            RegenMode = regenType.CompileOnly;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public Entity GetResultEntity()
        {
            // Unselect followed by Highlight = false leaves ColorArray equal to the original
            // colours.
            Unselect();
            Highlight = false;

            var colorArray = ColorArray;
            // An uncoloured source yields a result with no colour array; the zero array is
            // restored afterwards so the editor keeps working.
            if (!HasColor)
                ColorArray = null;

            Entity ret = null;
            if (SourceEntity is FastPointCloud)
                ret = new FastPointCloud(PointArray, ColorArray);
            else
                ret = ConvertToPointCloud();

            ret.Visible = true;

            if (!HasColor)
                ColorArray = colorArray;

            return ret;
        }

        /// <summary>
        /// Selects the points on the non-negative side of every frustum plane. With the modifier
        /// key down the result is XORed with the previous flag: an already selected point inside
        /// becomes unselected, and points outside keep their state. Returns false in every path, so
        /// the cloud as a whole is never reported as crossing.
        /// </summary>
        protected override bool IsCrossing(FrustumParams data)
        {
            if (!Visible || !m_Active)
                return false;

            bool toggle = (Design as Core.DocumentModel).SelectionModifierKeyDown;

            int newSelectedCount = 0;
            int length = PointArray.Length / 3;
            bool changed = false;
            // Each iteration writes only its own point's flag and bytes; the shared count goes
            // through Interlocked.Increment, and changed is only ever set to true.
            System.Threading.Tasks.Parallel.For(0, length, (idx) =>
                {
                    int i = idx * 3;
                    bool selected = true;
                    foreach (PlaneEquation eqn in data.Frustum)
                    {
                        if (eqn.ValueAt(PointArray[i], PointArray[i + 1], PointArray[i + 2]) < 0)
                        {
                            selected = false;
                            break;
                        }
                    }

                    if (toggle)
                        selected ^= m_Selection[idx];

                    if (selected != m_Selection[idx])
                        changed = true;

                    SetSelected(i, selected);

                    if (selected)
                        System.Threading.Interlocked.Increment(ref newSelectedCount);
                });

            // Selection state, regen and the event are updated only when the selection of any
            // point changes.
            if (changed || newSelectedCount != m_SelectionCount)
            {
                m_SelectionCount = newSelectedCount;

                RegenMode = regenType.CompileOnly;
                NeedsRegen = true;

                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }

            // Set on every call, even when nothing changed.
            CustomSelected = m_SelectionCount != 0;

            return false;
        }


        /// <summary>
        /// Same logic as IsCrossing, but in screen space. Each point is projected with
        /// WorldToScreen and rejected if it lies outside the polygon's open bounding box; otherwise
        /// it is tested against the polygon itself.
        /// </summary>
        protected override bool IsCrossingScreenPolygon(ScreenPolygonParams data)
        {
            if (!Visible || !m_Active)
                return false;

            bool toggle = (Design as Core.DocumentModel).SelectionModifierKeyDown;

            int newSelectedCount = 0;
            int length = PointArray.Length / 3;
            bool changed = false;
            System.Threading.Tasks.Parallel.For(0, length, (idx) =>
             {
                 int i = idx * 3;

                 var p = Design.WorldToScreen(PointArray[i], PointArray[i + 1], PointArray[i + 2]);

                 bool selected = p.X > data.Min.X && p.X < data.Max.X &&
                                  p.Y > data.Min.Y && p.Y < data.Max.Y &&
                                  Utility.PointInPolygon(p, data.ScreenPolygon);

                 if (toggle)
                     selected ^= m_Selection[idx];

                 if (selected != m_Selection[idx])
                     changed = true;

                 SetSelected(i, selected);

                 if (selected)
                     System.Threading.Interlocked.Increment(ref newSelectedCount);
             });

            if (changed || newSelectedCount != m_SelectionCount)
            {
                m_SelectionCount = newSelectedCount;

                RegenMode = regenType.CompileOnly;
                NeedsRegen = true;

                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }

            CustomSelected = m_SelectionCount != 0;

            return false;
        }

        /// <summary>
        /// j is a byte offset (3 × point index). With Highlight on, the R, G and B channels are
        /// scaled by 1, 0.8 and 0.2 and truncated: selection colour 200,100,50 becomes 200,80,10,
        /// and an unselected 100,100,100 becomes 100,80,20.
        /// </summary>
        private void SetSelected(int j, bool selected)
        {
            float[] hl = Highlight ? new float[] { 1, 0.8f, 0.2f } : new float[] { 1, 1, 1 };
            m_Selection[j / 3] = selected;
            if (selected)
            {
                ColorArray[j] = (byte)(SelectionColor.R * hl[0]);
                ColorArray[j + 1] = (byte)(SelectionColor.G * hl[1]);
                ColorArray[j + 2] = (byte)(SelectionColor.B * hl[2]);
            }
            else
            {
                ColorArray[j] = (byte)(m_OldColors[j] * hl[0]);
                ColorArray[j + 1] = (byte)(m_OldColors[j + 1] * hl[1]);
                ColorArray[j + 2] = (byte)(m_OldColors[j + 2] * hl[2]);
            }
        }
    }
}
