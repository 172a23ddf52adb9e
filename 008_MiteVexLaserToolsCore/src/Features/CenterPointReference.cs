/*
 * Resolves to the center of one entity of a feature, found by the entity index the base class
 * stores. Compute reads that entity and stores a copy of its center in Position. New references
 * start dirty, so a definition that computes dirty inputs first fills Position before reading it.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features
{
    /// <summary>
    /// Reference to the center of a feature's circle or arc; Compute takes the center the entity
    /// has now.
    /// </summary>
    public class CenterPointReference : APointReference
    {
        public CenterPointReference(CenterPointReference other) : base(other) { }

        public CenterPointReference(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData) { }

        public CenterPointReference(AFeature feature, Entity circle) : base(feature, circle)
        {
            // Without this flag, a circle definition would read Position while it is still null.
            Dirty.Value = true;
        }

        public override void Compute()
        {
            if (Feature == null)
                throw new InvalidOperationException("Source feature must be defined.");
            // Any entity whose type is Circle or derives from it passes; a missing or other entity
            // throws.
            if (!(Feature.Entities.GetEntityByIndex(EntityIndex) is Circle circle))
                throw new InvalidOperationException($"Entity {EntityIndex} is not a circle or an arc.");
            // Cloning keeps Position fixed until the next Compute, even if the entity changes.
            Position = (Point3D)circle.Center.Clone();
        }

        public override object Clone() => new CenterPointReference(this);
    }
}
