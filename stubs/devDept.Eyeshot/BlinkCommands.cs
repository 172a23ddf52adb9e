// Stand-in for the viewport debugging aid that blinks geometry for a developer (namespace as its callers name it): a plain recorder of what was
// blinked, under its blink type; no viewport shows it.
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static class BlinkCommands
    {
        /// <summary>What was blinked since the last Clear: blink type (or label) and the item.</summary>
        public static List<KeyValuePair<string, object>> Items { get; } = new List<KeyValuePair<string, object>>();

        public static void Clear() => Items.Clear();

        public static void Blink(Entity entity, Color color = default, string blinkType = "") => Items.Add(new KeyValuePair<string, object>(blinkType, entity));

        public static void Blink(IEnumerable<Entity> entities, Color color = default, string blinkType = "") => Items.Add(new KeyValuePair<string, object>(blinkType, new List<Entity>(entities)));

        public static void Blink(IEnumerable<ICurve> curves, Color color = default, string blinkType = "") => Items.Add(new KeyValuePair<string, object>(blinkType, new List<ICurve>(curves)));

        /// <summary>A labelled point.</summary>
        public static void Blink(string label, Point3D point) => Items.Add(new KeyValuePair<string, object>(label, point));

        public static void Blink(Brep.Face face, Brep body) => Items.Add(new KeyValuePair<string, object>("", face));

        public static void Blink(this ICurve curve, Color color, object layers = null, string name = "") => Items.Add(new KeyValuePair<string, object>(name, curve));

        public static void Blink(this IEnumerable<Brep.Edge> edges) => Items.Add(new KeyValuePair<string, object>("", new List<Brep.Edge>(edges)));
    }
}
