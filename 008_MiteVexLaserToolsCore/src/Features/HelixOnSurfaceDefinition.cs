/*
 * Builds a helix curve that winds around an axis line from a start vertex to an end vertex,
 * optionally passing through extra control vertices, and interpolates it as a cubic spline.
 * Compute refreshes dirty inputs, then BuildHelixVertices expresses every vertex as radius, angle
 * and height in a frame built from the axis and the start vertex, applies per-vertex and global
 * offsets, sorts by height and adds extensions, and BuildCurve samples and interpolates the
 * result. m_ControlVertices and m_ControlVertexOffsets are parallel lists that are always added to
 * and removed from together. m_HelixVertexToSourceVertex links each control vertex from the latest
 * build back to its index in those lists, and the offset setters, CanDelete and the vertex-based
 * remove all depend on it. The class also copies and clones itself and reads and writes itself as
 * XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using Point3D = devDept.Geometry.Point3D;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.Features
{

   #region Helff feature Definition

   public class HelixOnSurfaceDefinition : AHelixDefinition
   {
      private int m_Revolutions;
      private double m_MaxAngleStepDeg;
      private double m_RadiusOffset;
      private double m_HeightOffset;
      private double m_StartExtension;
      private double m_EndExtension;
      private VertexReference m_StartVertex;
      private VertexReference m_EndVertex;
      private List<VertexReference> m_ControlVertices;   // List of vertex references
      /// <summary>
      /// Index i here belongs to m_ControlVertices[i]. At build time X is added to the radius, Y is
      /// multiplied by 2π and added to the angle, and Z is added to the height.
      /// </summary>
      private List<Vector3D> m_ControlVertexOffsets;     // Radius, REV, Height - MeshVertex Offsets
      private Frame m_HelixFrame;
      private List<HelixVertex> m_HelixVertices;
      /// <summary>
      /// Keys are the HelixVertex objects made for control vertices in the last build. Start, end
      /// and extension vertices are never keys. Values are indices into m_ControlVertices and
      /// m_ControlVertexOffsets.
      /// </summary>
      private Dictionary<HelixVertex, int> m_HelixVertexToSourceVertex;

      /// <summary>
      /// Defaults are one extra revolution, a 10 degree sampling step and counter-clockwise
      /// winding, with no axis or endpoints set yet.
      /// </summary>
      public HelixOnSurfaceDefinition()
      {
         this.m_ControlVertices = new List<VertexReference>();
         this.m_ControlVertexOffsets = new List<Vector3D>();
         this.m_HelixVertices = new List<HelixVertex>();
         this.m_HelixVertexToSourceVertex = new Dictionary<HelixVertex, int>();
         Axis = null;
         StartVertex = null;
         EndVertex = null;
         m_Revolutions = 1;
         MaxAngleStepDeg = 10;
         Clockwise = false;
      }
      public HelixOnSurfaceDefinition(HelixOnSurfaceDefinition other) : base(other)
      {
         this.m_ControlVertices = other.m_ControlVertices.ConvertAll<VertexReference>(cv => new VertexReference(cv));
         // Offsets are copied only when their count matches the control vertices. Otherwise they
         // are dropped, and the padding loop below fills in zero vectors so the two lists stay
         // parallel.
         if ((other.m_ControlVertexOffsets != null) && (other.m_ControlVertexOffsets.Count == m_ControlVertices.Count))
         {
            this.m_ControlVertexOffsets = other.m_ControlVertexOffsets.ConvertAll<Vector3D>(o => o.Copy());
         }
         else
         {
            this.m_ControlVertexOffsets = new List<Vector3D>();
         }
         for (int i = m_ControlVertexOffsets.Count; i < m_ControlVertices.Count; i++)
         {
            this.m_ControlVertexOffsets.Add(new Vector3D());
         }
         this.m_HelixVertices = new List<HelixVertex>();
         this.m_HelixVertexToSourceVertex = new Dictionary<HelixVertex, int>();
         // Each helix vertex is deep-copied, and its map entry is re-added under the copy, so
         // lookups on this instance work against its own vertices rather than the source's.
         for (int i = 0; i < other.m_HelixVertices.Count; ++i)
         {
            var newHelixVertex = new HelixVertex(other.m_HelixVertices[i]);

            int srcIndex;
            if (other.m_HelixVertexToSourceVertex.TryGetValue(other.m_HelixVertices[i], out srcIndex))
            {
               m_HelixVertexToSourceVertex.Add(newHelixVertex, srcIndex);
            }
            this.m_HelixVertices.Add(newHelixVertex);
         }
         this.m_HelixFrame = other.m_HelixFrame?.Copy();
         this.m_StartVertex = other.StartVertex != null ? new VertexReference(other.StartVertex) : null;
         this.m_EndVertex = other.EndVertex != null ? new VertexReference(other.EndVertex) : null;
         this.m_Revolutions = other.m_Revolutions;
         this.m_MaxAngleStepDeg = other.MaxAngleStepDeg;
         this.m_RadiusOffset = other.m_RadiusOffset;
         this.m_HeightOffset = other.m_HeightOffset;
         this.m_StartExtension = other.m_StartExtension;
         this.m_EndExtension = other.m_EndExtension;
         // Marks the copy dirty so it rebuilds its vertices and curve before use.
         Dirty.Value = true;
      }

      /// <summary>
      /// Lists Axis, start and end only when set, then every control vertex, as the inputs this
      /// definition depends on.
      /// </summary>
      public override IEnumerable<IHaveDirtyFlag> Inputs
      {
         get
         {
            List<IHaveDirtyFlag> result = new List<IHaveDirtyFlag>();
            if (Axis != null) result.Add(Axis);
            if (m_StartVertex != null) result.Add(m_StartVertex);
            if (m_EndVertex != null) result.Add(m_EndVertex);
            result.AddRange(m_ControlVertices);
            return result;
         }
      }

      /// <summary>
      /// Returns the stored HelixVertex objects from the last build in a new array, including
      /// start, end and any extension vertices. HelixVertices, by contrast, hands out a copy of
      /// each one.
      /// </summary>
      public HelixVertex[] ControlVertices
      {
         get
         {
            if ((m_HelixVertices == null) || (m_HelixVertices.Count == 0))
               return new HelixVertex[0];

            return m_HelixVertices.ToArray();
         }
      }

      public VertexReference EndVertex
      {
         get { return m_EndVertex; }
         // A new end vertex must share the start vertex's parent. The dirty-flag subscription
         // moves from the old reference to the new one, and the definition is marked dirty only
         // when the reference actually changes.
         set
         {
            if ((value != null) && (m_StartVertex != null) && !m_StartVertex.SameParent(value))
            {
               throw new ArgumentException("Both start and end vertex must refer to the same parent");
            }
            if (m_EndVertex != value)
            {
               UnregisterVertexEvents(m_EndVertex);
               m_EndVertex = value;
               RegisterVertexEvents(m_EndVertex);
               Dirty.Value = true;
            }
         }
      }

      public VertexReference StartVertex
      {
         get { return m_StartVertex; }
         set
         {
            // This mirrors the EndVertex setter: the parent check runs against the current end
            // vertex.
            if ((value != null) && (m_EndVertex != null) && !m_EndVertex.SameParent(value))
            {
               throw new ArgumentException("Both start and end vertex must refer to the same parent");
            }
            if (m_StartVertex != value)
            {
               UnregisterVertexEvents(m_StartVertex);
               m_StartVertex = value;
               RegisterVertexEvents(m_StartVertex);
               Dirty.Value = true;
            }
         }
      }

      public int Revolutions
      {
         get { return m_Revolutions; }
         set
         {
            if (m_Revolutions != value)
            {
               m_Revolutions = value;
               Dirty.Value = true;
            }
         }
      }

      public double MaxAngleStepDeg
      {
         get { return m_MaxAngleStepDeg; }
         set
         {
            // Changes of 0.01 or less are ignored. For example, setting 10.005 when the value is
            // 10 keeps 10 and leaves Dirty untouched. The extension setters below use a finer
            // 0.001 threshold.
            if (Math.Abs(m_MaxAngleStepDeg - value) > 0.01)
            {
               m_MaxAngleStepDeg = value;
               Dirty.Value = true;
            }
         }
      }

      public double RadiusOffset
      {
         get { return m_RadiusOffset; }
         set
         {
            if (Math.Abs(m_RadiusOffset - value) > 0.01)
            {
               m_RadiusOffset = value;
               Dirty.Value = true;
            }
         }
      }

      public double HeightOffset
      {
         get { return m_HeightOffset; }
         set
         {
            if (Math.Abs(m_HeightOffset - value) > 0.01)
            {
               m_HeightOffset = value;
               Dirty.Value = true;
            }
         }
      }

      public double StartExtension
      {
         get { return m_StartExtension; }
         set
         {
            if (Math.Abs(m_StartExtension - value) > 0.001)
            {
               m_StartExtension = value;
               Dirty.Value = true;
            }
         }
      }

      public double EndExtension
      {
         get { return m_EndExtension; }
         set
         {
            if (Math.Abs(m_EndExtension - value) > 0.001)
            {
               m_EndExtension = value;
               Dirty.Value = true;
            }
         }
      }

      /// <summary>
      /// m_HelixFrame is assigned only by BuildHelixVertices or the copy constructor, so read this
      /// after a build. Callers get a copy, not the stored frame.
      /// </summary>
      public override Frame HelixFrame
      {
         get => m_HelixFrame.Copy();
      }

      public override List<HelixVertex> HelixVertices
      {
         get => m_HelixVertices?.ConvertAll<HelixVertex>(hv => new HelixVertex(hv));
      }

      /// <summary>
      /// Raised at the end of every BuildHelixVertices call, whether the build succeeds, is missing
      /// inputs, or aborts on a height check.
      /// </summary>
      public event EventHandler VerticesChanged;


      public Vector3D GetVertexOffsetValues(HelixVertex vtx)
      {
         int offsetIndex;
         // Only control vertices from the last build are found. Passing the start or end vertex,
         // or a vertex from an older build, throws.
         if (!m_HelixVertexToSourceVertex.TryGetValue(vtx, out offsetIndex))
         {
            throw new ArgumentException("Vertex is not part of feature definition.", nameof(vtx));
         }

         return m_ControlVertexOffsets[offsetIndex].Copy();
      }

      /// <summary>
      /// The offset is written straight into the stored vector. Nothing here marks the definition
      /// dirty, so the value takes effect the next time BuildHelixVertices runs.
      /// </summary>
      public void SetVertexRadiusOffset(HelixVertex vtx, double offset)
      {
         int offsetIndex;
         if (!m_HelixVertexToSourceVertex.TryGetValue(vtx, out offsetIndex))
         {
            throw new ArgumentException("Vertex is not part of feature definition.", nameof(vtx));
         }
         m_ControlVertexOffsets[offsetIndex].X = offset;
      }
      /// <summary>
      /// The rotation offset counts whole turns. A value of 1 adds 2π to this vertex's angle at
      /// build time.
      /// </summary>
      public void SetVertexRotationOffset(HelixVertex vtx, int offset)
      {
         int offsetIndex;
         if (!m_HelixVertexToSourceVertex.TryGetValue(vtx, out offsetIndex))
         {
            throw new ArgumentException("Vertex is not part of feature definition.", nameof(vtx));
         }
         m_ControlVertexOffsets[offsetIndex].Y = offset;
      }

      public void SetVertexHeightOffset(HelixVertex vtx, double offset)
      {
         int offsetIndex;
         if (!m_HelixVertexToSourceVertex.TryGetValue(vtx, out offsetIndex))
         {
            throw new ArgumentException("Vertex is not part of feature definition.", nameof(vtx));
         }
         m_ControlVertexOffsets[offsetIndex].Z = offset;
      }

      public override object Clone()
      {
         return new HelixOnSurfaceDefinition(this);
      }

      /// <summary>
      /// Inputs are validated and refreshed here as well as inside BuildHelixVertices.
      /// </summary>
      public override Curve Compute()
      {
         if ((Axis == null) || (StartVertex == null) || (EndVertex == null))
         {
            throw new InvalidOperationException("Axis, Start and End Vertex must be defined");
         }

         // validate the input vertices 
         if (StartVertex.Dirty != null && StartVertex.Dirty)
            StartVertex.Compute();

         if (EndVertex.Dirty != null && EndVertex.Dirty)
            EndVertex.Compute();

         if (Axis.Dirty != null && Axis.Dirty)
            Axis.Compute();


         BuildHelixVertices();
         // The boolean from BuildHelixVertices is not checked. On failure the vertex list is
         // empty, so BuildCurve returns null.
         return BuildCurve();
      }


      private Curve BuildCurve()
      {
         // At least two vertices are needed to interpolate; otherwise there is no curve. The
         // points are sampled so that neighbouring samples differ by at most MaxAngleStepDeg of
         // angle.
         if (this.m_HelixVertices == null || this.m_HelixVertices.Count < 2)
         {
            return null;
         }
         var points = HelixVertex.BuildInterpolationPoints(m_HelixVertices, m_HelixFrame, MaxAngleStepDeg);

         return Curve.CubicSplineInterpolation(points);
      }

      /// <summary>
      ///   Build the helix vertices based on the defined helix, start and end vertices
      /// </summary>
      private bool BuildHelixVertices()
      {
         // Clearing first means that any early return leaves no stale vertices or map entries from
         // the previous build.
         this.m_HelixVertexToSourceVertex.Clear();
         this.m_HelixVertices.Clear();

         if ((Axis == null) || (StartVertex == null) || (EndVertex == null))
         {
            VerticesChanged?.Invoke(this, EventArgs.Empty);
            return false;
         }


         // validate the input vertices 
         if (StartVertex.Dirty != null && StartVertex.Dirty)
            StartVertex.Compute();

         if (EndVertex.Dirty != null && EndVertex.Dirty)
            EndVertex.Compute();

         if (Axis.Dirty != null && Axis.Dirty)
            Axis.Compute();

         // Only the first entity of the axis feature is used, and it is read as a line.
         Line axis = Axis.Entities.GetEntityByIndex(0) as Line;

         // calculate the frame
         axis.Project(StartVertex.Position, out double dpc);
         var axisRefPoint = axis.PointAt(dpc);
         m_HelixFrame = Frame.FromXZAxes(axisRefPoint, new Vector3D(axisRefPoint, StartVertex.Position), Axis.Dir);

         // internally use Position (RO coordinate) for the internal formulas
         HelixVertex hvStart = new HelixVertex(StartVertex.Position, HelixVertex.GetRadiusAngleAndHeight(StartVertex.Position, m_HelixFrame, Clockwise));
         // The two loops bring the start angle into the range -π to π.
         while (hvStart.Angle > Math.PI)
         {
            hvStart.RadiusAngleHeight.Y -= 2.0 * Math.PI;
         }
         while (hvStart.Angle < -Math.PI)
         {
            hvStart.RadiusAngleHeight.Y += 2.0 * Math.PI;
         }

         Point3D pEnd = HelixVertex.GetRadiusAngleAndHeight(EndVertex.Position, m_HelixFrame, Clockwise);
         // The end angle is first moved to within π of the start angle. Then Revolutions full
         // turns are added in the winding direction. Example: start angle 0 and a raw end angle of
         // 3π/2 wrap to -π/2; with one counter-clockwise revolution that becomes 3π/2, and
         // clockwise it becomes -5π/2.
         while (pEnd.Y > hvStart.Angle + Math.PI)
         {
            pEnd.Y -= 2.0 * Math.PI;
         }
         while (pEnd.Y < hvStart.Angle - Math.PI)
         {
            pEnd.Y += 2.0 * Math.PI;
         }
         if(Clockwise)
            pEnd.Y -= Revolutions * 2 * Math.PI;
         else
            pEnd.Y += Revolutions * 2 * Math.PI;
         HelixVertex hvEnd = new HelixVertex(EndVertex.Position, pEnd);

         // The ordered list is start, then the control vertices, then end. This lets index i-1
         // address the parallel control lists.
         List<VertexReference> vertexReferences = m_ControlVertices.ToList();
         vertexReferences.Add(EndVertex);
         vertexReferences.Insert(0, StartVertex);
         for (int i = 0; i < vertexReferences.Count; ++i)
         {
            if (vertexReferences[i].Dirty != null && vertexReferences[i].Dirty)
               vertexReferences[i].Compute();

            // Each vertex is expressed in the helix frame relative to hvStart and hvEnd in the
            // chosen winding direction.
            HelixVertex newHelixVtx = new HelixVertex(vertexReferences[i].Position, m_HelixFrame, hvStart, hvEnd, Clockwise);
            // abort if a vertex is outside of the height range
            if ((newHelixVtx.Height < -0.001) || (newHelixVtx.Height > hvEnd.Height+0.001))
            {
               this.m_HelixVertexToSourceVertex.Clear();
               this.m_HelixVertices.Clear();
               VerticesChanged?.Invoke(this, EventArgs.Empty);
               return false;
            }
            // Only control vertices, not the endpoints, are mapped and offset. The map entry is
            // added before the offsets are applied.
            if (i > 0 && i < vertexReferences.Count - 1)
            {
               m_HelixVertexToSourceVertex.Add(newHelixVtx, i - 1);
               // apply offset to radius, angle and height
               Vector3D offset = m_ControlVertexOffsets[i - 1];
               newHelixVtx.Radius += offset.X;
               newHelixVtx.Angle += offset.Y * 2 * Math.PI;
               newHelixVtx.Height += offset.Z;
            }
            m_HelixVertices.Add(newHelixVtx);
         }
         // Sorting happens after the offsets are applied, so a height offset can move a control
         // vertex before or after its neighbours along the axis.
         m_HelixVertices.Sort((a, b) => a.Height.CompareTo(b.Height));

         if (m_HelixVertices.Count > 1)
         {
            // StartExtension is given in degrees. It extends the helix backwards by that angle,
            // continuing the height-per-angle slope of the first segment. Example: 90 degrees with
            // the first two vertices at angles 0 and 2π and heights 0 and 10 gives a new vertex at
            // angle -π/2 and height -2.5. Clockwise winding negates the angle so the extension
            // still runs against the winding.
            if (StartExtension > 0)
            {
               var offsAngle = StartExtension / 180.0 * Math.PI;
               if (Clockwise)
               {
                  offsAngle = -offsAngle;
               }
               HelixVertex first = new HelixVertex(m_HelixVertices.First());
               var slope = (m_HelixVertices[1].Height - m_HelixVertices[0].Height) / (m_HelixVertices[1].Angle - m_HelixVertices[0].Angle);
               first.RadiusAngleHeight.Y -= offsAngle;
               first.RadiusAngleHeight.Z -= slope * offsAngle;
               m_HelixVertices.Insert(0, first);
            }
            // This is the same as the start extension, but it runs forward from the last vertex
            // along the slope of the final segment.
            if (EndExtension > 0)
            {
               var offsAngle = EndExtension / 180.0 * Math.PI;
               if (Clockwise)
               {
                  offsAngle = -offsAngle;
               }
               HelixVertex last = new HelixVertex(m_HelixVertices.Last());
               var slope = (m_HelixVertices[m_HelixVertices.Count-1].Height - m_HelixVertices[m_HelixVertices.Count - 2].Height) / (m_HelixVertices[m_HelixVertices.Count - 1].Angle - m_HelixVertices[m_HelixVertices.Count - 2].Angle);
               last.RadiusAngleHeight.Y += offsAngle;
               last.RadiusAngleHeight.Z += slope * offsAngle;
               m_HelixVertices.Add(last);
            }
         }

         // The global radius and height offsets are applied last, so they shift every vertex,
         // including the extension vertices, equally.
         foreach (var v in m_HelixVertices)
         {
            v.RadiusAngleHeight.X += RadiusOffset;
            v.RadiusAngleHeight.Z += HeightOffset;
         }

         VerticesChanged?.Invoke(this, EventArgs.Empty);
         return true;
      }


      /// <summary>
      ///   Adds a new control point to the helix definition
      /// </summary>
      public bool AddControlVertex(SelectedVertex sv, DocumentWrapper doc)
      {
         // Adding is refused when no endpoint is set, when the selected vertex has a different
         // parent from StartVertex, or when its vertex index is already a control vertex.
         if (StartVertex == null && EndVertex == null)
            return false;

         AFeature sourceFW = doc.GetFeatureForParentStack(sv.Parents);
         Entity sVtxEntity = sv.Item as Entity;

         VertexReference vr = new VertexReference(sourceFW, sVtxEntity, sv.Index);
         if (!vr.SameParent(StartVertex))
            return false;

         // check if already exists
         if (m_ControlVertices.Any(cv => cv.VertexIndex == vr.VertexIndex))
            return false;

         vr.Compute();
         double offsetPhi = 0;


         // The new vertex copies the turn count (Y offset) of the existing control vertex nearest
         // to it in local height, so it lands on the same winding. Example: with controls at
         // heights 2 and 8 holding offsets 0 and 1, a vertex at height 7 gets 1. This reads
         // m_HelixFrame, which comes from an earlier build.
         if (m_ControlVertices.Count > 0)
         {
            if (m_ControlVertices[0].Position == null)
            {
               m_ControlVertices[0].Compute();
            }
            // get a nearest neighbor control vertex along the axis
            int nearestVtxIndex = 0;
            double vrHeight = m_HelixFrame.ToLocalPoint(vr.Position).Z;
            double dist = Math.Abs(m_HelixFrame.ToLocalPoint(m_ControlVertices[0].Position).Z - vrHeight);
            for (int i = 1; i < m_ControlVertices.Count; ++i)
            {
               if (m_ControlVertices[i].Position == null)
               {
                  m_ControlVertices[i].Compute();
               }
               double hcv = Math.Abs(m_HelixFrame.ToLocalPoint(m_ControlVertices[i].Position).Z - vrHeight);
               if (hcv < dist)
               {
                  nearestVtxIndex = i;
                  dist = hcv;
               }
            }
            // set the new point to the rev counter of the nearest point
            offsetPhi = m_ControlVertexOffsets[nearestVtxIndex].Y;
         }
         // Both lists grow together to stay parallel. Neither change marks the definition dirty
         // here.
         m_ControlVertices.Add(vr);
         m_ControlVertexOffsets.Add(new Vector3D(0, offsetPhi, 0));

         return true;

      }

      /// <summary>
      ///   Removes a control point
      /// </summary>
      public bool RemoveControlVertex(SelectedVertex sv, DocumentWrapper doc)
      {
         AFeature sourceFW = doc.GetFeatureForParentStack(sv.Parents); ;
         Entity sVtxEntity = sv.Item as Entity;

         VertexReference vtxTest = new VertexReference(sourceFW, sVtxEntity, sv.Index);
         bool removed = false;
         // The loop walks backwards so that RemoveAt does not shift entries that are still to be
         // visited. Every matching entry is removed from both lists.
         for (int i = m_ControlVertices.Count - 1; i >= 0; --i)
         {
            VertexReference vtx = m_ControlVertices[i];
            if (vtx.SameParent(vtxTest) && vtx.VertexIndex == vtxTest.VertexIndex)
            {
               m_ControlVertices.RemoveAt(i);
               m_ControlVertexOffsets.RemoveAt(i);
               removed = true;
            }
         }
         return removed;
      }

      /// <summary>
      ///   Returns true if the given helix vertex can be deleted (e.g. is based on an existing vertex)
      /// </summary>
      public bool CanDelete(HelixVertex hv)
      {
         int soureceIndex;
         return m_HelixVertexToSourceVertex.TryGetValue(hv, out soureceIndex);
      }

      /// <summary>
      ///   Removes a control point
      /// </summary>
      public bool RemoveControlVertex(HelixVertex hr)
      {
         // The index comes from the last build. The bounds check covers lists that have shrunk
         // since then. After a removal, the map's indices stay out of date until the next build.
         if (!m_HelixVertexToSourceVertex.TryGetValue(hr, out int vtxIndex))
            return false;

         if ((vtxIndex >= 0) && (vtxIndex < m_ControlVertices.Count))
         {
            m_ControlVertices.RemoveAt(vtxIndex);
            m_ControlVertexOffsets.RemoveAt(vtxIndex);
            return true;
         }
         return false;
      }


      /// <summary>
      /// Subscribes to the vertex's dirty flag so that changes upstream invalidate this definition.
      /// </summary>
      void RegisterVertexEvents(VertexReference vertex)
      {
         if (vertex != null)
         {
            vertex.Dirty.Changed += new EventHandler(Vertex_Dirty_Changed);
         }
      }

      void UnregisterVertexEvents(VertexReference vertex)
      {
         if (vertex != null)
         {
            // A newly created delegate still removes the earlier subscription, because delegates
            // compare equal by target and method.
            vertex.Dirty.Changed -= new EventHandler(Vertex_Dirty_Changed);
         }
      }

      /// <summary>
      /// The flag is passed on only when the vertex becomes dirty. A vertex being cleaned does not
      /// change this definition.
      /// </summary>
      private void Vertex_Dirty_Changed(object sender, EventArgs e)
      {
         VertexReference curve = (VertexReference)sender;
         if (curve != null)
         {
            if (curve.Dirty != null && curve.Dirty)
            {
               Dirty.Value = true;
            }
         }
      }

      #region Serialization
      public HelixOnSurfaceDefinition(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData)
      {
         this.m_HelixVertices = new List<HelixVertex>();
         this.m_HelixVertexToSourceVertex = new Dictionary<HelixVertex, int>();
         // Missing attributes read as 0 here, unlike the defaults of 1 and 10 in the parameterless
         // constructor.
         this.m_Revolutions = elmt.IntAttribute("Revolutions", 0);
         this.m_MaxAngleStepDeg = elmt.DoubleAttribute("MaxAngleStepDeg", 0);
         this.m_RadiusOffset = elmt.DoubleAttribute("RadiusOffset", 0.0);
         this.m_HeightOffset = elmt.DoubleAttribute("HeightOffset", 0.0);
         this.m_StartExtension = elmt.DoubleAttribute("StartExtension", 0.0);
         this.m_EndExtension = elmt.DoubleAttribute("EndExtension", 0.0);

         AFeature vertexFeature = null;
         // Two layouts are accepted. In one, shared VertexFeature and VertexEntityIndex attributes
         // are given with integer vertex indices. In the other, each reference has its own child
         // element. An index attribute takes precedence over the matching child element.
         if (elmt.Attribute("VertexFeature") != null)
         {
            vertexFeature = serData.Features[elmt.Attribute("VertexFeature")];
         }
         int vertexEntityIndex = elmt.IntAttribute("VertexEntityIndex", -1);
         int start = elmt.IntAttribute("StartVertex", -1);
         int end = elmt.IntAttribute("EndVertex", -1);

         // The entity is resolved only when an entity index is present; otherwise the index-based
         // references receive null.
         Entity vertexEntity = (vertexEntityIndex != -1) ? vertexFeature.Entities.GetEntityByIndex(vertexEntityIndex) : (null);

         if (start != -1)
         {
            m_StartVertex = new VertexReference(vertexFeature, vertexEntity, start);
         }
         else
         {
            XElement xStartVertex = elmt.Element("StartVertex");
            if (xStartVertex != null)
            {
               m_StartVertex = new VertexReference(xStartVertex, serData);
            }
         }
         if (end != -1)
         {
            m_EndVertex = new VertexReference(vertexFeature, vertexEntity, end);
         }
         else
         {
            XElement xEndVertex = elmt.Element("EndVertex");
            if (xEndVertex != null)
            {
               m_EndVertex = new VertexReference(xEndVertex, serData);
            }
         }

         XElement xControl = elmt.Element("ControlVertices");
         var xVertices = elmt.Element("Vertices");
         // An index list under ControlVertices is resolved against the shared feature and entity.
         // Otherwise the Vertices children are read as full references.
         if (xControl != null)
         {
            m_ControlVertices = new List<VertexReference>();
            foreach (int controlVtxIndex in xControl.Value.StringToIntList())
            {
               m_ControlVertices.Add(new VertexReference(vertexFeature, vertexEntity, controlVtxIndex));
            }
         }
         else if (xVertices != null)
         {
            m_ControlVertices = xVertices.DeserializeEnumerable(xelmt => new VertexReference(xelmt, serData));
         }
         foreach (var cv in m_ControlVertices)
         {
            // Every loaded control vertex gets a tolerance of 0.1.
            cv.Tolerance = 0.1;
         }

         var xOffsets = elmt.Element("VertexOffsets");
         // Stored offsets are used as found. Without them, each control vertex gets a zero offset
         // so the lists stay parallel.
         if (xOffsets != null)
         {
            m_ControlVertexOffsets = xOffsets.DeserializeEnumerable(xelmt => Geometry.Vector3DExtensions.FromXElement(xelmt));
         }
         else
         {
            m_ControlVertexOffsets = new List<Vector3D>();
            for (int i = 0; i < m_ControlVertices.Count; ++i)
            {
               this.m_ControlVertexOffsets.Add(new Vector3D());
            }
         }
      }
      /// <summary>
      /// This always writes the child-element layout: StartVertex and EndVertex elements, Vertices
      /// with VR items, and VertexOffsets with VRO items. The index-attribute branch of the XML
      /// constructor is not written here.
      /// </summary>
      public override XElement ConvertToXElement(FeatureSerializationContext ctx)
      {
         XElement xelmt = new XElement("HelixOnSurfaceDefinition");

         xelmt.SetAttributeValue("Revolutions", this.Revolutions);
         xelmt.SetAttributeValue("MaxAngleStepDeg", this.MaxAngleStepDeg);

         xelmt.SetAttributeValue("RadiusOffset", this.RadiusOffset);
         xelmt.SetAttributeValue("HeightOffset", this.HeightOffset);

         xelmt.SetAttributeValue("StartExtension", this.StartExtension);
         xelmt.SetAttributeValue("EndExtension", this.EndExtension);

         if(m_StartVertex != null)
            xelmt.Add(m_StartVertex.ConvertToXElement("StartVertex", ctx));
         if(m_EndVertex != null)
            xelmt.Add(m_EndVertex.ConvertToXElement("EndVertex", ctx));

         xelmt.Add(Serialization.Util.SerializeEnumerable("Vertices", m_ControlVertices, vr => vr.ConvertToXElement("VR", ctx)));
         xelmt.Add(Serialization.Util.SerializeEnumerable("VertexOffsets", m_ControlVertexOffsets, vr => vr.ToXElement("VRO")));
         return xelmt;
      }
      #endregion
   }

  #endregion
}
