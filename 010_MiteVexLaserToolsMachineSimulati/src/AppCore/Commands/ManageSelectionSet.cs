using System;
using System.Collections.Generic;
using System.Linq;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// Manages the named selection sets of the viewport: saves the current selection under a new
    /// name, makes a saved set the selection again, removes a set. The bodies to save are picked
    /// while it runs.
    /// </summary>
    public class ManageSelectionSet : AGeometry3DCommand
    {
        private readonly ASelectionStep m_Selection;

        public override CommandUIControl UIProvider { get; protected set; }

        public ManageSelectionSet() : base(true, true, false,
        /* (0) Name                 */ typeof(ManageSelectionSet).Name,
        /* (1) Tooltip              */ typeof(ManageSelectionSet).FullName,
        /* (2) ToolBarButtonContent */ typeof(ManageSelectionSet).Name,
        /* (3) Category             */ string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(ManageSelectionSetSC),
                UseCommandSideControl = true
            };

            m_Selection = new AnyEntitySelection(SelectionModes.ByPick, devDept.Eyeshot.selectionFilterType.ALL,
                Resources.Resources.sSelectObjects);
        }

        /// <summary>Raised when a set was saved or removed.</summary>
        public event EventHandler SelectionSetsChanged;

        private SelectionSetManager Manager => Viewport.SelectionSetMgr;

        public IEnumerable<string> SelectionSetNames => Manager.SelectionSets.Select(kv => kv.Key).ToList();

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do here
        }

        // The viewport's selection is kept when the pick step starts and when it ends (each clears it).
        protected override void OnStart()
        {
            var selected = Viewport.SelectionMgr.CurrentSelection;
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_Selection });
            SelectionSequence.App = App;
            SelectionSequence.Viewport = Viewport;
            SelectionSequence.ResetToStep(0, true);
            Viewport.SelectionMgr.AddToSelection(selected, true);
        }

        protected override void OnCancel(ref bool veto)
        {
            EndSelection();
        }

        protected override void OnAccept(ref bool veto)
        {
            EndSelection();
        }

        private void EndSelection()
        {
            var selected = Viewport.SelectionMgr.CurrentSelection;
            SelectionSequence?.Cancel();
            Viewport.SelectionMgr.AddToSelection(selected, true);
        }

        /// <summary>
        /// Saves the current selection under the name (a unique name made from the resource
        /// template when empty); false when nothing is selected. A name already used throws.
        /// </summary>
        public bool SaveCurrentSelection(string name)
        {
            if (Viewport.SelectionMgr.CurrentSelection.Count == 0) return false;
            if (String.IsNullOrWhiteSpace(name))
                name = Manager.SelectionSets.GenerateUniqueName(Resources.Resources.sSelectionSets);
            Manager.SaveCurrentSelection(name);
            SelectionSetsChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Makes the saved set the selection; false when no set has the name.</summary>
        public bool Activate(string name)
        {
            bool found = Manager.ActivateSelectionSetByName(name);
            if (found) Viewport.Invalidate();
            return found;
        }

        public void Remove(string name)
        {
            if (!Manager.SelectionSets.Contains(name)) return;
            Manager.SelectionSets.Remove(name);
            SelectionSetsChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
