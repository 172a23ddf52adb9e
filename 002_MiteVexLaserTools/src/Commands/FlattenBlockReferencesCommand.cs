/*
 * Replaces every block reference in the viewport with flattened entities, then regenerates and
 * redraws. When no block reference exists, nothing changes apart from the regen and redraw.
 * Flattening also deletes all document features, so a Yes/No box asks first, and answering No
 * cancels the command.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using System.Linq;
using System.Windows;

namespace MiteVex.LaserTools.Commands
{
    public class FlattenBlockReferencesCommand : ACommand
    {
        public FlattenBlockReferencesCommand() : base(
            true, true, false,
            "Flatten block references",
            typeof(FlattenBlockReferencesCommand).FullName, string.Empty, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                UseCommandSideControl = false
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        protected override void OnStart()
        {
            base.OnStart();

            if (Viewport.Entities.Any(e => e is BlockReference))
            {
                if (MessageBox.Show("This command will flatten all block references and remove all features in the document. Continue?", "Flatten block references", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.No)
                {
                    Cancel(false);
                    return;
                }

                // The flattened list is built from the current entities and blocks before anything
                // is cleared.
                var ents = EntityUtil.FlattenBlockReferences(Viewport.Entities, Viewport.Blocks);

                Document.Features.Clear();
                // The whole entity list is replaced by the flattened result rather than being
                // edited in place.
                Viewport.Entities.Clear();
                Viewport.Entities.AddRange(ents);
            }

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }
    }
}
