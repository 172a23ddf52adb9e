/*
 * Feature holding a project's TechnologySettings. Compute does no work and, like every
 * constructor, leaves the status OutOfDate. Saving appends the settings under the name "Settings"
 * to the base feature's element. Loading reads that same child back through ReadXElement, which
 * the base constructor calls.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.Features {
    public class TechnologySettingsFeature : ACAMSettingsFeature<TechnologySettings> {
        
        /// <param name="project">Project.</param>
        /// <param name="afec">AFeatureEntityCollection.</param>
        public TechnologySettingsFeature(Project project,string n, AFeatureEntityCollection afec)
            : base(project, n, afec, new TechnologySettings(project, "Technology settings")) {
            CommandTypeName = "MiteVex.LaserTools.MachineSimulation.Commands.TechnologySettingsCommand";
            // Every constructor and Compute leave the status at OutOfDate.
            Status.Status = FeatureStatusEnum.OutOfDate;
        }

        /// <summary>
        /// Loads with a fresh, empty FixedFeatureEntityCollection as the entity collection.
        /// </summary>
        public TechnologySettingsFeature ( XElement elmt, FeatureSerializationContext ctx ) : this ( elmt, ctx, new FixedFeatureEntityCollection () ) {
        }

        public TechnologySettingsFeature ( XElement elmt, FeatureSerializationContext ctx, AFeatureEntityCollection coll ) : base ( elmt, ctx, coll ) { 
            Status.Status = FeatureStatusEnum.OutOfDate;
        }

        public override void Compute () {
            Status.Status = FeatureStatusEnum.OutOfDate;
        }

        #region Serialization
        // Used to read data from XElement.
        public override void ReadXElement ( XElement elmt, FeatureSerializationContext ctx ) {
            // If the element has no Settings child, Element returns null and that null is what
            // reaches the TechnologySettings constructor.
            Settings = new TechnologySettings ( elmt.Element ( "Settings" ), ctx );
        }

        public override XElement ConvertToXElement ( FeatureSerializationContext ctx ) {
            XElement elmt = base.ConvertToXElement ( ctx );
            // This name must match the one ReadXElement looks up, or a saved feature would load
            // without its settings.
            elmt.Add( ToXElement ( "Settings", ctx ) );
            return elmt;
        }

        public override XElement ToXElement ( string name, FeatureSerializationContext ctx ) {
            // Writing is delegated wholly to the settings object, which receives the caller's
            // name.
            return Settings.ToXElement ( name, ctx );
        }
        #endregion // Serialization
    }
}
