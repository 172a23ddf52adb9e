using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Drawing;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Geom = MiteVex.LaserTools.Core.Geometry;

using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    /// <summary>
    /// This class is used to display a stripped down version of a kinematic chain.
    /// It is designed to allow an Engineer / Control variable to easily see exactly
    /// where the joints are in the chain without having to infer this from various shapes that
    /// have been modeled in the machine (which may not be aligned with the actual joint).
    /// </summary>
    public class RenderUtil : IDisposable
    {
        /// <summary>
        /// The viewport is captured once; if it is null every drawing method returns an empty list
        /// and nothing is queued.
        /// </summary>
        public RenderUtil(IApplication app)
        {
            m_App = app;
            m_Viewport = m_App.ActiveViewport;
            m_CurrentPreviewEntities = new List<Entity>();
            m_ToAdd = new List<Entity>();
            m_ToRemove = new List<Entity>();
        }

        /// <summary>
        /// Returns the application.
        /// </summary>
        public IApplication App { get { return m_App; } }

        /// <summary>
        /// Draws a basic kinematic chain by simply visualizing the joint points in the chain with
        /// lines connecting them. The outputs are added to the view.
        /// </summary>
        /// <param name="rootJoint">Kinematic chain to render</param>
        /// <param name="autoClear">If true, the existing rendering entities are cleared first</param>
        /// <param name="refresh">IF true, the view is refreshed.</param>
        /// <returns>Returns the new entities that were added for the rendering</returns>
        public List<Entity> DrawKinematicChainSimple(Joint rootJoint, bool autoClear = true, bool refresh = false)
        {
            if (m_Viewport == null) 
                return new List<Entity>();

            if (autoClear)
            {
                Clear();
            }

            // Joint positions in the order RecursiveChildren yields them; each is connected by a
            // line to the one before.
            var points = rootJoint.RecursiveChildren<Joint>().Select((j) => j.GlobalFrame.Root).ToList();

            List<Entity> ret = new List<Entity>();

            // Add small spheres where the joints are defined
            if (points.Count > 1)
            {
                Point3D last = null;
                foreach (var pt in points)
                {
                    var solid =  Solid.CreateSphere(2.5, 32, 16);
                    solid.Translate(pt[0], pt[1], pt[2]);
                    AddEntity(solid);
                    ret.Add(solid);

                    // Add a line connecting to the prior joint.
                    if (last != null && last.DistanceTo(pt) > 0.001)
                    {
                        var line = new Line(last, pt);
                        AddEntity(line);
                        ret.Add(line);
                    }

                    last = pt;
                }
            }

            if (refresh)
            {
                Refresh();
            }

            return ret;
        }

        public List<Entity> DrawKinematicChain(Joint rootJoint, bool autoClear = true, bool refresh = false)
        {
            var joints = rootJoint.RecursiveChildren<Joint>().ToList();
            var frames = joints.Select((j) => j.GlobalFrame).ToList();
            return DrawKinematicChain(joints, frames, autoClear, refresh);
        }

        /// <summary>
        /// Draws a kinematic chain using a coordinate frames at each joint location
        /// and lines connecting the frames according to their relationship.
        /// The outputs are added to the view.
        /// </summary>
        /// <param name="joints">Joints of the kinematic chain to render</param>
        /// <param name="jointFrames">Global frame of each joint</param>
        /// <param name="autoClear">If true, the existing rendering entities are cleared first</param>
        /// <param name="refresh">IF true, the view is refreshed.</param>
        /// <returns>Returns the new entities that were added for the rendering</returns>
        public List<Entity> DrawKinematicChain(
            List<Joint> joints,
            List<Geom.Frame> jointFrames, 
            bool autoClear = true, bool refresh = false)
        {
            if (m_Viewport == null)
                return new List<Entity>();

            if (autoClear)
            {
                Clear();
            }

            var retList = new List<Entity>();

            var pts = new List<Point3D>();

            Geom.Frame lastF = null;

            // We unroll the joints by adding cooordinate frames at each joint and use local orthoginalization
            // to decide where to put a corner.
            for (int i=0;i<jointFrames.Count;i++)
            {
                var f = jointFrames[i];
                var j = joints[i];

                // Orthogonalize and insert points
                // We are trying to interpret what it would look like to just start at the last point
                // and move in our three axes to arrive at the current point.

                Point3D midPt = null;
                if (lastF != null)
                {
                    // The offset is expressed in the previous frame so the connection can be drawn
                    // as axis-aligned legs: along X, then Y, then straight to the new root.
                    var v = new Vector3D(lastF.Root, f.Root);
                    var vLocal = lastF.ToLocalVector(v);

                    midPt = lastF.Root;
                    if (Math.Abs(vLocal.X) > 0.001)
                    {
                        midPt = midPt + lastF.X * vLocal.X;
                        pts.Add(midPt);
                    }

                    if (Math.Abs(vLocal.Y) > 0.001)
                    {
                        midPt = midPt + lastF.Y * vLocal.Y;
                        pts.Add(midPt);
                    }
                }

                // The joint root is skipped when the X and Y legs already end on it.
                if (midPt == null || (midPt.DistanceTo(f.Root)) > 0.001)
                {
                    pts.Add(f.Root);
                }

                double axesLength = 0;
                if (i < jointFrames.Count - 1)
                {
                    // Axis length is a tenth of the distance to the next joint, or to the previous
                    // one for the last; e.g. 250 apart gives 25, and below 100 the minimum of 10
                    // applies.
                    axesLength = jointFrames[i].Root.DistanceTo(jointFrames[i + 1].Root) * 0.1;
                }
                else if (i > 0)
                {
                    axesLength = jointFrames[i-1].Root.DistanceTo(jointFrames[i].Root) * 0.1;
                }
                axesLength = Math.Max(axesLength, 10);

                retList.AddRange(DrawJoint(j, f, axesLength));

                lastF = f;
            }

            // Draw the lines
            for (int i=1;i<pts.Count;i++)
            {
               
                var ln = new Line(pts[i - 1], pts[i]);
                AddEntity(ln);
                retList.Add(ln);
            }

            if (refresh)
            {
                Refresh();
            }

            return retList;

        }

        /// <summary>
        /// Draws a coordinate frame representing a goal of some type (grinding, beaming, etc.)
        /// </summary>
        /// <param name="f"></param>
        /// <param name="autoClear"></param>
        /// <param name="refresh"></param>
        /// <returns></returns>
        public List<Entity> DrawTarget(Geom.Frame f, bool autoClear = true, bool refresh = true)
        {
            if (m_Viewport == null)
                return new List<Entity>();

            if (autoClear)
            {
                Clear();
            }

            var cube = Solid.CreateBox(4, 4, 4);
            // Shifted so the cube's top face is centred on the target origin and the cube sits
            // below it along Z.
            cube.Translate(-2, -2, -4);
            cube.TransformBy(f.GetTransform());

            var upAxis = new Line(Point3D.Origin, new Point3D(0, 0, 10));
            upAxis.Color = Color.Magenta;
            upAxis.ColorMethod = colorMethodType.byEntity;
            upAxis.LineWeight = 4.0f;
            upAxis.LineWeightMethod = colorMethodType.byEntity;
            upAxis.TransformBy(f.GetTransform());

            var xAxis = new Line(Point3D.Origin, new Point3D(10, 0, 0));
            xAxis.Color = Color.LightGreen;
            xAxis.ColorMethod = colorMethodType.byEntity;
            xAxis.LineWeight = 4.0f;
            xAxis.LineWeightMethod = colorMethodType.byEntity;
            xAxis.TransformBy(f.GetTransform());

            AddEntity(cube);
            AddEntity(upAxis);
            AddEntity(xAxis);

            if (refresh)
            {
                Refresh();
            }

            return new List<Entity>() { cube, upAxis, xAxis };
        }

        /// <summary>
        /// Draws a joint in relation to its coordinate frame (global) for preview purposes.
        /// All joints are drawn with a small coordinate frame at their global location;
        /// revolute joints additionally get a small cylinder aligned along the Z axis.
        /// </summary>
        /// <param name="j"></param>
        /// <param name="f"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public List<Entity> DrawJoint(Joint j, Geom.Frame f, double size)
        {
            if (m_Viewport == null) return new List<Entity>();

            // Start with the coordinate frame at the joint
            List<Entity> jointList = DrawFrame(f, size);

            if (j.Type == JointType.Hinge)
            {
                // Draw a cylinder
                var solid = Solid.CreateCylinder(Math.Max(1.0, size * 0.25),
                    new Point3D(0, 0, Math.Min(-1.0, -size * 0.5)), new Point3D(0, 0, Math.Max(1.0, size * 0.5)), 16);
                solid.TransformBy(f.GetTransform());
                AddEntity(solid); jointList.Add(solid);
            }

            return jointList;
        }

        /// <summary>
        /// Draws a small frame in relation to its anchor for preview purposes.
        /// </summary>
        /// <param name="f"></param>
        /// <param name="size"></param>
        public List<Entity> DrawFrame(Geom.Frame f, double size)
        {
            if (m_Viewport == null) return new List<Entity>();

            var coordsysArrow = BuildCoordinateSystem(size);

            foreach (var c in coordsysArrow)
            {
                c.TransformBy(f.GetTransform());
            }
            
            // Add the frame.
            AddEntities(coordsysArrow);

            return coordsysArrow;
        }

        /// <summary>
        /// Clears all entities created while rendering.
        /// </summary>
        /// <param name="refresh">If true, the viewport is refreshed after removing all the entities.</param>
        public void Clear(bool refresh = false)
        {
            // Only queues removal; entities stay in the view until Refresh posts the change.
            lock (m_ThreadLock)
            {
                m_ToAdd.Clear();
                m_ToRemove.Clear();
                m_ToRemove.AddRange(m_CurrentPreviewEntities);
            }

            if (refresh)
            {
                Refresh();
            }
        }

        public void Refresh()
        {
            if (m_Viewport == null) return;

            lock (m_ThreadLock)
            {
                try
                {
                    // Changes to the viewport are posted to the UI context, since the queues may
                    // be filled from other threads.
                    var toRemove = m_ToRemove.ToList();
                    var toAdd = m_ToAdd.ToList();
                    m_App.UIContext.Post(new SendOrPostCallback((d) =>
                    {
                        // The posted callback runs later without the lock and works on copies of
                        // the queues taken when it was posted.
                        foreach (var e in toRemove)
                        {
                            try
                            {
                                // Failures on single entities are swallowed so one bad entity does
                                // not stop the rest of the update.
                                m_Viewport.Entities.Remove(e);
                            }
                            catch { }
                        }

                        foreach (var e in toAdd)
                        {
                            try
                            {
                                m_Viewport.Entities.Add(e);
                            }
                            catch { }
                        }

                        try
                        {
                            m_Viewport.RootBlock.Entities.Regen(null);
                            m_Viewport.Invalidate();
                        }
                        catch { }

                    }), null);

                    foreach (var e in toRemove)
                    {
                        m_CurrentPreviewEntities.Remove(e);
                    }
                    m_CurrentPreviewEntities.AddRange(toAdd);
                    m_ToRemove.Clear();
                    m_ToAdd.Clear();
                }
                catch { }
            }
        }

        /// <summary>
        /// Adds the specified entity to the model.
        /// </summary>
        /// <param name="e">Entity to add</param>
        public void AddEntity(Entity e)
        {
            lock (m_ThreadLock)
            {
                // An entity already shown or queued is not queued twice.
                if (!m_CurrentPreviewEntities.Contains(e) && !m_ToAdd.Contains(e))
                {
                    m_ToAdd.Add(e);
                }
            }
        }

        /// <summary>
        /// Adds the specified entities to the model.
        /// </summary>
        /// <param name="entities">Entities to add</param>
        public void AddEntities(IEnumerable<Entity> entities)
        {
            lock (m_ThreadLock)
            {
                foreach (var e in entities)
                {
                    AddEntity(e);
                }
            }
        }

        /// <summary>
        /// Removes the specified entity from the preview.
        /// </summary>
        /// <param name="e"></param>
        public void RemoveEntity(Entity e)
        {
            if (e == null) return;

            lock (m_ThreadLock)
            {
                if (!m_ToRemove.Contains(e))
                {
                    m_ToRemove.Add(e);
                }
                if (m_ToAdd.Contains(e))
                {
                    m_ToAdd.Remove(e);
                }
            }
        }

        /// <summary>
        /// Removes the specified entities from the preview.
        /// </summary>
        /// <param name="ents"></param>
        public void RemoveEntities(IEnumerable<Entity> ents)
        {
            if (ents == null) return;

            lock (m_ThreadLock)
            {
                foreach (var e in ents)
                {
                    RemoveEntity(e);
                }
            }
        }

        /// <summary>
        /// Builds a representation of a coordinate system in parts only.
        /// </summary>
        /// <param name="axesLength"></param>
        /// <returns></returns>
        private List<Entity> BuildCoordinateSystem(double axesLength)
        {
            var axisX = new Line(Point3D.Origin, new Point3D(axesLength, 0, 0));
            axisX.Color = Color.Red;
            axisX.ColorMethod = colorMethodType.byEntity;
            // Line weight follows the axis length divided by 3, clamped to 1..4; e.g. length 6
            // gives weight 2.
            axisX.LineWeight = Math.Max(1.0f, Math.Min(4.0f, (float)(axesLength / 3.0)));
            axisX.LineWeightMethod = colorMethodType.byEntity;

            var axisY = new Line(Point3D.Origin, new Point3D(0, axesLength, 0));
            axisY.Color = Color.Green;
            axisY.ColorMethod = colorMethodType.byEntity;
            axisY.LineWeight = Math.Max(1.0f, Math.Min(4.0f, (float)(axesLength / 3.0)));
            axisY.LineWeightMethod = colorMethodType.byEntity;

            var axisZ = new Line(Point3D.Origin, new Point3D(0, 0, axesLength));
            axisZ.Color = Color.Blue;
            axisZ.ColorMethod = colorMethodType.byEntity;
            axisZ.LineWeight = Math.Max(1.0f, Math.Min(4.0f, (float)(axesLength / 3.0)));
            axisZ.LineWeightMethod = colorMethodType.byEntity;

            return new List<Entity>() { axisX, axisY, axisZ };
        }

        /// <summary>
        /// Disposes of the renderer and ensures that all entities that were created have been removed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                // Only queues removal of the preview entities; without a Refresh they remain in
                // the viewport.
                if (disposing)
                {
                    Clear();
                }

                m_Disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private IApplication m_App;
        private DocumentModel m_Viewport = null;

        private List<Entity> m_CurrentPreviewEntities;
        private List<Entity> m_ToAdd;
        private List<Entity> m_ToRemove;
        private bool m_Disposed = false;
        private Object m_ThreadLock = new object();
    }
}
