/*
 * Edits a project's technology settings through the SCTechnologySettings side control. The project
 * constructor stores the project. The object constructor casts the given object to a feature,
 * builds working settings from it, and takes the project from the feature's document. If no
 * feature was supplied, OnStart finds the project's first TechnologySettingsFeature, or adds a
 * default one, and builds m_Settings from its settings. A non-vetoed accept lets the side control
 * update first and then assigns m_Settings to the feature, while cancel writes nothing.
 */
using System;
using System.Linq;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using _CommandUI = MiteVex.LaserTools.Core.UI.CommandUI;
using _Resources = MiteVex.LaserTools.Resources.Resources;
using CommandUIControl = MiteVex.LaserTools.Core.UI.CommandUIControl;
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class TechnologySettingsCommand : ACAMCommand
    {
        #region Constructors
        /// <summary>
        /// The same resource string goes in as the first and third base arguments, with the full
        /// type name between; all three constructors make this call.
        /// </summary>
        public TechnologySettingsCommand() : base(
          _Resources.sCAMSetOriginOpName, typeof(TechnologySettingsCommand).FullName, _Resources.sCAMSetOriginOpName)
        {
            // Only a side control is configured here; no context form is set.
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCTechnologySettings),
            };
        }

        public TechnologySettingsCommand(CAM.Project project) : base(
          _Resources.sCAMSetOriginOpName, typeof(TechnologySettingsCommand).FullName, _Resources.sCAMSetOriginOpName)
        {
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCTechnologySettings),
            };

            base.Project = project;
        }

        public TechnologySettingsCommand(object camObject) : base(
          _Resources.sCAMSetOriginOpName, typeof(TechnologySettingsCommand).FullName, _Resources.sCAMSetOriginOpName)
        {
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCTechnologySettings),
            };

            // camObject must be a TechnologySettingsFeature; the working settings and the project
            // both come from it.
            Feature = (TechnologySettingsFeature) camObject;
            m_Settings = new TechnologySettings(Feature.Settings);
            // The as cast yields null when the document definition is not a CAM.Project.
            base.Project = Feature.Doc.Definition as CAM.Project;
        }
        #endregion Constructors

        #region Events

        #region Implementations

        protected override void OnStart()
        {
            base.OnStart();

            try
            {
                // A Feature supplied by the camObject constructor is kept along with its
                // m_Settings, so only the other two constructors reach this lookup.
                if (Feature == null)
                {
                    // Only the first matching feature is used; any later ones are ignored.
                    Feature = Project.Features.FirstOrDefault(f => f is TechnologySettingsFeature) as TechnologySettingsFeature;
                    if (Feature == null)
                    {
                        // When the project has none, a default feature with a new entity
                        // collection is created and added, so a later start finds it through the
                        // lookup above.
                        Feature = new TechnologySettingsFeature(Project,
                             $@"Default Technology Settings", new FixedFeatureEntityCollection());
                        Project.Features.Add(Feature);
                    }

                    m_Settings = new TechnologySettings(Feature.Settings);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown wrapped, with the original as the inner exception.
                throw new Exception("Error starting TechnologySettingsCommand", ex);
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            // A veto from the base stops accept before anything is written, and Cleanup is not
            // reached on that path.
            if (veto) return;
            try
            {
                // UpdateSettings runs before the assignment below; if SideControl was never set,
                // the resulting exception is caught and wrapped.
                SideControl.UpdateSettings();
                // Only here, after a non-vetoed accept, is m_Settings given to the feature.
                Feature.Settings = m_Settings;
            }
            catch (Exception ex)
            {
                throw new Exception("Error accepting TechnologySettingsCommand", ex);
            }
            finally
            {
                // Runs whether or not the update succeeds.
                Cleanup();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            // Cancel leaves the feature's settings as they were; m_Settings is not assigned
            // anywhere.
            if (veto) return;
            try
            {
            }
            finally
            {
                Cleanup();
            }
        }
        #endregion Implementations

        #endregion Events

        #region Methods
        #region Private

        private void Cleanup()
        {
        }
        #endregion Private
        #endregion Methods

        public override CommandUIControl UIProvider { get; protected set; }
        public TechnologySettingsFeature Feature { get; protected set; }
        /// <summary>
        /// Working settings, set in a constructor or OnStart, read through Settings and given to
        /// the feature on accept.
        /// </summary>
        TechnologySettings m_Settings;
        public TechnologySettings Settings { get { return m_Settings; } }

        /// <summary>
        /// Set from outside the command; OnAccept calls it before writing settings.
        /// </summary>
        public SCTechnologySettings SideControl { get; set; }
    }
}
