/*
 * Lets the user define a plane by picking three points, previewing it as a small rectangle placed
 * on the resulting frame. OnStart turns on pick selection and builds a hidden preview: a 2 by 2
 * rectangle Brep inside a uniquely named block, shown through a block reference in the viewport.
 * Each selection change rebuilds the frame from the picks and either moves and shows the preview
 * or hides it and clears PlaneFrame. Accept and cancel share the same teardown, which unhooks the
 * selection events and removes the preview.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.Actions
{
    /// <summary>
    /// Enables interactive user definition of plane using 3 points
    /// </summary>
    public class CreateWorkplaneAction : ActionBase
    {
        private DocumentWrapper m_Doc;
        private Block m_PreviewBlock;
        private Brep m_PreviewBRep;
        private BlockReference m_PreviewBlockRef;
        public CreateWorkplaneAction(DocumentModel viewport) : base(viewport)
        {
            m_Doc = viewport.Doc;
        }

        /// <summary>
        /// Last frame built from three picks, or null while fewer than three usable points are
        /// selected; the teardown does not clear it, so it stays readable after accept.
        /// </summary>
        public Frame PlaneFrame { get; private set; }

        /// <summary>
        /// Accept needs the same teardown as cancel, and PlaneFrame is left as it is.
        /// </summary>
        protected override void OnAccept()
        {
            OnCancel();
        }

        protected override void OnCancel()
        {
            Viewport.SelectionMgr.Mode = SelectionModes.Disabled;
            Viewport.SelectionMgr.ShowHighlight = false;

            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.None;
            Viewport.SelectionMgr.PreSelection -= SelectionMgr_PreSelection;
            Viewport.SelectionMgr.SelectionChanged -= SelectionMgr_SelectionChanged;

            // The reference is removed from the viewport and disposed before the block it names is
            // removed from the document.
            if (m_PreviewBlockRef != null)
            {
                Viewport.Entities.Remove(m_PreviewBlockRef);
                m_PreviewBlockRef.Dispose();

                m_PreviewBlockRef = null;
            }

            if (m_PreviewBlock != null)
            {
                m_Doc.Blocks.Remove(m_PreviewBlock.Name);
                m_PreviewBlock = null;
            }
            if (m_PreviewBRep != null)
            {
                m_PreviewBRep.Dispose();
                m_PreviewBRep = null;
            }
        }

        protected override void OnStart()
        {
            PlaneFrame = null;
            Viewport.SelectionMgr.Mode = SelectionModes.ByPick;
            Viewport.SelectionMgr.ShowHighlight = true;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Vertex | SelectionFilterTypes.Edge | SelectionFilterTypes.Face | SelectionFilterTypes.PointCloud | SelectionFilterTypes.Mesh | SelectionFilterTypes.Brep;
            Viewport.SelectionMgr.PreSelection += SelectionMgr_PreSelection;
            Viewport.SelectionMgr.SelectionChanged += SelectionMgr_SelectionChanged;

            m_PreviewBRep = BuildPlaneBRep();

            m_PreviewBlock = m_Doc.CreateBlockWithUniqueName("CreateWPAction_PreviewBlock", true);
            m_PreviewBlock.Entities.Add(m_PreviewBRep);

            m_PreviewBlockRef = new BlockReference(m_PreviewBlock.Name);
            // The preview stays hidden until a frame exists; TryCreateFrame shows it.
            m_PreviewBlockRef.Visible = false;

            Viewport.Entities.Add(m_PreviewBlockRef);
        }

        private Brep BuildPlaneBRep()
        {
            return BRepUtil.BuildRectangle(2.0, 2.0);
        }

        private void SelectionMgr_PreSelection(object sender, SelectionChangedEventArgs e)
        {
            
        }

        private void SelectionMgr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TryCreateFrame();            
        }

        private bool TryBuildThreePointFrame(out Frame newFrame)
        {
            newFrame = null;

            List<Point3D> points = new List<Point3D>();
            
            // Only selected Brep vertices and Point entities give points; other picks are skipped,
            // and picks after the third point are ignored.
            foreach (SelectedItem item in Viewport.SelectionMgr.CurrentSelection)
            {
                SelectedVertex v = item as SelectedVertex;
                if (v != null)
                    points.Add(((Brep)v.Item).Vertices[v.Index].Copy());
                else if (item.Item is devDept.Eyeshot.Entities.Point)
                {
                    points.Add(((devDept.Eyeshot.Entities.Point)item.Item).StartPoint.Copy());
                }

                if (points.Count == 3)
                    break;
            }


            if (points.Count < 3)
                return false;
            
            // X runs from the first point to the second; Y starts toward the third and has its X
            // component removed, so the axes are perpendicular. For picks (0,0,0), (2,0,0),
            // (1,1,0): x = (1,0,0), y = (1,1,0) - (1,0,0) = (0,1,0), and the origin is the first
            // point.
            var x = new Vector3D(points[0], points[1]);
            x.Normalize();
            var y = new Vector3D(points[0], points[2]);
            y -= x * Vector3D.Dot(x, y);
            y.Normalize();

            newFrame = new Frame(points[0], x, y);
            return true;
        }

        /// <summary>
        /// Runs on every selection change, so the preview always follows the current picks.
        /// </summary>
        private void TryCreateFrame()
        {
            Frame newFrame;

            if (TryBuildThreePointFrame(out newFrame))
            {
                PlaneFrame = newFrame;
                m_PreviewBlockRef.Transformation = newFrame.GetTransform();
                m_PreviewBlockRef.Visible = true;                 
            }
            else
            {
                PlaneFrame = null;
                m_PreviewBlockRef.Visible = false;
            }
        }
    }

}
