/*
 * Lets the user pick one planar Brep face or one Quad and turns it into a Plane. Pre-selection
 * drops non-planar faces, and the first change with a selection sets PickedPlane and accepts the
 * action at once. Subclasses read PickedPlane after calling base.OnAccept, which does nothing
 * itself.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using System;

namespace MiteVex.LaserTools.Core.Actions
{
    public class PickPlaneAction : ActionBase
    {
        protected ASelectionStep m_FaceSelection;
        protected DocumentModel m_Model;

        public PickPlaneAction(DocumentModel mdl) : base(mdl)
        {
            m_Model = mdl;
            m_FaceSelection = new AnyEntitySelection(SelectionModes.ByPick, SelectionFilterTypes.Face|SelectionFilterTypes.Quad, "Select planar face or plane", 1);
            m_FaceSelection.OnPreSelection += M_FaceSelection_OnPreSelection;
            m_FaceSelection.OnSelectionChanged += M_FaceSelection_OnSelectionChanged;

            m_FaceSelection.Viewport = mdl;
        }

        public Plane PickedPlane { get; private set; }

        protected override void OnAccept()
        {
            
        }

        protected override void OnCancel()
        {
            m_FaceSelection.Cancel();
            PickedPlane = null;
        }

        protected override void OnStart()
        {
            m_FaceSelection.Start();
        }

        private void M_FaceSelection_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (m_FaceSelection.Selection.Count == 0)
                return;
     
            var selectedFace = m_FaceSelection.Selection[0] as devDept.Eyeshot.SelectedFace;
            if (selectedFace != null)
            {
                // A face whose surface is not a PlanarSurf cancels the action, which clears
                // PickedPlane.
                var surf = selectedFace.GetFace().Surface as PlanarSurf;
                if (surf == null)
                {
                    Cancel();
                    return;
                }
                PickedPlane = surf.Plane;
            }
            else
            {
                // For a quad the plane passes through the vertex average, with directions along
                // the edges from vertex 0 to 1 and from 0 to 3; for (0,0,0), (2,0,0), (2,2,0),
                // (0,2,0) the origin is (1,1,0).
                var quad = m_FaceSelection.Selection[0].Item as devDept.Eyeshot.Entities.Quad;

              
                Point3D p=new Point3D();
                var v1 = new Vector3D(quad.Vertices[0], quad.Vertices[1]);
                var v2 = new Vector3D(quad.Vertices[0], quad.Vertices[3]);
                for (int i = 0; i < quad.Vertices.Length; i++)
                {
                    p += quad.Vertices[i];
                }
               
                p.Scale(1.0 / quad.Vertices.Length);
                PickedPlane = new Plane(p, v1,v2);
               
            }
           
            Accept();
        }

        private void M_FaceSelection_OnPreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            // Walks backward so RemoveAt does not shift the items still to be checked; the exact
            // type test also drops faces whose surface is a subclass of PlanarSurf.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var face = e.AddedItems[i] as devDept.Eyeshot.SelectedFace;
                if (face != null && ((devDept.Eyeshot.Entities.Brep)face.Item).Faces[face.Index].Surface.GetType() != typeof(PlanarSurf))
                    e.AddedItems.RemoveAt(i);
            }
        }
    }
}
