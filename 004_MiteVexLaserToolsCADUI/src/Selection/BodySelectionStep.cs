/*
 * Restricts picking in a CAD model to bodies of a chosen kind and keeps the list of bodies behind
 * the current selection. PreSelection drops each added item whose body is missing or whose type
 * shares no flag with BodyType. SelectionChanged then rebuilds SelectedBodies from the base
 * selection. AddBody and RemoveBody change the selection from code: they wrap the body's Brep,
 * mesh or point cloud in a SelectedItem with an empty parent stack and keep SelectedBodies in step
 * with the base list.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;

using System.Collections.Generic;
using System.Linq;

using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.UI.Selection
{
    public class BodySelectionStep : AnyEntitySelection
    {
        /// <summary>
        /// Used as a flag mask, not an exact match: with Brep | Mesh, both Brep and Mesh bodies
        /// pass PreSelection. The constructor overwrites this default.
        /// </summary>
        public BodyTypes BodyType { get; set; } = BodyTypes.Brep;

        public BodySelectionStep(BodyTypes bodyType, string statusBarText = "Select bodies", int count = 0, string stepTitle = null)
            : base(SelectionModes.Grid, Core.SelectionFilterTypes.Works3D, statusBarText, count, stepTitle)
        {
            BodyType = bodyType;

            SelectedBodies = new List<Body>();
        }

        /// <summary>
        /// Null when the viewport's document definition is not a CAD.Model; PreSelection throws in
        /// that case.
        /// </summary>
        public CAD.Model Model => Viewport.Doc.Definition as CAD.Model;

        public List<Body> SelectedBodies { get; set; }

        /// <summary>
        /// Only Brep, Mesh and PointCloud bodies produce an item; for Any or another value, neither
        /// SelectedBodies nor the base selection changes.
        /// </summary>
        public void AddBody(Body b)
        {
            SelectedItem si = null;
            switch (b.BodyType)
            {
                case BodyTypes.Brep:
                    si = new SelectedItem(new Stack<BlockReference>(), Model.GetBrep(b));
                    break;
                case BodyTypes.Mesh:
                    si = new SelectedItem(new Stack<BlockReference>(), Model.GetMesh(b));
                    break;
                case BodyTypes.PointCloud:
                    si = new SelectedItem(new Stack<BlockReference>(), Model.GetPointCloud(b));
                    break;
                case BodyTypes.Any:
                    break;
                default:
                    break;
            }
            if(si != null)
            {
                SelectedBodies.Add(b);
                base.Add(si);
            }
        }

        /// <summary>
        /// The item is removed from the base selection before the body is dropped from
        /// SelectedBodies; bodies of type Any are ignored.
        /// </summary>
        public void RemoveBody(Body b)
        {
            SelectedItem si = null;
            switch (b.BodyType)
            {
                case BodyTypes.Brep:
                    si = new SelectedItem(new Stack<BlockReference>(), Model.GetBrep(b));
                    break;
                case BodyTypes.Mesh:
                    si = new SelectedItem(new Stack<BlockReference>(), Model.GetMesh(b));
                    break;
                case BodyTypes.PointCloud:
                    si = new SelectedItem(new Stack<BlockReference>(), Model.GetPointCloud(b));
                    break;
                case BodyTypes.Any:
                    break;
                default:
                    break;
            }
            if (si != null)
            {
                base.Remove(si);
                SelectedBodies.Remove(b);
            }
        }

        protected override void PreSelection(SelectionChangedEventArgsEx e)
        {
            if (Model == null)
            {
                throw new System.Exception("Body selection step requires CAD Model. Only use this step in a CAD model environment.");
            }

            //Deselect bodies from other type to ensure selection of only one type of body
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                // Walks backwards so RemoveAt never shifts an entry that has not been checked yet.
                // Example: with BodyType = Brep, a point cloud body gives PointCloud & Brep == 0,
                // so it is removed.
                var body = Model.GetBody(e.AddedItems[i]);

                if (body == null || (body.BodyType & BodyType) == 0)
                {
                    e.AddedItems.RemoveAt(i);
                }
            }

            // The base step only sees the items that survived the type filter.
            base.PreSelection(e);
        }

        protected override void SelectionChanged(SelectionChangedEventArgs e)
        {
            base.SelectionChanged(e);

            // A set, because several selected items can resolve to the same body; two picked faces
            // of one solid give one entry. The list is replaced, not merged, so it mirrors
            // Selection after every change.
            var bodies = new HashSet<Body>();
            foreach(var si in Selection)
            {
                var b = Model.GetBody(si);
                if(b != null)
                {
                    bodies.Add(b);
                }
            }

            SelectedBodies = bodies.ToList();
        }
    }
}
