/*
 * Maps strings, enum values and Eyeshot selection objects to display text from resource tables,
 * falling back to the raw key or type name when no entry is found. Enum and entity lookups reduce
 * to a string key: the enum's ToString name or the entity's runtime type name.
 */
using System;
using System.Text;


using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Resources
{
    public class SystemTranslation
    {
        public static string GetTranslation(string s )
        {
            try
            {
                string ans = null;
                try
                {
                    // GetString returns null for a missing key, and any exception here is also
                    // turned into null, so both reach the same fallback.
                    ans = LaserToolsSystem.ResourceManager.GetString(s);
                }
                catch { ans = null; }

                // Falling back to the key keeps text readable, e.g. key "Cut" with no entry
                // returns "Cut".
                if (ans == null)
                    ans = s;
                
                return ans;
            }
            catch
            {
                return String.Empty;
            }
        }
        public static string GetTranslation(Enum e)
        {
            return GetTranslation(e.ToString());
        }
    }

    public class EyeshotObjectTranslation
    {
        public static string GetTranslationForEyeshotEntity(Entity ent)
        {
            var entType = ent.GetType();
            string ans = null;
            try
            {
                // The key is the runtime class name, so a subclass without its own entry shows its
                // own name, not its base class's translation.
                ans = EyeshotEntities.ResourceManager.GetString(entType.Name);

            }
            catch { ans = null; }

            if (ans == null)
                ans = entType.Name;

            return ans;
        }

        public static string GetTranslationForItem(SelectedItem it)
        {
            // Face, vertex and edge selections are tested first, so their fixed labels win over
            // the general entity lookup.
            if (it is SelectedFace)
                return EyeshotEntities.Face;
            else if (it is SelectedVertex)
                return EyeshotEntities.Vertex;
            else if (it is SelectedEdge)
                return EyeshotEntities.Edge;
            else if (it.Item is Entity)
                return GetTranslationForEyeshotEntity(it.Item as Entity);
            else
                return it.Item.GetType().Name;
        }
        /// <summary>
        /// Surfaces are not translated; null yields a placeholder instead of throwing.
        /// </summary>
        public static string GetTranslationForSurface(AnalyticSurf surface)
        {
            if (surface == null)
                return "<null>";
            else
                return surface.GetType().Name;
        }
    }
}
