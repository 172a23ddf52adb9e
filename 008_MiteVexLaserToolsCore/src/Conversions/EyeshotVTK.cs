/*
 * Converts geometry between Eyeshot and VTK types: a 4x4 matrix to a Frame, VTK triangle polydata
 * to an Eyeshot Mesh and back, point sets to vertex-only polydata, and a point cloud to a
 * reconstructed surface. Each method builds a new target object and copies coordinates one at a
 * time. Native VTK buffers are read by copying them into managed arrays with Marshal.Copy.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Kitware.VTK;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MiteVex.LaserTools.Core.Conversions
{
    /// <summary>
    /// Helper methods to convert between Eyeshot and VTK data types.
    /// </summary>
    public static class EyeshotVTK
    {
        /// <summary>
        /// Convert a VTK 4x4 matrix to a <see cref="Frame"/>.
        /// </summary>
        /// <param name="mtx"></param>
        /// <returns></returns>
        public static Frame ToFrame(this vtkMatrix4x4 mtx)
        {
            // VTK stores the matrix as 16 row-major doubles, so m[r * 4 + c] is row r, column c.
            var ptr = mtx.GetData();
            double[] m = new double[16];
            Marshal.Copy(ptr, m, 0, 16);

            // Each axis is one column of the rotation part, and the origin is the last column. For
            // example, an identity matrix translated by (5, 2, 0) has m[3] = 5 and m[7] = 2, which
            // gives origin (5, 2, 0) and unit X, Y and Z axes.
            var x = new Vector3D(m[0], m[4], m[8]);
            var y = new Vector3D(m[1], m[5], m[9]);
            var z = new Vector3D(m[2], m[6], m[10]);

            return new Frame(new Point3D(m[3], m[7], m[11]), x, y, z, true);
        }

        /// <summary>
        /// Convert a vtkPolyData object to an Eyeshot mesh.
        /// </summary>
        /// <param name="vtkMesh"></param>
        /// <returns></returns>
        public static Mesh ToEyeshotMesh(this vtkPolyData vtkMesh)
        {
            var points = vtkMesh.GetPoints();
            var p3ds = new Point3D[points.GetNumberOfPoints()];

            double[] dest = new double[3];
            // One unmanaged buffer of three doubles is reused for every point. The finally block
            // frees it even if a read throws.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(double)) * 3);
            try
            {
                for (int i = 0; i < p3ds.Length; i++)
                {
                    points.GetPoint(i, ptr);
                    Marshal.Copy(ptr, dest, 0, dest.Length);
                    p3ds[i] = new Point3D(dest[0], dest[1], dest[2]);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }

            var polygons = vtkMesh.GetPolys();

            var ixTriangles = new List<IndexTriangle>();

            var iter = polygons.NewIterator();
            iter.GoToFirstCell();
            while (!iter.IsDoneWithTraversal())
            {
                var idList = iter.GetCurrentCell();
                // Only cells with exactly three ids become triangles, and other polygons are
                // skipped. A polydata made only of quads therefore gives a mesh with vertices and
                // no triangles. The 64-bit VTK ids are cast to int.
                if (idList.GetNumberOfIds() == 3)
                {
                    ixTriangles.Add(new IndexTriangle((int)idList.GetId(0), (int)idList.GetId(1), (int)idList.GetId(2)));
                }
                iter.GoToNextCell();
            }
            return new Mesh(p3ds, ixTriangles.ToArray());
        }

        /// <summary>
        /// Convert an Eyeshot mesh to a vtkPolyData.
        /// </summary>
        /// <param name="mesh"></param>
        /// <returns></returns>
        public static vtkPolyData ToVTKMesh(this Mesh mesh)
        {
            var vtkMesh = new vtkPolyData();

            var vtkPoints = new vtkPoints();
            vtkPoints.SetNumberOfPoints(mesh.Vertices.Length);
            for (int i = 0; i < mesh.Vertices.Length; i++)
            {
                // Points are written at the same index as in mesh.Vertices, so the triangle
                // indices V1..V3 below refer to the right VTK points unchanged.
                vtkPoints.SetPoint(i, mesh.Vertices[i].X, mesh.Vertices[i].Y, mesh.Vertices[i].Z);
            }
            vtkMesh.SetPoints(vtkPoints);
            var vtkTriangles = new vtkCellArray();
            vtkTriangles.SetNumberOfCells(mesh.Triangles.Length);
            for (int i = 0; i < mesh.Triangles.Length; i++)
            {
                var vtkTriangle = new vtkTriangle();
                vtkTriangle.GetPointIds().SetId(0, mesh.Triangles[i].V1);
                vtkTriangle.GetPointIds().SetId(1, mesh.Triangles[i].V2);
                vtkTriangle.GetPointIds().SetId(2, mesh.Triangles[i].V3);
                vtkTriangles.InsertNextCell(vtkTriangle);
            }
            vtkMesh.SetPolys(vtkTriangles);

            return vtkMesh;
        }

        public static vtkDataSet ToVTKPointCloud(this PointCloud pc)
        {
            var vtkPolyData = new vtkPolyData();

            var vtkPoints = new vtkPoints();
            vtkPoints.SetNumberOfPoints(pc.Vertices.Length);
            for (int i = 0; i < pc.Vertices.Length; i++)
            {
                vtkPoints.SetPoint(i, pc.Vertices[i].X, pc.Vertices[i].Y, pc.Vertices[i].Z);
            }

            // Each point gets its own single-point vertex cell. Without the Verts array the
            // polydata would hold points but no cells.
            vtkCellArray vertices = new vtkCellArray();
            vertices.SetNumberOfCells(pc.Vertices.Length);
            for (int i = 0; i < pc.Vertices.Length; i++)
            {
                var vtkVertex = new vtkVertex();
                vtkVertex.GetPointIds().SetId(0, i);
                vertices.InsertNextCell(vtkVertex);
            }

            vtkPolyData.SetPoints(vtkPoints);
            vtkPolyData.SetVerts(vertices);

            return vtkPolyData;
        }

        /// <summary>
        /// Does the same as the PointCloud overload, but for a plain point array.
        /// </summary>
        public static vtkDataSet ToVTKPointCloud(this Point3D[] pts)
        {
            var vtkPolyData = new vtkPolyData();

            var vtkPoints = new vtkPoints();
            vtkPoints.SetNumberOfPoints(pts.Length);
            for (int i = 0; i < pts.Length; i++)
            {
                vtkPoints.SetPoint(i, pts[i].X, pts[i].Y, pts[i].Z);
            }

            vtkCellArray vertices = new vtkCellArray();
            vertices.SetNumberOfCells(pts.Length);
            for (int i = 0; i < pts.Length; i++)
            {
                var vtkVertex = new vtkVertex();
                vtkVertex.GetPointIds().SetId(0, i);
                vertices.InsertNextCell(vtkVertex);
            }

            vtkPolyData.SetPoints(vtkPoints);
            vtkPolyData.SetVerts(vertices);

            return vtkPolyData;
        }

        public static vtkPolyData ToVTKSurface(this PointCloud pc)
        {
            vtkPolyData pd = new vtkPolyData();
            var vtkPoints = new vtkPoints();
            vtkPoints.SetNumberOfPoints(pc.Vertices.Length);
            for (int i = 0; i < pc.Vertices.Length; i++)
            {
                vtkPoints.SetPoint(i, pc.Vertices[i].X, pc.Vertices[i].Y, pc.Vertices[i].Z);
            }
            // Only points are set here, with no cells, because the reconstruction filter works
            // from the point positions alone.
            pd.SetPoints(vtkPoints);

            //now run a surface reconstruction on the mesh using the "vtkSurfaceReconstructionFilter" class
            vtkSurfaceReconstructionFilter reconstruction = new vtkSurfaceReconstructionFilter();
            reconstruction.SetInputData(pd);

            // here we have to run a contour filter to extract
            // the actual isosurface.
            vtkContourFilter cf = new vtkContourFilter();
            cf.SetInputConnection(reconstruction.GetOutputPort());

            // we want a single isosurface with a value of zero.
            cf.SetValue(0, 0.0);

            // Update runs the reconstruction and contour steps now, before their output is passed
            // on.
            cf.Update();

            vtkReverseSense reverse = new vtkReverseSense();
            reverse.SetInputConnection(cf.GetOutputPort());
            // Both the triangle winding and the normals of the contour output are flipped, so the
            // two stay consistent with each other.
            reverse.ReverseCellsOn();
            reverse.ReverseNormalsOn();
            reverse.Update();

            return reverse.GetOutput();
        }

        public static Mesh MeshFromPointCloud(Point3D[] points)
        {
            throw new NotImplementedException("Do not use this.");
        }
    }
}
