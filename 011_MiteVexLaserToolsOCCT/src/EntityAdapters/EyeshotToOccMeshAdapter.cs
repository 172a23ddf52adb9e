/*
 * Turns each Eyeshot mesh into an OCC shell with one planar face per triangle and returns the
 * shapes in input order. Vertices are built once per mesh and shared by the triangle polygons.
 * When SewMesh is on, the faces are sewn so that neighbouring triangles share edges.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.BRep;
using OCC.BRepBuilderAPI;
using OCC.gp;
using OCC.Precision;
using OCC.TopoDS;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    public class EyeshotToOccMeshAdapter : EntityAdapter<devDept.Eyeshot.Entities.Mesh, TopoDS_Shape>
    {

        public override List<TopoDS_Shape> Transfer(bool force = false)
        {
             
            // A new list is built on every call, so no result is cached; null or empty input
            // returns it empty.
            ClientEntities= new List<TopoDS_Shape>();

            if (HostEntities==null || HostEntities.Count==0) return ClientEntities;

            foreach(var m in HostEntities)
            {
                ClientEntities.Add(ConvertMesh(m));
            }

            return ClientEntities;
        }
        /// <summary>
        /// Read by ConvertMesh for each mesh; false unless set.
        /// </summary>
        public bool SewMesh { get; set; }

        private TopoDS_Shape ConvertMesh(devDept.Eyeshot.Entities.Mesh m)
        {
            try
            {
                TopoDS_Shell shell = new TopoDS_Shell();

                BRep_Builder builder = new BRep_Builder();
                builder.MakeShell(ref shell);
                TopoDS_Shape shape = shell;

                // Create a TopoDS_Vertex for each point.
                gp_Pnt[] pArr = System.Array.ConvertAll<devDept.Geometry.Point3D, gp_Pnt>(m.Vertices, v => v.ToOccPoint());
                TopoDS_Vertex[] vArr = new TopoDS_Vertex[m.Vertices.Length];

                for (int i = 0; i < pArr.Length; i++)
                {
                    TopoDS_Vertex vertex = new TopoDS_Vertex();
                    builder.MakeVertex(ref vertex, pArr[i], Precision.Confusion());
                    vArr[i] = vertex;
                }

                foreach (devDept.Geometry.IndexTriangle t in m.Triangles)
                {
                    int[] tr = new int[] { t.V1, t.V2, t.V3 };
                    OCC.BRepBuilderAPI.BRepBuilderAPI_MakeFace f = null;
                    // The final true closes the polygon back to the first vertex, giving a
                    // three-edge wire. Triangle indices must lie within Vertices or the array
                    // access throws.
                    BRepBuilderAPI_MakePolygon wire = new BRepBuilderAPI_MakePolygon(vArr[t.V1], vArr[t.V2], vArr[t.V3], true);
                    // Triangles whose polygon cannot be built, such as ones with coincident
                    // points, are skipped rather than failing the whole mesh.
                    if (!wire.IsDone()) continue;
                    var shp = wire.Wire();
                    if (!shp.IsNull())
                    {
                        f = new BRepBuilderAPI_MakeFace(shp);

                        TopoDS_Shape s = shell;
                        if (f.IsDone())
                            builder.Add(ref s, f.Shape());


                    }
                }
                // Each triangle's polygon has its own edges, so without sewing adjacent faces
                // touch but stay unconnected.
                if (SewMesh)
                {

                    var sewing = new BRepBuilderAPI_Sewing();
                    sewing.Load(shape);
                    sewing.Perform();
                    var ss = sewing.SewedShape();
                    // A null sewn result leaves the unsewn shell as the output.
                    if (!ss.IsNull())
                        shape = ss;
                }
                return shape;
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

         
    }
}
