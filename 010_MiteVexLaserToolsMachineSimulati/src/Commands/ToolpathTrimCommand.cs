using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary> Defines command for creatin <see cref="TrimToolpathModificator"/></summary>
    public class ToolpathTrimCommand : ACommand
    {
        #region FIELDS & PROPERTIES

        /// <summary>
        /// Null for a new modifier; otherwise the modifier being edited, which accept swaps for the
        /// copy.
        /// </summary>
        private TrimToolpathModificator m_OldOp;

        /// <summary> Active project </summary>
        public Project Project { get; }

        /// <summary> defined modifier. If  <see cref="m_OldOp"/> is not null, modifier uses as data source for current editing </summary>
        public TrimToolpathModificator Modificator { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion


        #region CONSTRUCTOR

        /// <summary>
        /// Create new instance of <see cref="ToolpathTrimCommand"/>
        /// </summary>
        /// <param name="project">Active project</param>
        public ToolpathTrimCommand(Project project)
            : base(true, true, false, typeof(ToolpathTrimCommand).Name, typeof(ToolpathTrimCommand).FullName, typeof(ToolpathTrimCommand).Name, Resources.Resources.sCAMToolpathTrim)
        {
            
            // A new modifier is built for the project; accept adds it to the first setup's
            // features.
            m_OldOp = null;
            this.Modificator = new TrimToolpathModificator(project, Resources.Resources.sCAMToolpathTrimModificator);
            this.Modificator.CommandTypeName = typeof(ToolpathTrimCommand).FullName;
            Project = project;
            Initialise();
        }
        /// <summary>
        /// Create new instance of <see cref="ToolpathTrimCommand"/>
        /// </summary>
        /// <param name="camObject"> Source of data for modifier modification</param>
        public ToolpathTrimCommand(object camObject)
            : base(true, true, false, typeof(ToolpathTrimCommand).Name, typeof(ToolpathTrimCommand).FullName, typeof(ToolpathTrimCommand).Name, Resources.Resources.sCAMToolpathTrim)
        {
           
            // The cast gives null for anything that is not a TrimToolpathModificator, and the
            // lines below then use that null.
            m_OldOp = camObject as TrimToolpathModificator;
            // Work is done on a copy, so the stored modifier stays unchanged until accept replaces
            // it.
            this.Modificator = new TrimToolpathModificator(m_OldOp);     // mnew instance
            this.Modificator.CommandTypeName = typeof(ToolpathTrimCommand).FullName;

            Project = m_OldOp.Project;
            Initialise();
        }


        #endregion


        #region INITIALISATION

        /// <summary>
        /// Initialize UI
        /// </summary>
        private void Initialise()
        {
            this.UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCToolpathTrim),
            };
        }

        #endregion


        #region OVERRIDEN

        /// <summary>
        /// Finish definition of <see cref="TrimToolpathModificator"/> and adds it to feature, or adds modified feature to project, or repace existing modifier by modified 
        /// </summary>
        /// <param name="veto"></param>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            // Nothing is written to the project when the base vetoes.
            if(veto) return;

            // Editing replaces the old modifier where it stands in the first setup's features; a
            // new one is added at the end.
            if(m_OldOp != null)
            {
                this.Project.CAMSetups.First().Features.Replace(m_OldOp, this.Modificator);
            }
            else
            {
                this.Project.CAMSetups.First().Features.Add(this.Modificator);
            }

        }

        #endregion





    }
}
