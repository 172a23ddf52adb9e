/*
 * Recolours a tracked set of Eyeshot entities and can restore them afterwards. Add records each
 * entity's colour, visibility and colour method before ApplyColor changes anything, and Remove or
 * Clear puts those recorded values back. Setting a colour or transparency property calls
 * UpdateColor, which reapplies the rules to every tracked entity. In copy mode a clone of each
 * entity goes into CopyTargetList and carries the override colour while the entity itself is
 * hidden. CopyTargetList must be set before CreateCopies is changed in either direction, or an
 * exception is thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System.Linq;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Util
{
    public class ColorManagement
    {
        /// <summary>
        /// Written into each clone's EntityData, so code scanning the target list can pick out
        /// clones made here.
        /// </summary>
        public static readonly string ColorManagementID = typeof(ColorManagement).FullName;

        /// <summary>
        /// Tracked entity to its clone; entries exist only while copy mode is on.
        /// </summary>
        private Dictionary<Entity, Entity> m_OverrideEntities;
        private Dictionary<Entity, Color> m_OriginalColors;
        /// <summary>
        /// Recorded visibility is given back to the entity on reset, and in copy mode the clone
        /// takes it, so a hidden entity stays hidden.
        /// </summary>
        private Dictionary<Entity, bool> m_OriginalVisibility;
        private Dictionary<Entity, colorMethodType> m_OriginalColorMethods;
        private Color? m_StatusOverrideColor;
        private Color? m_EntityOverrideColor;
        private int m_TransparencyAlpha;
        private bool m_Transparent;
        private bool m_CreateCopies;
        public ColorManagement()
        {
            m_OverrideEntities = new Dictionary<Entity, Entity>();
            m_OriginalColors = new Dictionary<Entity, Color>();
            m_OriginalVisibility = new Dictionary<Entity, bool>();
            m_OriginalColorMethods = new Dictionary<Entity, colorMethodType>();
            // Default alpha used while Transparent is set; the property setter keeps it within
            // 0..255.
            m_TransparencyAlpha = 50;
        }

        public ColorManagement(IEnumerable<Entity> entities) : this()
        {
            AddRange(entities);
        }

        public bool CreateCopies {
            set {
                m_CreateCopies = value;

                if (value) {
                    // Discards any earlier clones, then clones every tracked entity and applies
                    // the colours.
                    BuildOverrideEntities();
                }
                else {
                    // Removes the clones from CopyTargetList and shows the originals as they were,
                    // so UpdateColor can then write override colours straight onto the entities.
                    ClearOverrideEntities();
                    foreach (KeyValuePair<Entity, bool> kvp in m_OriginalVisibility)
                        kvp.Key.Visible = kvp.Value;
                    UpdateColor();
                }
            } get {
                return m_CreateCopies;
            }
        }

        public EntityList CopyTargetList { get; set; }

        public Color? StatusOverrideColor {
            set {
                // Only a real change reapplies colours; null clears the override.
                if (m_StatusOverrideColor != value)
                {
                    m_StatusOverrideColor = value;
                    UpdateColor();
                }
            } get {
                return m_StatusOverrideColor;
            }
        }

        public int TransparencyAlpha {
            set {
                // For example 300 becomes 255 and -5 becomes 0; colours are reapplied even when
                // the value is unchanged.
                m_TransparencyAlpha = Math.Max(0, Math.Min(value, 255));
                UpdateColor();
            } get {
                return m_TransparencyAlpha;
            }
        }

        public bool Transparent {
            set {
                if (m_Transparent != value) {
                    m_Transparent = value;
                    UpdateColor();
                }
            } get {
                return m_Transparent;
            }
        }

        public Color? EntityOverrideColor {
            set {
                if (m_EntityOverrideColor != value)
                {
                    m_EntityOverrideColor = value;
                    UpdateColor();
                }
            } get {
                return m_EntityOverrideColor;
            }
        }

        public DocumentModel Viewport { get; set; }

        public void Add(Entity ent)
        {
            // avoid recursion if user accidentally passed in block reference entity and block units are created (block units are of type block refs)
            if (ent is BlockReference || m_OriginalColors.ContainsKey(ent))
                return;

            // A clone is made only when copy mode is on and a target list exists.
            if (CreateCopies && CopyTargetList != null)
            {
                Entity copy = ent.Clone() as Entity;
                copy.Selectable = false;

                if (copy is devDept.Eyeshot.Entities.Brep brep)
                {
                    // The Brep's face colours are reset and the colour handed back becomes the
                    // entity colour with byEntity, so one override colour later covers the whole
                    // solid.
                    brep.ResetFaceColors(out Color origColor);
                    brep.Color = origColor;
                    brep.ColorMethod = colorMethodType.byEntity;
                }

                copy.EntityData = ColorManagementID;
                m_OverrideEntities.Add(ent, copy);
                CopyTargetList.Add(copy);                
            }

            // The originals are recorded before ApplyColor, which ignores untracked entities.
            m_OriginalVisibility.Add(ent, ent.Visible);
            m_OriginalColors.Add(ent, ent.Color);
            m_OriginalColorMethods.Add(ent, ent.ColorMethod);
            ApplyColor(ent);
        }

        public void AddRange(IEnumerable<Entity> ents)
        {
            foreach (Entity ent in ents)
                Add(ent);
        }

        public void Clear()
        {
            // A snapshot of the keys is needed because Remove changes the dictionary during the
            // loop.
            foreach (Entity ent in m_OriginalColors.Keys.ToList())
            {
                Remove(ent);
            }
        }

        public void Remove(Entity ent)
        {
            // The reset must come first, while the recorded values are still present; ResetColor
            // does nothing once they are gone.
            ResetColor(ent);
            m_OriginalColors.Remove(ent);
            m_OriginalVisibility.Remove(ent);
            m_OriginalColorMethods.Remove(ent);

            // The clone is taken out of the target list as well, so nothing is left behind.
            if (CreateCopies && CopyTargetList != null && m_OverrideEntities.TryGetValue(ent, out Entity overrideEnt))
            {
                CopyTargetList.Remove(overrideEnt);
                m_OverrideEntities.Remove(ent);
            }
        }

        private void ApplyColor(Entity ent)
        {
            if (!m_OriginalColors.ContainsKey(ent))
                return;

            Color color;
            bool useOriginal = false;

            // The status override wins over the entity override, and both win over the original
            // colour. With Transparent on, alpha 50 and a red status colour, the result is
            // ARGB(50, 255, 0, 0); otherwise overrides are opaque and the original keeps its own
            // alpha.
            if (m_StatusOverrideColor.HasValue)
            {
                color = Color.FromArgb(m_Transparent ? m_TransparencyAlpha : 255, m_StatusOverrideColor.Value);
            }
            else if (m_EntityOverrideColor.HasValue)
            {
                color = Color.FromArgb(m_Transparent ? m_TransparencyAlpha : 255, m_EntityOverrideColor.Value);
            }
            else
            {
                color = Color.FromArgb(m_Transparent ? m_TransparencyAlpha : m_OriginalColors[ent].A, m_OriginalColors[ent]);
                useOriginal = true;
            }

            // In copy mode the original colour is shown by hiding the clone and showing the
            // entity, and an override is shown on the clone while the entity is hidden.
            if (CreateCopies)
            {
                if (useOriginal)
                {
                    m_OverrideEntities[ent].Visible = false;
                    ent.Visible = m_OriginalVisibility[ent];
                    return;
                }

                Entity cloneEnt = m_OverrideEntities[ent];
                cloneEnt.Visible = m_OriginalVisibility[ent];
                cloneEnt.Color = color;
                cloneEnt.ColorMethod = colorMethodType.byEntity;
                ent.Visible = false;
            }
            else
            {
                ent.Color = color;
                // byEntity makes the display use the Color just set rather than the layer or other
                // sources.
                ent.ColorMethod = colorMethodType.byEntity;
            }
        }

        private void ResetColor(Entity ent)
        {
            if (!m_OriginalColors.ContainsKey(ent))
                return;

            ent.ColorMethod = colorMethodType.byEntity;  // this must be set prior to changing color to force update all vertices colors
            ent.Color = m_OriginalColors[ent];
            // Restoring the original ColorMethod after the colour keeps the ordering requirement in the
            // comment above.
            ent.ColorMethod = m_OriginalColorMethods[ent];

            // In copy mode the clone is hidden and the entity's own visibility comes back.
            if (CreateCopies) {
                m_OverrideEntities[ent].Visible = false;
                ent.Visible = m_OriginalVisibility[ent];
            }

        }

        private void UpdateColor() {
            // Called by every setter that changes colour or transparency.
            foreach (KeyValuePair<Entity, Color> kvp in m_OriginalColors) {
                ApplyColor(kvp.Key);
            }
        }

        private void ClearOverrideEntities() {
            if (CopyTargetList == null)
                throw new InvalidOperationException("cannot clear override entities without a target entity list. Set CopyTargetList to a valid EntityList.");

            foreach (KeyValuePair<Entity, Entity> kvp in m_OverrideEntities) {
                CopyTargetList.Remove(kvp.Value);
            }

            m_OverrideEntities.Clear();
        }

        private void BuildOverrideEntities() {
            // Old clones are removed first so a rebuild does not leave duplicates in the target
            // list.
            ClearOverrideEntities();

            if (CopyTargetList == null)
                throw new InvalidOperationException("cannot build override entities without a target entity list. Set CopyTargetList to a valid EntityList.");

            foreach (KeyValuePair<Entity, Color> kvp in m_OriginalColors) {
                Entity copy = kvp.Key.Clone() as Entity;

                if (copy is devDept.Eyeshot.Entities.Brep brep)
                {
                    brep.ResetFaceColors(out Color origColor);
                    brep.Color = origColor;
                    brep.ColorMethod = colorMethodType.byEntity;
                }

                copy.EntityData = ColorManagementID;
                m_OverrideEntities.Add(kvp.Key, copy);
                CopyTargetList.Add(copy);
                // The clone must already be in the map, because ApplyColor reads it in copy mode.
                ApplyColor(kvp.Key);
            }
        }
    }
}
