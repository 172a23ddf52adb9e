using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Eyeshot = devDept.Eyeshot;

using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Core.EntityProperties
{
    /// <summary>
    /// Provides utility methods for setting color, transparency and texture properties on entities displayed in a 3D
    /// viewer.
    /// </summary>
    /// <remarks>This static class contains methods to handle the application of colors and textures to
    /// different types of geometric entities, including B-rep and mesh objects.</remarks>
    ///
    public static class PropertyUtil
    {
        /// <summary>
        /// Applies the specified color to the entire B-rep solid, clearing any individual face colors, and updates material and
        /// color properties accordingly.
        /// </summary>
        /// <param name="solid">The B-rep solid to which the color will be applied. Cannot be null.</param>
        /// <param name="color">The color to set for the B-rep solid.</param>
        /// <param name="removeMaterial">Set to true to remove the material associated with the entity.</param>
        public static void SetBrepColor(
                    Eyeshot.Entities.Brep solid, 
                    System.Drawing.Color color,
                    bool removeMaterial)
        {
            // Face colors are cleared first so the solid's own color shows on every face.
            foreach (Eyeshot.Entities.Brep.Face face in solid.Faces)
                face.Color = null;

            solid.Color = color;
            if (removeMaterial)
                solid.MaterialName = null;
            // byEntity makes the new color take effect instead of a layer or material color. The
            // regen is needed because color changes alone do not rebuild the rendered solid.
            solid.ColorMethod = Eyeshot.Entities.colorMethodType.byEntity;
            solid.RegenMode = Eyeshot.Entities.regenType.RegenAndCompile;
        }

        /// <summary>
        /// Sets the color properties of the specified entity.
        /// </summary>
        /// <remarks>This method adjusts the entity's color properties according to its type. It handles
        /// BREP and mesh entities separately. If the entity is not one of these types, it sets the color directly
        /// and uses the by-entity color method.</remarks>
        /// <param name="ent">The entity to modify.</param>
        /// <param name="color">The new color to assign to the entity.</param>
        /// <param name="RemoveMaterial">Set to true remove any material settings applied to the entity</param>
        public static void SetColorProperties(Eyeshot.Entities.Entity ent, System.Drawing.Color color, bool RemoveMaterial)
        {
            // Brep and Mesh are checked before the general case. Other entities keep their
            // material, because RemoveMaterial is not applied to them.
            if (ent is Eyeshot.Entities.Brep)
                SetBrepColor(ent as Eyeshot.Entities.Brep, color, RemoveMaterial);
            else if (ent is Eyeshot.Entities.Mesh)
                SetMeshColor(ent as Eyeshot.Entities.Mesh, color, RemoveMaterial);
            else
            {
                ent.Color = color;
                ent.ColorMethod = Eyeshot.Entities.colorMethodType.byEntity;
            }
        }

        /// <summary>
        /// Sets the transparency level for all entities in the specified viewport.
        /// </summary>
        /// <param name="viewPort">The viewport containing entities to modify. Cannot be null.</param>
        /// <param name="value">The transparency value to apply, typically ranging from 0 (fully transparent) to 255 (fully opaque).</param>
        public static void SetEntitiesTransparency(DocumentModel viewPort, int value)
        {
            // Only top-level entities are visited here. Block contents are reached through the
            // recursion for block references.
            foreach (Eyeshot.Entities.Entity ent in viewPort.Entities)
                SetEntityTransparency(viewPort, ent, value);
        }

        /// <summary>
        /// Sets the color and color rendering method for the specified mesh element.
        /// </summary>
        /// <param name="mesh">The mesh element to modify. Must not be null.</param>
        /// <param name="color">The color to assign to the mesh element.</param>
        /// <param name="removeMaterial">Set to true to remove any material settings applied to the entity.</param>
        public static void SetMeshColor(Eyeshot.Entities.Mesh mesh, System.Drawing.Color color, bool removeMaterial)
        {
            mesh.Color = color;
            mesh.ColorMethod = Eyeshot.Entities.colorMethodType.byEntity;
            // Only the mesh color is set; no regen mode is forced here, unlike for B-reps.
            if (removeMaterial)
                mesh.MaterialName = null;
        }


        /// <summary>
        /// Applies a specified material and texture mapping properties to the given entity within a 2D/3D design viewport.
        /// </summary>
        /// <remarks>For B-rep entities this method sets the material's diffuse color and assigns the
        /// material by name; for Mesh entities it applies the material with cubic texture mapping. Other entity
        /// types are left unchanged.</remarks>
        /// <param name="ent">The entity to which the material will be applied. Only Brep and Mesh entities are affected.</param>
        /// <param name="material">The material to apply, which includes properties such as color and texture.</param>
        /// <param name="viewPort">The viewport context in which the material will be applied.</param>
        /// <param name="transparencyValue">The alpha value used for the material's diffuse color on B-rep entities.</param>
        public static void SetTextureProperties(Eyeshot.Entities.Entity ent, Eyeshot.Material material, 
                                                Eyeshot.Control.Design viewPort, int transparencyValue = 255)
        {
            if (ent is Eyeshot.Entities.Brep)
            {
                // The material object itself is changed, so every entity sharing this material
                // picks up the new diffuse color. Its color becomes white, and only the alpha
                // comes from the argument.
                material.Diffuse = Color.FromArgb(transparencyValue, Color.White);
                (ent as Eyeshot.Entities.Brep).MaterialName = material.Name;
                return;
            }
            else if (ent is Eyeshot.Entities.Mesh)
            {
                (ent as Eyeshot.Entities.Mesh).ApplyMaterial(material.Name, devDept.Geometry.textureMappingType.Cubic, 
                                                            1, 1);
                return;
            }
        }

        /// <summary>
        /// Sets the transparency level of an entity by updating its color or material properties.
        /// </summary>
        /// <remarks>For Brep, Mesh, Solid, and Surface entities, transparency is controlled through
        /// their materials, or through their color when no material is assigned. For BlockReference entities,
        /// transparency is applied recursively to all entities within the referenced block.</remarks>
        /// <param name="viewPort">The viewport containing the entity and its associated materials or blocks.</param>
        /// <param name="ent">The entity whose transparency is to be set. Must not be null.</param>
        /// <param name="value">The transparency value to apply, typically an integer where higher values indicate greater opacity.</param>
        private static void SetEntityTransparency(DocumentModel viewPort, Eyeshot.Entities.Entity ent, int value)
        {
            if (ent is Eyeshot.Entities.Brep ||
                ent is Eyeshot.Entities.Mesh ||
                 ent is Eyeshot.Entities.Solid ||
                ent is Eyeshot.Entities.Surface)
            {
                // With a material, transparency goes onto the material's diffuse color. Without
                // one, only the alpha of the entity's own color changes.
                if (ent.MaterialName != null)
                {
                    Eyeshot.Material mat;
                    // A material name not found in the model leaves the entity unchanged.
                    viewPort.Materials.TryGetValue(ent.MaterialName, out mat);
                    if (mat != null)
                    {
                        // The diffuse color becomes white with the new alpha, replacing the
                        // material's previous diffuse color for every entity that uses it.
                        // Color.FromArgb throws if the value is outside 0 to 255.
                        mat.Diffuse = Color.FromArgb(value, Color.White);

                        // Meshes reapply the material so the changed diffuse color takes effect on
                        // them.
                        if (ent is Eyeshot.Entities.Mesh)
                        {
                            (ent as Eyeshot.Entities.Mesh).ApplyMaterial(mat.Name, devDept.Geometry.textureMappingType.Cubic, 1, 1);
                        }
                    }
                }
                else
                {
                    // Example: with value 128, an opaque red entity becomes ARGB (128, 255, 0, 0)
                    // and keeps its RGB.
                    ent.Color = Color.FromArgb(value, ent.Color);
                }
            }
            else if (ent is Eyeshot.Entities.BlockReference)
            {
                Eyeshot.Entities.BlockReference block = (ent as Eyeshot.Entities.BlockReference);
                try
                {
                    // The recursion reaches nested block references too. Any exception, such as a
                    // block name missing from Blocks, is swallowed, so that block's remaining
                    // entities are skipped.
                    foreach (Eyeshot.Entities.Entity innerEnt in viewPort.Blocks[block.BlockName].Entities)
                        SetEntityTransparency(viewPort, innerEnt, value);
                }
                catch (Exception) { }
            }
        }
    }

}
