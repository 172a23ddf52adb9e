/*
 * Base for background work tied to a command. StartAsync adds the unit to a static list guarded by
 * a lock on that list, and the unit's own work-ended handler removes it. ACommand.Accept looks a
 * unit up in this list and defers finishing its command until the unit ends.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Util;
using devDept;

namespace MiteVex.LaserTools.Core.Commands
{
#pragma warning disable CS0618

    public abstract class ACommandWorkUnit : AWorkUnitEx
    {
        public ACommandWorkUnit(ACommand cmd)
            : base(cmd?.Viewport)
        {
            Command = cmd;
            OnWorkEnded += ACommandWorkUnit_OnWorkEnded;
        }

        public ACommand Command { get; }

        public static List<ACommandWorkUnit> ActiveWorkUnits = new List<ACommandWorkUnit>();

        public override void StartAsync()
        {
            lock (ActiveWorkUnits){
                ActiveWorkUnits.Add(this);
            }
            
            base.StartAsync(); 
        }

        private void ACommandWorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            if (sender == this){
                lock (ActiveWorkUnits){
                    ActiveWorkUnits.Remove(this);
                }
            }
        }
    }
}
