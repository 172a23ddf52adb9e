/*
 * Command that opens the nesting side control with the default context form. Both constructors run
 * the same Initialise, and the camObject argument is not used. Accepting or cancelling does
 * nothing, and starting only defers to the base. EnablePartInPart is a public flag that defaults
 * to true and is not read in this class.
 */
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class NestingCommand : ACommand
    {
        /// <summary>
        /// Public field, defaulting to true, that is read by no code in this class.
        /// </summary>
        public bool EnablePartInPart = true;
        public NestingCommand()
            : base(true, true, false, typeof(NestingCommand).Name, typeof(NestingCommand).FullName, 
            typeof(NestingCommand).Name, string.Empty)
        {
            Initialise();
        }

        /// <summary>
        /// camObject is ignored, so this constructor behaves exactly like the parameterless one.
        /// </summary>
        public NestingCommand(object camObject)
            : base(true, true, false, typeof(NestingCommand).Name, typeof(NestingCommand).FullName,
            typeof(NestingCommand).Name, string.Empty)
        {
            Initialise();
        }

        public override CommandUIControl UIProvider { get; protected set; }
 

        private void Initialise()
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideNesting),
                UseCommandSideControl = true,
            };
        }

        /// <summary>
        /// Left empty, so accepting neither vetoes nor applies anything here.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {              
        }

        protected override void OnCancel(ref bool veto)
        {
        }

        protected override void OnStart()
        {
            base.OnStart();
        }
    }
}
