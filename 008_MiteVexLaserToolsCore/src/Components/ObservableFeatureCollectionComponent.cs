/*
 * Feature collection component that writes each feature as the numeric id the serialization
 * context maps it to, and looks ids up again on load. Both constructors install the same pair of
 * functions, so an empty collection and one built from existing features save and load the same
 * way.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Components
{
    public class ObservableFeatureCollectionComponent : ObservableCollectionComponent<AFeature>
    {
        public ObservableFeatureCollectionComponent()
        {
            SerializerFunc = new Func<AFeature, FeatureSerializationContext, string>
            (
                (f, ctx) => ctx.Features[f].ToString()
            );

            // The stored text must parse as an unsigned 64-bit number, otherwise ulong.Parse
            // throws.
            DeserializerFunc = new Func<string, FeatureSerializationContext, AFeature>
            (
                (s, ctx) => ctx.Features[ulong.Parse(s)]
            );
        }

        public ObservableFeatureCollectionComponent(IEnumerable<AFeature> data)
            : base(data)
        {
            SerializerFunc = new Func<AFeature, FeatureSerializationContext, string>
            (
                (f, ctx) => ctx.Features[f].ToString()
            );

            DeserializerFunc = new Func<string, FeatureSerializationContext, AFeature>
            (
                (s, ctx) => ctx.Features[ulong.Parse(s)]
            );
        }
    }
}
