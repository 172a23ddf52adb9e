/*
 * Pairs two collision elements. Each element wraps a feature together with flags saying whether
 * its sub-elements are checked and whether they are checked for self-intersection. Disposing a set
 * disposes both of its elements. Disposing an element only drops its reference to the feature and
 * does not dispose the feature. A flag in each class turns repeated Dispose calls into no-ops.
 */
using System;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.Core.Collision
{
    public class CollisionSet : IDisposable
    {
        /// <summary>
        /// Null elements are accepted; Dispose tolerates them through the null-conditional calls.
        /// </summary>
        public CollisionSet(CollisionElement a, CollisionElement b)
        {
            A = a;
            B = b;
        }

        public CollisionElement A { get; protected set; }
        public CollisionElement B { get; protected set; }

        // IDisposable
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    A?.Dispose();
                    // After disposal, A and B read as null.
                    A = null;

                    B?.Dispose();
                    B = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class CollisionElement : IDisposable
    {
        public CollisionElement(
            AFeature feature,
            bool checkSubElements = true,
            bool checkSubElementsSelfIntersection = true)
        {
            Feature = feature;
            CheckSubElements = checkSubElements;
            CheckSubElementSelfIntersection = checkSubElementsSelfIntersection;
        }

        public AFeature Feature { get; protected set; }

        public bool CheckSubElements { get; set; }

        public bool CheckSubElementSelfIntersection { get; set; }

        // IDisposable
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Only the reference is cleared; the feature itself is left undisposed.
                    Feature = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
