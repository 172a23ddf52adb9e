using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Geometry;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;

using Serilog;

namespace MiteVex.LaserTools.Core.EntityProperties
{
    /// <summary>
    /// Represents the display information for an entity in 3D geometry, which controls visibility, color, and material rendering.
    /// </summary>
    /// <remarks>The EntityDisplayInfo class encapsulates properties and methods for managing how a geometric
    /// entity is displayed in a 3D scene, including support for individual face colors and materials. It also provides
    /// serialization and deserialization capabilities for saving and restoring display settings.</remarks>
    public class EntityDisplayInfo
    {
        /// <summary>
        /// Gets or sets a value indicating whether the element is visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Gets or sets the weight, in pixels, of lines.
        /// </summary>
        public float LineWeight { get; set; } = 1;

        /// <summary>
        /// Gets or sets the material name associated with this instance.
        /// </summary>
        public string MaterialName { get; set; }

        /// <summary>
        /// Gets or sets the method used to determine the width of lines.
        /// </summary>
        public colorMethodType LineWeightMethod { get; set; }

        /// <summary>
        /// Gets or sets the color used for rendering the associated entity.
        /// </summary>
        public System.Drawing.Color Color { get; set; } = System.Drawing.Color.LightSeaGreen;

        /// <summary>
        /// Gets or sets the method used to determine the color of the associated entity.
        /// </summary>
        public colorMethodType ColorMethod { get; set; }

        /// <summary>
        /// Storage location for color values on a per-face basis.  Null if no color information has been 
        /// assigned to any faces on the associated entity.
        /// </summary>
        private System.Drawing.Color?[] m_FaceColors;

        /// <summary>
        /// Storage location for color values on a per-face basis, which are identified by face-data values.  
        /// Null if no color information has associated with any face-data shaded faces.
        /// </summary>
        private Dictionary<string, Color?> m_FaceColorDict;

        /// <summary>
        /// Storage location for material values on a per-face basis.  Null if no material information has 
        /// been assigned to any faces on the associated entity.
        /// </summary>
        private string[] m_FaceMaterials;

        /// <summary>
        /// Storage location for material values on a per-face basis, which are identified by face-data values.  
        /// Null if no material information has associated with any face-data shaded faces.
        /// </summary>
        private Dictionary<string, string> m_FaceMaterialDict;

        /// <summary>
        /// Initializes a new instance of the EntityDisplayInfo class using default values.
        /// </summary>
        /// <remarks>This constructor creates an EntityDisplayInfo object with all properties set to their
        /// default state.</remarks>
        public EntityDisplayInfo() { }

        /// <summary>
        /// Initializes a new instance of the EntityDisplayInfo class based on the specified selected item.
        /// </summary>
        /// <param name="item">The selected item used to determine the display information.</param>
        public EntityDisplayInfo(SelectedItem item)
            : this(((SelectedItemBase)item).Item as Entity)
        { }

        /// <summary>
        /// Initializes a new instance of the EntityDisplayInfo class based on the properties of the specified entity.
        /// </summary>
        /// <param name="ent">The entity whose display properties are used to initialize this instance. Must be a valid Entity object.</param>
        public EntityDisplayInfo(Entity ent)
        {
            // Initialize properties from the entity
            this.Visible = ent.Visible;
            this.Color = ent.Color;
            this.ColorMethod = ent.ColorMethod;
            this.LineWeight = ent.LineWeight;
            this.LineWeightMethod = ent.LineWeightMethod;
            this.MaterialName = ent.MaterialName;

            // Start with no per-face data; only the B-rep branches below allocate it, so any other
            // entity serializes no face elements.
            m_FaceColors = null;
            m_FaceColorDict = null;
            m_FaceMaterialDict = null;
            m_FaceMaterials = null;

            // This test comes before the plain Brep test. Only faces on a BrepWithIDs get entries
            // keyed by their face-data string, which lets settings follow a face even when the
            // face order changes.
            if (ent is BrepWithIDs brep)
            {
                // Both per-index arrays are sized to the face count. The Set/Get methods check
                // indexes against this length.
                m_FaceColors = new Color?[brep.Faces.Length];
                m_FaceColorDict = new Dictionary<string, Color?>();

                m_FaceMaterials = new string[brep.Faces.Length];
                m_FaceMaterialDict = new Dictionary<string, string>();

                for (int i = 0; i < brep.Faces.Length; i++)
                {
                    Color? color = brep.Faces[i].GetColor();
                    string faceData = brep.Faces[i].FaceData?.ToString();

                    m_FaceColors[i] = color;
                    m_FaceMaterials[i] = brep.Faces[i].MaterialName;

                    // Faces without face-data are recorded only by index. If two faces share a
                    // face-data string, the later face's values win in the dictionaries.
                    if (faceData != null)
                    {
                        m_FaceColorDict[faceData] = color;
                        m_FaceMaterialDict[faceData] = brep.Faces[i].MaterialName;
                    }
                }
            }
            else if (ent is Brep legacyBrep)
            {
                // No dictionaries are created here. Colors and materials are captured by index
                // only for this kind of B-rep.
                m_FaceMaterials = new string[legacyBrep.Faces.Length];
                m_FaceColors = new Color?[legacyBrep.Faces.Length];

                for (int i = 0; i < legacyBrep.Faces.Length; i++)
                {
                    m_FaceColors[i] = legacyBrep.Faces[i].GetColor();
                    m_FaceMaterials[i] = legacyBrep.Faces[i].MaterialName;
                }
            }
        }

        /// <summary>
        /// Renames materials in the entity's display settings using the specified rename dictionary and reports the materials that are still in use.
        /// </summary>
        /// <param name="ent">The entity for which materials should be renamed.</param>
        /// <param name="materialRenames">A mapping of original material names to their new names.</param>
        /// <param name="usedMaterialNames">When this method returns, contains the set of material names that are still in use.</param>
        public void ApplyMaterialRenames(Entity ent, Dictionary<string, string> materialRenames, out HashSet<string> usedMaterialNames)
        {
            // A fresh set is built on every call, so it only reports names found on this instance.
            usedMaterialNames = new HashSet<string>();

            // Update the primary material name if it exists and has been renamed
            if (!string.IsNullOrEmpty(this.MaterialName))
            {
                // Names missing from the rename map stay as they are, but they are still reported
                // as used.
                if (materialRenames.TryGetValue(this.MaterialName, out string renamedMaterial))
                {
                    this.MaterialName = renamedMaterial;
                }

                usedMaterialNames.Add(this.MaterialName);
            }

            // Without an entity, face materials are neither renamed nor reported, because the
            // per-face lookup needs the entity to resolve face-data.
            if (ent != null && m_FaceMaterials != null)
            {
                for (int i = 0; i < m_FaceMaterials.Length; i++)
                {
                    // This reads through GetFaceMaterial, so a face-data entry takes precedence
                    // over the per-index slot for the same face.
                    string matName = GetFaceMaterial(ent, i);
                    if (!string.IsNullOrEmpty(matName))
                    {
                        if (materialRenames.TryGetValue(matName, out string renamedMaterial))
                        {
                            matName = renamedMaterial;
                            // Re-assign back to directly update dictionary mapping
                            SetFaceMaterial(ent, i, renamedMaterial, false);
                        }
                        // The name added is the renamed one, so the set holds names after the
                        // rename is applied.
                        usedMaterialNames.Add(matName);
                    }
                }
            }
        }

        /// <summary>
        /// Resets all face-specific color and material properties to their default states.
        /// </summary>
        /// <remarks>
        /// This method clears all per-face color and material associations, causing all faces
        /// to revert to using the entity's color/material.
        /// </remarks>
        public void ResetFaceProperties()
        {
            // 1. Clear the per-index lists
            if (m_FaceColors != null)
            {
                // m_FaceMaterials is assumed to exist with the same length whenever m_FaceColors
                // is set. Every constructor path allocates the two together.
                for (int i = 0; i < m_FaceColors.Length; i++)
                {
                    m_FaceColors[i] = null;
                    m_FaceMaterials[i] = null;
                }
            }

            // 2. Clear dictionaries keyed by face-data
            if (m_FaceColorDict != null)
            {
                // The keys are copied first because assigning through the indexer while
                // enumerating Keys modifies the dictionary and invalidates the enumeration.
                var keys = m_FaceColorDict.Keys.ToArray();
                foreach (var key in keys)
                {
                    // Entries are set to null rather than removed. ApplyTo then still finds the
                    // key and writes null to the face, which clears any face override already on
                    // it.
                    m_FaceColorDict[key] = null;
                    m_FaceMaterialDict[key] = null;
                }
            }
        }
        /// <summary>
        /// Applies the current settings to the specified entity.
        /// </summary>
        /// <param name="item">The selected item to which the current settings will be applied.</param>
        /// <param name="mdl">An optional model whose materials supply the colors of named materials. If null, the stored colors are applied.</param>
        /// <returns>True if any face changes were made to the entity, otherwise false.</returns>
        public bool ApplyTo(SelectedItem item, DocumentModel mdl = null)
        {
            // Any non-Entity item becomes null through the 'as' cast.
            return ApplyTo(((SelectedItemBase)item).Item as Entity, mdl);
        }

        /// <summary>
        /// Applies the current settings to the specified entity.
        /// </summary>
        /// <param name="ent">The entity to which the current settings will be applied.</param>
        /// <param name="mdl">An optional model whose materials supply the colors of named materials. If null, the stored colors are applied.</param>
        /// <returns>True if any face changes were made to the entity, otherwise false.</returns>
        public bool ApplyTo(Entity ent, DocumentModel mdl = null)
        {
            // This tracks face-level changes only. Entity-level property changes do not set it.
            bool changed = false;

            // A named material wins over the stored Color when a model is supplied; its diffuse
            // color becomes the entity color. The lookup uses the indexer, so the name must exist
            // in mdl.Materials.
            ent.MaterialName = MaterialName;
            if (String.IsNullOrEmpty(MaterialName) || mdl == null)
                ent.Color = Color;
            else
                ent.Color = mdl.Materials[MaterialName].Diffuse;

            ent.ColorMethod = ColorMethod;
            ent.LineWeight = LineWeight;
            ent.LineWeightMethod = LineWeightMethod;
            ent.Visible = Visible;

            // Face-data matching is used whenever dictionaries exist, regardless of face count.
            // The per-index branch is the fallback, and only when the face count is unchanged.
            if (m_FaceColorDict != null && ent is BrepWithIDs brep)
            {
                for (int i = 0; i < brep.Faces.Length; i++)
                {
                    var face = brep.Faces[i];
                    string faceData = face.FaceData?.ToString();

                    // Faces whose face-data is absent from the dictionaries keep their current
                    // color and material.
                    if (faceData != null)
                    {
                        if (m_FaceColorDict.TryGetValue(faceData, out Color? savedColor))
                        {
                            // The comparison runs before the set, so 'changed' reports whether
                            // this call altered the face.
                            changed |= face.Color != savedColor;
                            face.SetColor(savedColor);
                        }

                        if (m_FaceMaterialDict.TryGetValue(faceData, out string savedMat))
                        {
                            changed |= face.MaterialName != savedMat;
                            face.MaterialName = savedMat;
                            // With a model present, the material's diffuse color overrides the
                            // saved face color written just above.
                            if (mdl != null && !string.IsNullOrEmpty(savedMat))
                            {
                                face.SetColor(mdl.Materials[savedMat].Diffuse);
                            }
                        }
                    }
                }
            }
            else if (m_FaceColors != null && ent is Brep compositeBrep && compositeBrep.Faces.Length == m_FaceColors.Length)
            {
                for (int i = 0; i < compositeBrep.Faces.Length; i++)
                {
                    changed |= compositeBrep.Faces[i].Color != m_FaceColors[i];
                    changed |= compositeBrep.Faces[i].MaterialName != m_FaceMaterials[i];

                    // m_FaceMaterials may hold nulls, for example for faces without a material.
                    // A null name makes the face fall back to the stored color.
                    string matName = m_FaceMaterials[i];
                    compositeBrep.Faces[i].MaterialName = matName;
                    if (String.IsNullOrEmpty(matName) || mdl == null)
                        compositeBrep.Faces[i].SetColor(m_FaceColors[i]);
                    else
                        compositeBrep.Faces[i].SetColor(mdl.Materials[matName].Diffuse);
                }
            }

            // changing material name or color dont trigger changes that regenerate,
            // if we made a change then force a regeneration to see it.
            if (changed && ent.RegenMode == regenType.None)
                ent.RegenMode = regenType.RegenAndCompile;
            // Example: one face goes from Red to null, so changed is true and an entity with
            // RegenMode None is set to RegenAndCompile.
            return changed;
        }

        /// <summary>
        /// Sets the color for a specific face or sub-entity index.
        /// </summary>
        /// <param name="ent">The entity that matches this display info.</param>
        /// <param name="index">The linear per-face index (used as fallback).</param>
        /// <param name="value">The color value to set.</param>
        /// <param name="clearMaterial">Whether to clear any face material.</param>
        public void SetFaceColor(Entity ent, int index, Color? value, bool clearMaterial)
        {
            // If no per-face storage exists, the call is silently ignored; this includes entities
            // that are not B-reps.
            if (m_FaceColors == null)
                return;

            // The index is checked against the per-index array even when face-data is used, so it
            // must be a valid face position in both.
            if (index < 0 || index >= m_FaceColors.Length)
                throw new IndexOutOfRangeException();

            // Check if we are dealing with a B-REP with stable Face-Data
            if (ent is BrepWithIDs brep)
            {
                // Face-data is read from the live entity at this index. The entity must therefore
                // be the same shape this info was built from.
                string faceData = brep.Faces[index].FaceData?.ToString();
                if (faceData != null)
                {
                    // A new key is added if the face-data was not captured before.
                    m_FaceColorDict[faceData] = value;
                    if (clearMaterial)
                        m_FaceMaterialDict[faceData] = null;
                }
            }

            // The per-index slot is always updated too, so the index-based fallback stays
            // consistent with the dictionary.
            m_FaceColors[index] = value;
            if (clearMaterial)
                m_FaceMaterials[index] = null;
        }

        /// <summary>
        /// Gets the color for a specific face or sub-entity index.
        /// </summary>
        /// <returns>The color of the face, or null if none is defined.</returns>
        public Color? GetFaceColor(Entity ent, int index)
        {
            if (m_FaceColors == null)
                return null;

            if (index < 0 || index >= m_FaceColors.Length)
                throw new IndexOutOfRangeException();

            // The dictionary is preferred when the face has face-data stored in it. Otherwise the
            // per-index value is used.
            if (m_FaceColorDict != null && ent is BrepWithIDs brep)
            {
                string faceData = brep.Faces[index].FaceData?.ToString();
                if (faceData != null && m_FaceColorDict.TryGetValue(faceData, out Color? dictColor))
                    return dictColor;
            }

            // This is reached for entities without face-data, or for faces whose face-data is
            // null.
            return m_FaceColors[index];
        }

        /// <summary>
        /// Sets the material name for a specific face or sub-entity index.
        /// </summary>
        /// <param name="ent">The entity that matches this display info.</param>
        /// <param name="index">The linear per-face index (used as fallback).</param>
        /// <param name="matName">The material name to set.</param>
        /// <param name="clearColor">Whether to clear any face color.</param>
        public void SetFaceMaterial(Entity ent, int index, string matName, bool clearColor)
        {
            // The guard tests m_FaceColors, not m_FaceMaterials. The two arrays are always
            // allocated together with equal length.
            if (m_FaceColors == null)
                return;

            if (index < 0 || index >= m_FaceColors.Length)
                throw new IndexOutOfRangeException();

            // Check if we are dealing with a B-REP with stable Face-Data
            if (ent is BrepWithIDs brep)
            {
                string faceData = brep.Faces[index].FaceData?.ToString();
                if (faceData != null)
                {
                    // Writing the material can also clear the face color. Choosing a material then
                    // lets ApplyTo fall back to the material's diffuse color.
                    m_FaceMaterialDict[faceData] = matName;
                    if (clearColor)
                        m_FaceColorDict[faceData] = null;
                }
            }

            m_FaceMaterials[index] = matName;
            if (clearColor)
                m_FaceColors[index] = null;
        }

        /// <summary>
        /// Gets the material name for a specific face or sub-entity index.
        /// </summary>
        /// <returns>The material name of the face, or null if none is defined.</returns>
        public string GetFaceMaterial(Entity ent, int index)
        {
            // Returns null both when no face data exists and when the face simply has no material.
            if (m_FaceMaterials == null)
                return null;

            if (index < 0 || index >= m_FaceMaterials.Length)
                throw new IndexOutOfRangeException();

            // As in GetFaceColor, the face-data entry takes precedence over the per-index slot.
            if (m_FaceMaterialDict != null && ent is BrepWithIDs brep)
            {
                string faceData = brep.Faces[index].FaceData?.ToString();
                if (faceData != null && m_FaceMaterialDict.TryGetValue(faceData, out string dictMat))
                    return dictMat;
            }

            return m_FaceMaterials[index];
        }

        /// <summary>
        /// Determines whether any faces in the collection have an associated color.
        /// </summary>
        /// <returns>true if at least one face has a color assigned; otherwise, false.</returns>
        public bool HasAnyFaceColors()
        {
            // Only the per-index array is examined. Values that exist only in the dictionaries do
            // not count.
            if (m_FaceColors != null)
                return m_FaceColors.Any(c => c.HasValue);

            return false;
        }

        /// <summary>
        /// Determines whether any face has a material assigned.
        /// </summary>
        /// <returns>true if at least one face has a material assigned; otherwise, false.</returns>
        public bool HasAnyFaceMaterials()
        {
            // Empty strings count as no material, matching how serialization skips them.
            if (m_FaceMaterials != null)
                return m_FaceMaterials.Any(m => !string.IsNullOrEmpty(m));

            return false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityDisplayInfo"/> class by deserializing its state from the specified XML element.
        /// </summary>
        /// <param name="elmt">The XML element containing the serialized state of the <see cref="EntityDisplayInfo"/> instance to deserialize.
        /// Cannot be null.</param>
        public EntityDisplayInfo(XElement elmt)
        {
            // Each attribute falls back to the same default the parameterless constructor uses,
            // except Color.
            this.Visible              = elmt.BoolAttribute("Visible", true);
            this.MaterialName         = elmt.Attribute("MaterialName")?.Value;
            this.LineWeight           = elmt.FloatAttribute("LineWeight", 1);
            this.LineWeightMethod     = elmt.EnumAttribute<colorMethodType>("LineWeightMethod", colorMethodType.byEntity);
            // A missing Color attribute gives ARGB 0 here, not the LightSeaGreen property default.
            this.Color                = System.Drawing.Color.FromArgb(elmt.IntAttribute("Color", 0));
            this.ColorMethod          = elmt.EnumAttribute<colorMethodType>("ColorMethod", colorMethodType.byEntity);

            // Each face section is parsed on its own. A malformed section becomes null while the
            // rest of the element still loads.
            m_FaceColors              = FaceColorsFromElement(elmt, "FaceColors");
            m_FaceColorDict           = FaceColorDictFromElement(elmt, "FaceColorDict");
            m_FaceMaterials           = FaceMaterialsFromElement(elmt, "FaceMaterials");
            m_FaceMaterialDict        = FaceMaterialDictFromElement(elmt, "FaceMaterialDict");
        }

        /// <summary>
        /// Serializes the object's state to an XML element with the specified name.
        /// </summary>
        /// <param name="elmtName">The name to assign to the root XML element. Cannot be null or empty.</param>
        /// <returns>An XElement representing the current state of the object, using the specified element name.</returns>
        public XElement ConvertToXElement(string elmtName)
        {
            XElement entDisplayElmt = new XElement(elmtName);
            // Enums are written by name and Color as a signed ARGB integer, which matches what the
            // XElement reader parses back.
            entDisplayElmt.SetAttributeValue("Visible", this.Visible);
            entDisplayElmt.SetAttributeValue("MaterialName", this.MaterialName);
            entDisplayElmt.SetAttributeValue("LineWeight", this.LineWeight);
            entDisplayElmt.SetAttributeValue("LineWeightMethod", this.LineWeightMethod);
            entDisplayElmt.SetAttributeValue("Color", this.Color.ToArgb());
            entDisplayElmt.SetAttributeValue("ColorMethod", this.ColorMethod);

            // Sections that return null are omitted. On load, a missing element means no data of
            // that kind.
            XElement faceColorsElmt    = FaceColorsToXElement("FaceColors");
            XElement faceColorDictElmt = FaceColorDictToXElement("FaceColorDict");
            XElement faceMatsElmt      = FaceMaterialsToXElement("FaceMaterials");
            XElement faceMatDictElmt   = FaceMaterialDictToXElement("FaceMaterialDict");

            if (faceColorsElmt != null)
                entDisplayElmt.Add(faceColorsElmt);
            if (faceColorDictElmt != null)
                entDisplayElmt.Add(faceColorDictElmt);
            if (faceMatsElmt != null)
                entDisplayElmt.Add(faceMatsElmt);
            if (faceMatDictElmt != null)
                entDisplayElmt.Add(faceMatDictElmt);

            return entDisplayElmt;
        }

        /// <summary>
        /// Converts the collection of face colors to an XML element format.
        /// </summary>
        /// <returns>An XElement containing the serialized face color data, or null if face colors are not set.</returns>
        private XElement FaceColorsToXElement(string elmtName)
        {
            if (m_FaceColors != null)
            {
                // The face count is written first so loading restores the array length; only faces
                // with a color follow. Example: three faces with colors on faces 0 and 2 give
                // "3;0:-16777216;2:-1".
                string xmlValue = string.Format("{0}", m_FaceColors.Length);
                for (int i = 0; i < m_FaceColors.Length; i++)
                {
                    if (m_FaceColors[i].HasValue && m_FaceColors[i].HasValue)
                        xmlValue += string.Format(";{0}:{1}", i, m_FaceColors[i].Value.ToArgb());
                }

                if (xmlValue.Length > 0)
                    return new XElement(elmtName, xmlValue);
            }

            return null;
        }

        /// <summary>
        /// Retrieves the face color values from a specified XML element and converts them into an array of nullable
        /// colors.
        /// </summary>
        /// <remarks>The XML element is expected to follow a specific format. Each face's color should be
        /// represented as an integer token in the format "index:ARGB", where 'index' indicates the face index, and
        /// 'ARGB' is the integer representation of the color. The entire string should start with the total count of
        /// faces, separated by a semicolon, with each face's color details also separated by semicolons. For example,
        /// "2;0:-16777216;1:-8355712" represents two faces with their respective colors.</remarks>
        /// <param name="parent">The parent XML element containing the face color data.</param>
        /// <param name="elmtName">The name of the XML element within the parent that holds the color information.</param>
        /// <returns>An array of nullable colors representing the face colors, or null if the specified element is absent or cannot be parsed.</returns>
        private Color?[] FaceColorsFromElement(XElement parent, string elmtName)
        {
            XElement elmt = parent.Element(elmtName);
            if (elmt == null)
                return null;

            try
            {
                string[] tokens = elmt.Value.Split(new char[] { ';' });
                // The array length comes from the leading count. An index token beyond it throws
                // and the whole section loads as null.
                Color?[] colorMap = new Color?[int.Parse(tokens[0])];

                for (int i = 1; i < tokens.Length; i++)
                {
                    // A section holding only the count yields an array of nulls with that length.
                    string[] sizePair = tokens[i].Split(new char[] { ':' });
                    colorMap[int.Parse(sizePair[0])] = System.Drawing.Color.FromArgb(int.Parse(sizePair[1]));
                }

                return colorMap;
            }
            catch
            {
                Log.Warning("Failed to load face color data.");
                return null;
            }
        }

        /// <summary>
        /// Converts the dictionary of face colors to its XML element representation.
        /// </summary>
        /// <remarks>The resulting XElement encodes each key and associated color (if present) in a
        /// semicolon-delimited string format, where each color is serialized using its ARGB value. If the
        /// dictionary is empty, the method returns null.</remarks>
        /// <returns>An XElement containing a serialized string of face color data, or null if face color data is not available.</returns>
        private XElement FaceColorDictToXElement(string elmtName)
        {
            if (m_FaceColorDict != null)
            {
                string xmlValue = "";
                // Entries with a null color are still written, as "key#", so the key survives a
                // round trip and ApplyTo still clears that face.
                foreach (var kvp in m_FaceColorDict)
                {
                    if (kvp.Value.HasValue)
                    {
                        if (kvp.Value.HasValue)
                            xmlValue += string.Format("{0}#{1};", kvp.Key, kvp.Value.Value.ToArgb());
                    }
                    else
                    {
                        xmlValue += kvp.Key + "#;";
                    }
                }

                // The trailing separator is trimmed. Example: {"A": Red, "B": null} gives
                // "A#-65536;B#".
                if (xmlValue.Length > 0)
                    return new XElement(elmtName, xmlValue.TrimEnd(new char[] { ';' }));
            }

            return null;
        }

        /// <summary>
        /// Retrieves a dictionary of face colors from the specified XML element using the given element name.
        /// </summary>
        /// <remarks>An empty color value results in a null dictionary entry. Malformed data is logged
        /// as a warning and results in null.</remarks>
        /// <param name="parent">The parent XML element containing the face color data.</param>
        /// <param name="elmtName">The name of the child XML element that holds the serialized face color dictionary.</param>
        /// <returns>A dictionary mapping face identifiers to their corresponding colors. Returns null if the specified
        /// element is not found or cannot be parsed.</returns>
        private Dictionary<string, Color?> FaceColorDictFromElement(XElement parent, string elmtName)
        {
            XElement elmt = parent.Element(elmtName);
            if (elmt == null)
                return null;

            try
            {
                // An empty element value splits to one empty token, which has no '#' part. The
                // catch then turns it into null.
                string[] tokens = elmt.Value.Split(new char[] { ';' });
                Dictionary<string, Color?> colorDict = new Dictionary<string, Color?>();

                for (int i = 0; i < tokens.Length; i++)
                {
                    // The key is everything before the first '#', so a face-data string containing
                    // '#' or ';' will not parse back to the same key.
                    string[] sizePair = tokens[i].Split(new char[] { '#' });
                    if (sizePair[1].Length > 0)
                        colorDict[sizePair[0]] = System.Drawing.Color.FromArgb(int.Parse(sizePair[1]));
                    else
                        colorDict[sizePair[0]] = null;
                }

                return colorDict;
            }
            catch
            {
                Log.Warning("Failed to load face color dictionary data.");
                return null;
            }
        }

        /// <summary>
        /// Converts the face material information to an XML element for serialization.
        /// </summary>
        /// <returns>An XElement containing the serialized face material data, or null if face materials are not set.</returns>
        private XElement FaceMaterialsToXElement(string elmtName)
        {
            if (m_FaceMaterials != null)
            {
                // Same layout as face colors, with the material name in place of the ARGB value.
                // Example: "4;1:Steel" means four faces, and face 1 uses Steel.
                string xmlValue = string.Format("{0}", m_FaceMaterials.Length);
                for (int i = 0; i < m_FaceMaterials.Length; i++)
                {
                    if (!string.IsNullOrEmpty(m_FaceMaterials[i]))
                        xmlValue += string.Format(";{0}:{1}", i, m_FaceMaterials[i]);
                }

                if (xmlValue.Length > 0)
                    return new XElement(elmtName, xmlValue);
            }

            return null;
        }

        /// <summary>
        /// Retrieves the array of face material names from the specified XML element.
        /// </summary>
        /// <remarks>The XML element is expected to have a specific format: the first token indicates
        /// the number of faces, and each subsequent token is formatted as "index:MaterialName" to specify the material
        /// for each face. If the element is missing or cannot be parsed, null is returned.</remarks>
        /// <param name="parent">The parent XML element containing the face material information.</param>
        /// <param name="elmtName">The name of the XML element that holds the face material data.</param>
        /// <returns>An array of strings representing the material names for each face if the element is valid and properly
        /// formatted; otherwise, null.</returns>
        private string[] FaceMaterialsFromElement(XElement parent, string elmtName)
        {
            XElement elmt = parent.Element(elmtName);
            if (elmt == null)
                return null;

            try
            {
                string[] tokens = elmt.Value.Split(new char[] { ';' });
                // Faces not listed stay null, meaning no material. An empty name never round-trips
                // as empty.
                string[] matList = new string[int.Parse(tokens[0])];

                for (int i = 1; i < tokens.Length; i++)
                {
                    string[] sizePair = tokens[i].Split(new char[] { ':' });
                    // Only the text between the first and second ':' is taken as the name.
                    matList[int.Parse(sizePair[0])] = sizePair[1];
                }

                return matList;
            }
            catch
            {
                Log.Warning("Failed to load face material data.");
                return null;
            }
        }

        /// <summary>
        /// Converts the face material dictionary to its XML element representation for serialization.
        /// </summary>
        /// <remarks>The resulting XML element encodes each key-value pair in the dictionary, separated
        /// by semicolons and hash characters. If the dictionary is empty, the method returns null.</remarks>
        /// <returns>An XElement containing the serialized face material dictionary, or null if the dictionary is not set or
        /// empty.</returns>
        private XElement FaceMaterialDictToXElement(string elmtName)
        {
            if (m_FaceMaterialDict != null)
            {
                string xmlValue = "";
                foreach (var kvp in m_FaceMaterialDict)
                {
                    // Null and empty names are both written as "key#". On load they come back as
                    // null.
                    if (!string.IsNullOrEmpty(kvp.Value))
                        xmlValue += kvp.Key + "#" + kvp.Value + ";";
                    else
                        xmlValue += kvp.Key + "#;";
                }

                if (xmlValue.Length > 0)
                    return new XElement(elmtName, xmlValue.TrimEnd(new char[] { ';' }));
            }

            return null;
        }

        /// <summary>
        /// Retrieves a dictionary mapping face names to material names from the specified XML element.
        /// </summary>
        /// <remarks>An empty material value results in a null dictionary entry. The method logs a
        /// warning and returns null if the XML data is malformed.</remarks>
        /// <param name="parent">The parent XML element containing the face material dictionary.</param>
        /// <param name="elmtName">The name of the child XML element that holds the serialized face materials dictionary.</param>
        /// <returns>A dictionary containing face names as keys and their corresponding material names as values. If the
        /// specified element is not found, null is returned.</returns>
        private Dictionary<string, string> FaceMaterialDictFromElement(XElement parent, string elmtName)
        {
            XElement elmt = parent.Element(elmtName);
            if (elmt == null)
                return null;

            try
            {
                string[] tokens = elmt.Value.Split(new char[] { ';' });
                Dictionary<string, string> matDict = new Dictionary<string, string>();

                for (int i = 0; i < tokens.Length; i++)
                {
                    string[] sizePair = tokens[i].Split(new char[] { '#' });
                    // An empty value after '#' restores a null material. ApplyTo then clears the
                    // material on the matching face.
                    if (sizePair[1].Length > 0)
                        matDict[sizePair[0]] = sizePair[1];
                    else
                        matDict[sizePair[0]] = null;
                }

                return matDict;
            }
            catch
            {
                Log.Warning("Failed to load face material dictionary data.");
                return null;
            }
        }
    }
}
