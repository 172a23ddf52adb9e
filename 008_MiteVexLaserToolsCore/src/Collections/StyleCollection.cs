using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.Core.Collections
{
    /// <summary>
    /// Contains all of the items that should be added to a design to make geometry styled using
    /// its styling scheme. The add/remove methods will only add/remove items that are not there
    /// in the target design, and will never clobber any existing values. (Adding a line type that is
    /// already present, for example, will definitely change the look of the design by overriding
    /// the value.)
    /// </summary>
    public class StyleCollection
    {
        public StyleCollection()
        {
            m_LayerCollection = new LayerKeyedCollection();
            m_LineTypeCollection = new LineTypeKeyedCollection();
            m_TextStyleCollection = new TextStyleKeyedCollection();
            m_HatchPatternCollection = new HatchPatternKeyedCollection();
            m_MaterialCollection = new MaterialKeyedCollection();
        }

        public StyleCollection(LayerKeyedCollection layers, LineTypeKeyedCollection lineTypes, TextStyleKeyedCollection textStyles, HatchPatternKeyedCollection hatchPatterns, MaterialKeyedCollection materials)
        {
            m_LayerCollection = layers == null ? new LayerKeyedCollection() : layers;
            m_LineTypeCollection = lineTypes == null ? new LineTypeKeyedCollection() : lineTypes;
            m_TextStyleCollection = textStyles == null ? new TextStyleKeyedCollection() : textStyles;
            m_HatchPatternCollection = hatchPatterns == null ? new HatchPatternKeyedCollection() : hatchPatterns;
            m_MaterialCollection = materials == null ? new MaterialKeyedCollection() : materials;
        }

        public LayerKeyedCollection Layers
        {
            get { return m_LayerCollection; }
        }

        public LineTypeKeyedCollection LineTypes
        {
            get { return m_LineTypeCollection; }
        }

        public TextStyleKeyedCollection TextStyles
        {
            get { return m_TextStyleCollection; }
        }

        public HatchPatternKeyedCollection HatchPatterns
        {
            get { return m_HatchPatternCollection; }
        }

        public MaterialKeyedCollection Materials
        {
            get { return m_MaterialCollection; }
        }

        /// <summary>
        /// Adds all of the items in this collection to an existing design; until RemoveFrom is called, any items added
        /// by a call to this method will not be added. The checking by a previous call is only per-category: ie, if one
        /// layer has already been added, all layers that don't already exist will still be added) .
        /// </summary>
        public void AddTo(Design design)
        {
            foreach (LineType lt in LineTypes)
            {
                // The name check is what keeps existing design items from being replaced.
                if (!design.LineTypes.Contains(lt.Name))
                {
                    design.LineTypes.Add(lt);
                    m_AddedLineTypes.Add(lt.Name);
                }
            }

            foreach (TextStyle ts in TextStyles)
            {
                if (!design.TextStyles.Contains(ts.Name))
                {
                    design.TextStyles.Add(ts);
                    m_AddedTextStyles.Add(ts.Name);
                }
            }

            foreach (HatchPattern hp in HatchPatterns)
            {
                if (!design.HatchPatterns.Contains(hp.Name))
                {
                    design.HatchPatterns.Add(hp);
                    m_AddedHatchPatterns.Add(hp.Name);
                }
            }

            foreach (Material m in Materials)
            {
                if (!design.Materials.Contains(m.Name))
                {
                    design.Materials.Add(m);
                    m_AddedMaterials.Add(m.Name);
                }
            }

            // Layers are added last, after the line types and materials they may refer to.
            foreach (Layer l in Layers)
            {
                if (!design.Layers.Contains(l.Name))
                {
                    design.Layers.Add(l);
                    m_AddedLayers.Add(l.Name);
                }
            }
        }

        /// <summary>
        /// Removes all of the items that were added by the most recent call to AddTo.
        /// </summary>
        public void RemoveFrom(Design design)
        {
            // Layers are removed first, before the styles they may refer to, which is the reverse
            // of AddTo.
            foreach (string layerName in m_AddedLayers)
            {
                design.Layers.Remove(layerName);
            }
            m_AddedLayers.Clear();

            foreach (string ltName in m_AddedLineTypes)
            {
                design.LineTypes.Remove(ltName);
            }
            m_AddedLineTypes.Clear();

            foreach (string hpName in m_AddedHatchPatterns)
            {
                design.HatchPatterns.Remove(hpName);
            }
            m_AddedHatchPatterns.Clear();

            foreach (string tsName in m_AddedTextStyles)
            {
                design.TextStyles.Remove(tsName);
            }
            m_AddedTextStyles.Clear();

            foreach (string matName in m_AddedMaterials)
            {
                design.Materials.Remove(matName);
            }
            m_AddedMaterials.Clear();
        }

        private LayerKeyedCollection m_LayerCollection;
        private LineTypeKeyedCollection m_LineTypeCollection;
        private TextStyleKeyedCollection m_TextStyleCollection;
        private HatchPatternKeyedCollection m_HatchPatternCollection;
        private MaterialKeyedCollection m_MaterialCollection;

        private List<string> m_AddedLayers = new List<string>();
        private List<string> m_AddedLineTypes = new List<string>();
        private List<string> m_AddedTextStyles = new List<string>();
        private List<string> m_AddedHatchPatterns = new List<string>();
        private List<string> m_AddedMaterials = new List<string>();
    }
}
