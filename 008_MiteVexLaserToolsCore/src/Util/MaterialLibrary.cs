/*
 * Holds a named collection of Eyeshot materials. The library can be copied, written to and read
 * from a ".ltmtl" file through Eyeshot's WriteFile and ReadFile translators with the Materials
 * content type, seeded with Eyeshot's built-in material presets, or drawn as a sphere thumbnail.
 * Load takes the name from the file name and sets ReadOnly from the file's attribute, and Save
 * rebuilds the file name from Name. GenerateThumbnail sets up one hidden Design in a static field
 * on its first call and reuses it for every later call.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using System;
using System.Drawing;
using System.IO;

namespace MiteVex.LaserTools.Core.Util
{
    public class MaterialLibrary
    {
        #region Public Constructors

        /// <summary>
        /// Starts with an empty collection and ReadOnly left false.
        /// </summary>
        public MaterialLibrary()
        {
            Materials = new MaterialKeyedCollection();
        }
        /// <summary>
        /// Keeps the given collection instance itself, so changes made through either reference are
        /// seen by both.
        /// </summary>
        public MaterialLibrary(string name, MaterialKeyedCollection materials)
        {
            Materials = materials;
            Name = name;
        }

        #endregion Public Constructors

        #region Properties

        public string Name { get; set; }
        /// <summary>
        /// Getter-only, so the collection instance can't be replaced, only its contents changed.
        /// </summary>
        public MaterialKeyedCollection Materials { get; }
        public bool ReadOnly { get; private set; }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// With cloneMaterials false, both libraries share the same Material objects, so an edit to
        /// one shows in the other. The copy never carries over ReadOnly.
        /// </summary>
        public MaterialLibrary Copy(bool cloneMaterials)
        {
            var c = new MaterialLibrary() { Name = Name };

            foreach (Material mat in Materials)
            {
                if (cloneMaterials)
                    c.Materials.Add(mat.Clone() as Material);
                else
                    c.Materials.Add(mat);
            }
            return c;
        }

        public void Save(string libraryFolder)
        {
            try
            {
                // Name "Steel" with folder "C:\Lib" gives "C:\Lib\Steel.ltmtl".
                var materialPath = Path.Combine(libraryFolder, Name + ".ltmtl");
                // Only the materials collection is supplied, together with the Materials content
                // type, so only materials are written.
                var rf = new WriteFile(new WriteFileParams(null, null, null, Materials, null, null, devDept.Serialization.contentType.Materials), materialPath);
                rf.DoWork();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a general message, and the original error is kept
                // as the inner exception.
                throw new Exception("Error saving materials.",ex);
            }
        }

        #endregion Public Methods

        #region Statics

        public static MaterialLibrary Load(string filePath)
        {
            try
            {
               
                var file = new ReadFile(filePath, devDept.Serialization.contentType.Materials);
                file.DoWork();

                // The read-only flag is taken from the file's attributes after a successful read.
                var readOnly = File.GetAttributes(filePath).HasFlag(FileAttributes.ReadOnly);

                // The library name is the file name without its extension, so "C:\Lib\Steel.ltmtl"
                // becomes "Steel".
                return new MaterialLibrary(Path.GetFileNameWithoutExtension(filePath), file.Materials)
                {
                    ReadOnly = readOnly
                };
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading materials.", ex);
            }
        }

        public static MaterialLibrary CreateDefaultLibrary(string name)
        {
            // Adds 23 Eyeshot presets in a fixed order.
            var lib = new MaterialLibrary() { Name = name };
            //Materials with MaterialName property already set
            lib.Materials.Add(Material.Aluminium);
            lib.Materials.Add(Material.BlackRubber);
            lib.Materials.Add(Material.Brass);
            lib.Materials.Add(Material.Bronze);
            lib.Materials.Add(Material.Chrome);
            lib.Materials.Add(Material.Copper);
            lib.Materials.Add(Material.Emerald);
            lib.Materials.Add(Material.Gold);
            lib.Materials.Add(Material.Jade);
            lib.Materials.Add(Material.Magnesium);
            lib.Materials.Add(Material.Obsidian);
            lib.Materials.Add(Material.Pearl);
            lib.Materials.Add(Material.Pewter);
            lib.Materials.Add(Material.PolishedBronze);
            lib.Materials.Add(Material.PolishedCopper);
            lib.Materials.Add(Material.PolishedGold);
            lib.Materials.Add(Material.PolishedSilver);
            lib.Materials.Add(Material.Ruby);
            lib.Materials.Add(Material.Silver);
            lib.Materials.Add(Material.StainlessSteel);
            lib.Materials.Add(Material.StructuralSteel);
            lib.Materials.Add(Material.Titanium);
            lib.Materials.Add(Material.Turquoise);
            return lib;
        }


        /// <summary>
        /// Created on the first thumbnail request and kept for the whole process. Its only entity
        /// is the sphere that the first call adds.
        /// </summary>
        private static Design s_ThumbnailDesign;
        public static Image GenerateThumbnail(Material m, int thumbnailSize, Color backgroundColor)
        {
            devDept.Eyeshot.Entities.Mesh mesh = null;
            // The first call builds a hidden viewer with origin symbol, grid and axis icon turned
            // off. It uses a single-colour background and rendered mode with edges, has no
            // silhouettes or shadows, and shows an isometric view.
            if (s_ThumbnailDesign == null)
            {
                s_ThumbnailDesign = new Design();
                s_ThumbnailDesign.InitializeViewports();
                s_ThumbnailDesign.CreateControl();
                s_ThumbnailDesign.CreateGraphics();
                s_ThumbnailDesign.OriginSymbol.Visible = false;
                s_ThumbnailDesign.Grid.Visible = false;
                s_ThumbnailDesign.CoordinateSystemIcon.Visible = false;
                s_ThumbnailDesign.Background.StyleMode = devDept.Graphics.backgroundStyleType.SingleColor;
                s_ThumbnailDesign.ActiveViewport.DisplayMode = displayType.Rendered;
                s_ThumbnailDesign.Rendered.ShowEdges = true;
                s_ThumbnailDesign.Rendered.SilhouettesDrawingMode = silhouettesDrawingType.NoSilhouettes;
                s_ThumbnailDesign.Rendered.ShadowMode = devDept.Graphics.shadowType.NoShadows;
                s_ThumbnailDesign.SetView(viewType.Isometric);

                // A unit-radius sphere with 64 by 32 subdivisions is fine enough to show the
                // material's shading smoothly.
                mesh = devDept.Eyeshot.Entities.Mesh.CreateSphere(1, 64, 32, devDept.Eyeshot.Entities.Mesh.natureType.Plain);
                s_ThumbnailDesign.Entities.Add(mesh);
            }
            else
            {
                // Later calls reuse the sphere, relying on it being the first entity.
                mesh = s_ThumbnailDesign.Entities[0] as devDept.Eyeshot.Entities.Mesh;
            }

            // The previous material is detached and the design's material list emptied, so the
            // design holds only the current material.
            mesh.MaterialName = null;
            s_ThumbnailDesign.Materials.Clear();
            s_ThumbnailDesign.Materials.Add(m);
            
            // The material is applied by name, so it is found through the m just added to the
            // design's Materials.
            mesh.ApplyMaterial(m.Name, devDept.Geometry.textureMappingType.Planar);
            // The mesh is recompiled and the entities regenerated so that the new material is used
            // when drawing.
            mesh.Compile(new CompileParams(s_ThumbnailDesign));

            s_ThumbnailDesign.Entities.Regen();
            // The square control size and ZoomFit make the sphere fill the image before it is
            // captured at the requested size and background colour.
            s_ThumbnailDesign.Size = new Size(thumbnailSize, thumbnailSize);
            s_ThumbnailDesign.ZoomFit();
            return s_ThumbnailDesign.ActiveViewport.GetThumbnail(thumbnailSize, backgroundColor);
        }
        #endregion
    }
}
