using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.Features;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Linq;
using Point = devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Extension methods for AComponent.
    /// </summary>
    public static class ComponentExtensions
    {
        #region Static Methods
        /// <summary>
        /// Creates the correct <see cref="AComponent"/> derived class from the given <see cref="SelectedItem"/>, depending on it's type.
        /// Faces, edges, sketch curves and vertices map directly to their component. For any other item it is checked, based on the
        /// type of the feature owning the item, whether it is a <see cref="Sketch3DCurveComponent"/> or a reference to a work axis,
        /// work plane or work point feature.
        /// </summary>
        /// <param name="si">The selected item to create the component from.</param>
        /// <returns>The <see cref="AComponent"/> representing the <see cref="SelectedItem"/></returns>
        public static AComponent ComponentFromSelectedItem(this Model mdl, SelectedItem si, bool alternateMode)
        {
            // The order matters only for readability: each selection type maps to exactly one
            // component, and anything else falls through to a lookup by owning feature.
            if (si is SelectedFace sf)
                return new FaceReferenceComponent(mdl, sf);
            else if (si is SelectedEdge se)
                return new EdgeReferenceComponent(mdl, se);
            else if (si is SelectedSketchCurve ssc)
                return new Sketch2DCurveComponent(mdl, ssc);
            else if (si is SelectedVertex sv)
                return new VertexReferenceComponent(mdl, sv);
            else
            {
                // Takes the first feature whose owned entities contain the item; null when no
                // feature owns it, which ends in a null result.
                AFeature feature = mdl.Features.FirstOrDefault(ft => ft.Entities.OwnedEntities.Contains(si.Item));

                // A 3D sketch curve is kept as the raw selected item, since it has no dedicated
                // selection type.
                if (feature is Sketch3D)
                    return new Sketch3DCurveComponent(mdl, si);
                else if (feature is WorkAxisFeature waf)
                    return new FeatureReferenceComponent<WorkAxisFeature>{Feature = waf};
                else if (feature is WorkPlaneFeature wpf)
                    return new FeatureReferenceComponent<WorkPlaneFeature>{Feature = wpf};
                else if (feature is WorkPointFeature wpt)
                    return new FeatureReferenceComponent<WorkPointFeature>{Feature = wpt};
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns null for work feature references and any other component that has no selection
        /// form.
        /// </summary>
        public static SelectedItem GetSelectedItem(this AComponent comp, ModelState ms)
        {
            if (comp is FaceReferenceComponent f)
            {
                return f.GetSelectedFace(ms);
            }
            else if (comp is EdgeReferenceComponent e)
            {
                return e.GetSelectedEdge(ms);
            }
            else if (comp is Sketch2DCurveComponent s2)
            {
                return s2.GetSelectedSketchCurve(ms);
            }
            else if (comp is VertexReferenceComponent v)
            {
                return v.GetSelectedVertex(ms);
            }
            else if (comp is Sketch3DCurveComponent s3)
            {
                return s3.GetSelectedItem(ms);
            }
           
            // Nothing to return here, since no valid SelectedItem could be constructed
            return null;
        }

        /// <summary>
        /// Returns null when the component is not a point-like reference or its curve is not a
        /// point entity.
        /// </summary>
        public static Point3D GetPoint(this AComponent comp, ModelState ms)
        {
            if (comp is VertexReferenceComponent v)
            {
                return v.GetSelectedVertex(ms).GetPoint();
            }
            else if (comp is FeatureReferenceComponent<WorkPointFeature> wpf)
            {
                return wpf.Feature.Geometry;
            }
            else if (comp is FeatureReferenceComponent<WorkAxisFeature> waf)
            {
                // A work axis yields its start point, not a point chosen by the user.
                return waf.Feature.Geometry.StartPoint;
            }
            else if (comp is Sketch2DCurveComponent c2)
            {
                // Get geometry
                ICurve c = c2.GetSelectedSketchCurve(ms).GetCurve(false);

                // Check if it is a point
                Point crv = c as Point;
                // The position is copied so callers can move the result without shifting the
                // sketch point.
                if (crv != null)
                    return crv.Position.Copy();
                else
                    return null;
            }
            else if (comp is Sketch3DCurveComponent c3)
            {
                ICurve c = c3.GetGeometry(ms);

                // Check if it is a point
                Point crv = c as Point;
                if (crv != null)
                    return crv.Position.Copy();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Given a <see cref="ModelState"/> returns a <see cref="Line"/> representation of this <see cref="AComponent"/>.
        /// Has to either be a workaxis, a linear sketch curve or an edge that is linear.
        /// </summary>
        /// <param name="comp">This component.</param>
        /// <param name="ms">The model state be used.</param>
        /// <returns>Returns an infinite <see cref="Line"/> aligned with the geometry of this Component.</returns>
        public static Line GetLine(this AComponent comp, ModelState ms)
        {
            // The linear checks below use a tolerance of 0.01; a curve bending further than that
            // gives null.
            if (comp is FeatureReferenceComponent<WorkAxisFeature> waf)
            {
                return waf.Feature.Geometry;
            }
            else if (comp is Sketch2DCurveComponent s && s.GetGeometry(ms).IsLinear(0.01, out Segment3D seg))
            {
                // The line runs through both segment ends, so it keeps the curve's direction from
                // P0 to P1.
                return new Line(seg.P0, seg.P1);
            }
            else if (comp is Sketch3DCurveComponent s3c && s3c.GetGeometry(ms).IsLinear(0.01, out Segment3D seg3))
            {
                return new Line(seg3.P0, seg3.P1);
            }
            else if (comp is EdgeReferenceComponent erc)
            {
                if (erc.GetGeometry(ms).IsLinear(0.01, out Segment3D segEdge))
                    return new Line(segEdge.P0, segEdge.P1);
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Given a <see cref="ModelState"/> returns a <see cref="Plane"/> representation of this <see cref="AComponent"/>.
        /// Has to either be a component planar brepface, or a workplane feature.
        /// </summary>
        /// <param name="comp">This component.</param>
        /// <param name="ms">The model state be used.</param>
        /// <returns>Returns an infinite <see cref="Plane"/> aligned with the geometry of this Component.</returns>
        public static Plane GetPlane(this AComponent comp, ModelState ms)
        {
            // A non-planar face, within a tolerance of 0.01, falls through and returns null.
            if (comp is FaceReferenceComponent frc)
            {
                if (frc.GetFace(ms).Surface.IsPlanar(0.01, out Plane pl))
                {
                    return pl;
                }
            }
            else if (comp is FeatureReferenceComponent<WorkPlaneFeature> wpf)
            {
                return wpf.Feature.Geometry;
            }

            return null;
        }

        #endregion
    }
}
