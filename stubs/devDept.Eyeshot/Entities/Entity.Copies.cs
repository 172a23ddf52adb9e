// Part of the devDept stand-in's Entity: a curve and its copies. The project picks curves, works on copies of them (chained,
// turned round) and finds the picked item again by comparing a copy with the picked curve (Equals), so a copy of a curve equals
// the curve it was copied from while it runs over the same points, either way round. Other entities are equal only to themselves.
using System;
using System.Runtime.CompilerServices;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The entity this one was first made as; a copy keeps its original's.</summary>
        private long m_CopyOf = System.Threading.Interlocked.Increment(ref s_LastCopyOf);
        private static long s_LastCopyOf;

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (!(this is ICurve a) || !(obj is Entity other) || !(obj is ICurve b) || other.GetType() != GetType() || other.m_CopyOf != m_CopyOf)
                return false;
            const double tol = 1e-9;
            Point3D aMid = a.PointAt(a.Domain.Mid), bMid = b.PointAt(b.Domain.Mid);
            bool same = a.StartPoint.DistanceTo(b.StartPoint) <= tol && a.EndPoint.DistanceTo(b.EndPoint) <= tol;
            bool reversed = a.StartPoint.DistanceTo(b.EndPoint) <= tol && a.EndPoint.DistanceTo(b.StartPoint) <= tol;
            return (same || reversed) && aMid.DistanceTo(bMid) <= tol;
        }

        public override int GetHashCode() => this is ICurve ? m_CopyOf.GetHashCode() : RuntimeHelpers.GetHashCode(this);
    }
}
