/*
 * Supplies display text for property-grid category and display-name attributes. Both attribute
 * types first look up a key in the assembly's resource manager and fall back if the lookup throws
 * or yields nothing. For categories the fallback is a fixed English-to-German table, used only
 * under the de-DE culture. For display names it is the text given to the base constructor, with an
 * optional suffix appended.
 */
using System;
using System.ComponentModel;
using System.Threading;


namespace MiteVex.LaserTools.Core.Attributes
{
    internal static class LocalizedAttributeUtil
    {
        /// <summary>
        /// Translates only when the current thread culture name is exactly de-DE, so de-AT or
        /// neutral de return name unchanged. Unknown labels are also returned as is. Matching is
        /// ordinal and case-sensitive, so "distance" is not translated, and a null name comes back
        /// as null.
        /// </summary>
        public static string GetLocalizedString(string name)
        {
            if (Thread.CurrentThread.CurrentCulture.Name == "de-DE")
            {
                if (name == "Object type") return "Typ";
                if (name == "Faces") return "Flächen";
                if (name == "Face") return "Fläche";
                if (name == "Curve") return "Kurve";
                if (name == "Circle") return "Kreis";
                if (name == "Arc") return "Kreisbogen";
                if (name == "Line") return "Linie";
                if (name == "Polyline") return "Polylinie";
                if (name == "Spline") return "Spline";
                if (name == "Degree") return "Grad";
                if (name == "Distance between points") return "Abstand zwischen Punkten";
                if (name == "Distance between entities") return "Abstand zwischen Elementen";
                if (name == "Angle between faces") return "Winkel zwischen Flächen";
                if (name == "Angle between lines") return "Winkel zwischen Linien";
                if (name == "Distance") return "Abstand";
                if (name == "Degree U") return "Grad U";
                if (name == "Degree V") return "Grad V";
                if (name == "Trimmed") return "Getrimmt";
                if (name == "Control points") return "Stützpunkte";
                if (name == "Vertex points") return "Vertexpunkte";
                if (name == "Closed") return "Geschlossen";
                if (name == "Circumference") return "Umfang";
                if (name == "Length") return "Länge";
                if (name == "Angle") return "Winkel";
                if (name == "Radius") return "Radius";
                if (name == "Axis") return "Achse";
                if (name == "Plane") return "Ebene";
                if (name == "Plane 1") return "Ebene 1";
                if (name == "Plane 2") return "Ebene 2";
                if (name == "Center") return "Zentrum";
                if (name == "Area mm/2") return "Bereich mm/2";
                if (name == "Startpoint") return "Startpunkt";
                if (name == "Endpoint") return "Endpunkt";
                if (name == "Diameter") return "Durchmesser";
                if (name == "Point") return "Punkt";
                if (name == "Centroid") return "Schwerpunkt";
                if (name == "Distance X") return "Abstand X";
                if (name == "Distance Y") return "Abstand Y";
                if (name == "Distance Z") return "Abstand Z";
            }

            return name;
        }
    }

    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// With this constructor the key and manager stay null, so GetLocalizedString goes straight
        /// to the fixed table.
        /// </summary>
        public LocalizedCategoryAttribute() : base() { }

        /// <summary>
        /// The category text doubles as the resource key.
        /// </summary>
        public LocalizedCategoryAttribute(string category)
            : base(category)
        {
            _resourceKey = category;
            _resourceManager = Resources.Resources.ResourceManager;
        }

        /// <summary>
        /// CategoryAttribute calls this with the category text. An empty or missing resource entry
        /// falls through to the culture table.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            if (!string.IsNullOrEmpty(_resourceKey) && _resourceManager != null)
            {
                // Any exception from the lookup is swallowed so the category still gets a name.
                try
                {
                    string result = _resourceManager.GetString(_resourceKey);
                    if (!string.IsNullOrEmpty(result))
                        return result;
                }
                catch { }
            }

            return LocalizedAttributeUtil.GetLocalizedString(value);
        }

        readonly string _resourceKey;
        readonly System.Resources.ResourceManager _resourceManager;
    }

    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        /// <summary>
        /// A null suffix means nothing is appended.
        /// </summary>
        public LocalizedDisplayNameAttribute(string resourceKey)
            : this(resourceKey, null) { }

        public LocalizedDisplayNameAttribute(string resourceKey, string suffix)
            : base(resourceKey)
        {
            _resourceKey = resourceKey;
            _suffix = suffix;
            _resourceManager = Resources.Resources.ResourceManager;
        }

        /// <summary>
        /// Resolved on every read: the resource text for the key, else the base display name (the
        /// key itself), then the suffix. Example: key "Length" with suffix " [mm]" and no resource
        /// entry gives "Length [mm]".
        /// </summary>
        public override string DisplayName
        {
            get
            {
                string displayName = null;
                if (_resourceManager != null && !string.IsNullOrEmpty(_resourceKey))
                {
                    try
                    {
                        displayName = _resourceManager.GetString(_resourceKey);
                    }
                    catch
                    {
                        displayName = null;
                    }
                }

                // An empty resource string is treated the same as a missing one.
                if (string.IsNullOrEmpty(displayName))
                    displayName = base.DisplayName;

                if (!string.IsNullOrEmpty(_suffix))
                    displayName += _suffix;

                return displayName;
            }
        }

        readonly string _resourceKey;
        readonly string _suffix;
        readonly System.Resources.ResourceManager _resourceManager;
    }

}
