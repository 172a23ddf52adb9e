/*
 * Marks a picked sketch line as construction geometry. A line-only selection step starts with the
 * command; once a line is selected it is flagged as construction and the command accepts at once.
 * Accepting or cancelling cancels the selection sequence, and accepting also refreshes the sketch.
 * Console text is only parsed as a 2D coordinate pair, which leads to a redraw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;


namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Construction line Command.
    /// </summary>
    public class SketchConstructionLine : ASketchCommand
    {
                
        private ASelectionStep m_LineSelectionStep;
        private ISelectableItem m_Target;

        
        public SketchConstructionLine()
            : base(true, true, true,
                  nameof(SketchConstructionLine),
                 $"{typeof(SketchConstructionLine).FullName}",
                  nameof(SketchConstructionLine),
                   string.Empty)
        {
            //Command provides it's own UIControl
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = this, // A property is created in the control to keep a reference to the command and be able to execute it.
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };

            // Only Line entities pass this step, with the selection filter set to lines.
            this.m_LineSelectionStep = new EntityByTypeSelection(
                new List<Type>() { typeof(Line) },
                SelectionModes.Set,
                SelectionFilterTypes.Lines,
                Resources.Resources.sSelectLine,1);
            this.m_LineSelectionStep.OnSelectionChanged += new EventHandler<SelectionChangedEventArgs>(M_LineSelectionStep_OnSelectionChanged);
            this.SelectionSequence = new SelectionSequence(new[] { m_LineSelectionStep});

        }


        #region IHasUIProvider
        /// <summary>
        /// Gets the UI provider for this command.
        /// </summary>
        public override Core.UI.CommandUIControl UIProvider
        {
            get;
            protected set;
        }
        #endregion
        #region IHasConsole
        /// <summary>
        /// Returns false and logs a message when the text doesn't parse as two coordinates;
        /// otherwise the pair goes to AddPoint and the viewport is redrawn.
        /// </summary>
        public override bool ExecuteConsoleCommand(string command, StringWriter log)
        {
            double x, y;
            if (!StringConversion.ToCoords2D(command, out x, out y))
            {
                log.WriteLine("Invalid console command.");
                return false;
            }
            else
            {
                AddPoint(x, y);
                Viewport.Invalidate();
                return true;
            }
        }
        #endregion
        #region Selection

       
        private void M_LineSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The event can also report an empty selection, which is ignored; only the first item
            // is used, and a non-line item does nothing.
            if (m_LineSelectionStep.Selection.Count == 0) return;
                var lineEntity = (((SelectedItemBase)m_LineSelectionStep.Selection[0]).Item as Line);
                if (lineEntity != null)
                {
                    Sketch.SketchEntity.SetConstruction(lineEntity, true);                    
                    // Accept follows immediately, so a single pick completes the command.
                    Accept();
                }
            

        }

        #endregion
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;
            // When a target item is held, it is also flagged as construction and deselected.
            if (m_Target != null)
            {
                var line = m_Target as Line;
                Sketch.SketchEntity.SetConstruction(line, true);
                m_Target.Selected = false;
            }

            Cleanup();

            Sketch.SketchEntity.UpdateAndInvalidate(null);
        }
        protected override void OnStart()
        {
            base.OnStart();
            
            SelectionSequence.Start();
            
        }
        private void Cleanup()
        {
            // The null-conditional call makes cleanup do nothing when no selection sequence
            // exists.
            this.SelectionSequence?.Cancel();
        }
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;
            Cleanup();
        }

        private void AddPoint(double x, double y)
        {
            Viewport.Invalidate();

        }
    }
}
