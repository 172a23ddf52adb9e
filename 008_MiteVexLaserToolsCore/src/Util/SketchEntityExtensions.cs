/*
 * Extension methods that get a sketch's start or end point for an entity by casting it to ICurve
 * and calling the SketchEntity overload that takes a curve. Arc, EllipticalArc, Line and Curve are
 * handled, and every other entity type returns null instead of throwing.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Util {
    public static class SketchEntityExtensions {

        public static Point EndPoint(this SketchEntity sketch, Entity ent) {
            if(ent is Arc) return sketch.EndPoint((ICurve)ent);            
            if(ent is EllipticalArc) return sketch.EndPoint((ICurve)ent);
            if (ent is Line) return sketch.EndPoint((ICurve)ent);
            if (ent is Curve) return sketch.EndPoint((ICurve)ent);
            return null;
        }

        public static Point StartPoint(this SketchEntity sketch, Entity ent) {
            if(ent is Arc) return sketch.StartPoint((ICurve)ent);            
            if(ent is EllipticalArc) return sketch.StartPoint((ICurve)ent);
            if (ent is Line) return sketch.StartPoint((ICurve) ent);
            if (ent is Curve) return sketch.StartPoint((ICurve)ent);
            return null;
        }
        
    }
}
