/*
 * Reads a Rhino .3dm file on a background worker and turns each object into an Eyeshot entity.
 * Breps go through Conversion and meshes are triangulated here. Each object's colour or material
 * is chosen from its colour source, and results are only gathered into ImportedMaterials and
 * ImportEntities during DoWork. WorkCompleted later moves them into the Design passed as
 * environment, materials first and then entities. DefaultColor should be set before the work runs,
 * since DoWork passes it as the fallback colour.
 */
namespace MiteVex.LaserTools.Rhino3DM
{
    using devDept;
    using devDept.Eyeshot;
    using devDept.Eyeshot.Control;
    using devDept.Eyeshot.Entities;
    using devDept.Eyeshot.Translators;
    using devDept.Geometry;
    using Rhino;
    using Rhino.DocObjects;
    using Rhino.FileIO;
    using Rhino.Geometry;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using Brep = devDept.Eyeshot.Entities.Brep;
    using Mesh = devDept.Eyeshot.Entities.Mesh;
    using Material = devDept.Eyeshot.Material;

    public class Rhino3dmReaderWorkUnit : WorkUnit
    {
        public static readonly double IMPORT_3DM_TRIM_TOL = 1e-3;

        public List<ICurve> TrimCurves = new List<ICurve>();

        public List<Material> ImportedMaterials = new List<Material>();

        public List<Entity> ImportEntities = new List<Entity>();

        public Rhino3dmReaderWorkUnit(String fn)
        {
            FileName = fn;
        }

        public Color DefaultColor { get; set; }

        public String FileName { get; set; }

        /// <summary>
        /// Exceptions from the read end the work without being rethrown; StopContinuousAnimation
        /// runs after success or failure alike.
        /// </summary>
        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                ReadRhino3dmFile(FileName, DefaultColor);

            }
            catch
            {
                return;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }

        }

        public void ReadRhino3dmFile(string path, Color defaultColor)
        {
            // Numbers the materials made from this file, so a file named part.3dm gives materials
            // part.3dm_1, part.3dm_2 and so on.
            Int32 surface = 1;
            var count = 0;
            try
            {
                TrimCurves = new List<ICurve>();
                File3dm r = File3dm.Read(path);
                foreach (File3dmObject rhObj in r.Objects)
                {
                    count++;
                    Color c;
                    Material mat = null;
                    Boolean setColor = false;
                    switch (rhObj.Attributes.ColorSource)
                    {
                        case ObjectColorSource.ColorFromLayer:
                            // First throws when no layer has the given index, which
                            // ends the whole read.
                            c = r.AllLayers.First(l => l.Index == rhObj.Attributes.LayerIndex).Color;
                            setColor = true;
                            break;
                        case ObjectColorSource.ColorFromObject:
                            c = rhObj.Attributes.ObjectColor;
                            setColor = true;
                            break;
                        case ObjectColorSource.ColorFromMaterial:
                            // A missing material falls back to the default colour and no Material
                            // is created.
                            Rhino.DocObjects.Material rhmat = r.AllMaterials.FirstOrDefault(m => m.MaterialIndex == rhObj.Attributes.MaterialIndex);
                            if (rhmat == null)
                            {
                                c = defaultColor;
                                setColor = true;
                                break;
                            }
                            c = rhmat.DiffuseColor;
                            mat = new Material(String.Format("{0}_{1}", Path.GetFileName(path), surface++));
                            // Rhino opacity (one minus transparency, 0 to 1) becomes the alpha byte,
                            // so 0.5 gives 127 through truncation.
                            mat.Diffuse = Color.FromArgb((int)((1 - rhmat.Transparency) * 255), c.R, c.G, c.B);
                            mat.Specular = rhmat.SpecularColor;
                            mat.Shininess = (float)rhmat.Shine;
                            mat.Ambient = rhmat.AmbientColor;
                            ImportedMaterials.Add(mat);
                            // From here on, c carries the material's diffuse colour including the
                            // alpha computed above.
                            c = mat.Diffuse;
                            break;
                        default:
                            c = defaultColor;
                            setColor = true;
                            break;
                    }
                    Rhino.Geometry.Brep rBrep = rhObj.Geometry as Rhino.Geometry.Brep;
                    if (rBrep != null)
                    {
                        Brep brp = null;
                        try
                        {
                            brp = Conversion.ToEyeshotBrep(rBrep);
                            // Only the material branch leaves setColor false with a material set,
                            // so only those Breps get MaterialName; every other Brep gets the
                            // colour c.
                            if (setColor || mat == null)
                            {
                                brp.Color = c;
                            }
                            else
                            {
                                brp.MaterialName = mat.Name;
                            }
                            ImportEntities.Add(brp);
                            // Skips the mesh check, since a Brep object cannot also be a mesh.
                            continue;
                        } catch (Exception ex)
                        {
                            // A Brep that fails to convert is dropped, and the remaining objects
                            // are still read.
                            continue;
                        }
                    }
                    Rhino.Geometry.Mesh msh = rhObj.Geometry as Rhino.Geometry.Mesh;
                    if (msh != null)
                    {
                        ImportEntities.Add(RhinoMeshToEyeshotMesh(msh, false));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Could not read all File3dmObject instances from file.", ex);
            }
        }

        /// <summary>
        /// Normals are copied in vertex order, so each triangle's normal indices equal its vertex
        /// indices. A quad A,B,C,D is split along A–C, so quad (0,1,2,3) gives triangles (0,1,2)
        /// and (0,2,3).
        /// </summary>
        public Mesh RhinoMeshToEyeshotMesh(Rhino.Geometry.Mesh rhinoMesh, Boolean flipYandZ = true)
        {
            Mesh d = new Mesh(Mesh.natureType.RichSmooth);

            List<Point3D> vertices = new List<Point3D>();
            for (int j = 0; j < rhinoMesh.Vertices.Count; j++)
            {
                Point3D p = new Point3D(rhinoMesh.Vertices[j].X, rhinoMesh.Vertices[j].Y, (double)rhinoMesh.Vertices[j].Z);
                vertices.Add(p);
            }
            List<Vector3D> normals;
            normals = rhinoMesh.Normals.Select(n => new Vector3D(n.X, n.Y, n.Z)).ToList();
            d.Vertices = vertices.ToArray();
            d.Normals = normals.ToArray();
            // Faces
            List<IndexTriangle> triangles = new List<IndexTriangle>();
            for (int j = 0; j < rhinoMesh.Faces.Count; j++)
            {
                var f = rhinoMesh.Faces[j];
                if (f.IsTriangle)
                {
                    var tri = new SmoothTriangle(f.A, f.B, f.C);
                    tri.N1 = f.A;
                    tri.N2 = f.B;
                    tri.N3 = f.C;
                    triangles.Add(tri);
                }
                else
                {
                    var tri = new SmoothTriangle(f.A, f.B, f.C);
                    tri.N1 = f.A;
                    tri.N2 = f.B;
                    tri.N3 = f.C;
                    triangles.Add(tri);
                    tri = new SmoothTriangle(f.A, f.C, f.D);
                    tri.N1 = f.A;
                    tri.N2 = f.C;
                    tri.N3 = f.D;
                    triangles.Add(tri);
                }
            }
            d.Triangles = triangles.ToArray();
            return d;
        }

        public override void WorkCompleted(Object environment)
        {
            base.WorkCompleted(environment);
            try
            {
                Design BUTTONSCANVAS = environment as Design;
                // Materials are added before the entities so that the names set on imported Breps
                // are already in the design's material list.
                foreach (Material mat in ImportedMaterials) 
                {
                    BUTTONSCANVAS.Materials.Add(mat);
                }
                var breps = new List<Brep>();

                foreach (Entity en in ImportEntities)
                {
                    BUTTONSCANVAS.Entities.Add(en);
                    Brep b = en as Brep;
                    if (b != null)
                    {
                        breps.Add(b);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
