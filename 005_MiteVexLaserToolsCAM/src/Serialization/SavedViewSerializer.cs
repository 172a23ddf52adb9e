/*
 * Round-trips a name-to-camera dictionary through XML. ToXElement writes one View child per entry
 * under a root of the given name, and FromXElement rebuilds the cameras from those children.
 * Numbers are written and parsed with the invariant culture, so files read back the same under any
 * locale.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Serialization
{
    /// <summary>
    /// Writes the viewport's saved views (cameras by name) into a project's XML data and reads
    /// them back: one View element per camera with its projection, location, target and clipping.
    /// </summary>
    public static class SavedViewSerializer
    {
        public static XElement ToXElement(string name, Dictionary<string, Camera> savedViews)
        {
            var root = new XElement(name);
            foreach (var kvp in savedViews)
            {
                var cam = kvp.Value;
                // The projection enum is stored as its ToString text, which Enum.Parse reads back
                // on load.
                var view = new XElement("View",
                    new XAttribute("Name", kvp.Key),
                    new XAttribute("Projection", cam.ProjectionMode),
                    new XAttribute("Distance", cam.Distance.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("FieldOfView", cam.FieldOfView.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("Near", cam.NearDistance.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("Far", cam.FarDistance.ToString(CultureInfo.InvariantCulture)));
                // Location and Target go in as child elements through the Core.Geometry extension
                // and come back through its FromXElement.
                view.Add(cam.Location.ToXElement("Location"));
                view.Add(cam.Target.ToXElement("Target"));
                root.Add(view);
            }
            return root;
        }

        /// <summary>
        /// A view whose name was read before replaces the earlier one.
        /// </summary>
        public static Dictionary<string, Camera> FromXElement(XElement elmt)
        {
            var views = new Dictionary<string, Camera>();
            // A missing section yields an empty dictionary, not an error.
            if (elmt == null)
                return views;
            foreach (var view in elmt.Elements("View"))
            {
                // Every attribute is required. A missing one makes .Value throw a
                // NullReferenceException, and a malformed number or projection name makes the
                // parse throw, so no dictionary is returned.
                var cam = new Camera
                {
                    ProjectionMode = (projectionType)Enum.Parse(typeof(projectionType), view.Attribute("Projection").Value),
                    Distance = double.Parse(view.Attribute("Distance").Value, CultureInfo.InvariantCulture),
                    FieldOfView = double.Parse(view.Attribute("FieldOfView").Value, CultureInfo.InvariantCulture),
                    NearDistance = double.Parse(view.Attribute("Near").Value, CultureInfo.InvariantCulture),
                    FarDistance = double.Parse(view.Attribute("Far").Value, CultureInfo.InvariantCulture),
                    Location = view.Element("Location").FromXElement(),
                    Target = view.Element("Target").FromXElement()
                };
                views[view.Attribute("Name").Value] = cam;
            }
            return views;
        }
    }
}
