/*
 * Base for features that carry a typed CAM settings object and serialize it through XML. The
 * project constructor takes ready-made settings, while the XML constructor runs the base feature
 * load and then the abstract ReadXElement, which a subclass uses to rebuild Settings.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features {
    public abstract class ACAMSettingsFeature<TSettings> : AFeature, IReadWriteXElement
        where TSettings : ACAMSettings {
        
        public ACAMSettingsFeature ( Project project, string n, AFeatureEntityCollection afec, TSettings settings ) 
            : base ( n, project.Doc, afec ) {
            Settings = settings;
        }

        /// <summary>
        /// ReadXElement is called from this base constructor, so a derived class's constructor body
        /// has not yet run when it reads.
        /// </summary>
        public ACAMSettingsFeature ( XElement elmt, FeatureSerializationContext ctx, AFeatureEntityCollection coll ) 
            : base ( elmt, ctx, coll ) {
            ReadXElement ( elmt, ctx );
        }

        public TSettings Settings { get; set; }

        #region Serialization
        public abstract void ReadXElement ( XElement elmt, FeatureSerializationContext ctx );

        public abstract XElement ToXElement ( string name, FeatureSerializationContext ctx );
        #endregion // Serialization
    }
}
