/*
 * On accept, walks the selected line range and changes up to two rotary-axis words on each line.
 * The word of Axis1 is negated, and Axis2Add is added to the word of Axis2. Lines without the axis
 * word are left as they are. All edits run inside one document update. Afterwards the editor text
 * is handed back to the program and a work-unit update starts, and IsDirty is cleared however the
 * run ends.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.CommandUI;

using System;
using System.Windows;

using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{


    public class InvertAnglesCommand : ANcEditCommandBase
	{
        //========================================================================================================
        //========================================================================================================

        public InvertAnglesCommand()
			: base(true, true, false,
			typeof(InvertAnglesCommand).Name,
			typeof(InvertAnglesCommand).FullName,
			typeof(InvertAnglesCommand).Name,
				Resources.Resources.sCAMInvertAngles)
		{
			UIProvider = new UserControlBaseUICommand()
			{
				Command = this,
				UseCommandSideControl = true,
				SideControlType = typeof(MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.UserControlSideInvertAngles)
			};

			// Among the angle commands in this document, only this one sets the toolpath selection
			// mode to None.
			ToolpathSelectionMode = NcEdit.NcEditCmdToolpathSelectionMode.None;
		}

		//========================================================================================================
		//========================================================================================================

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Cleared in the finally block of InvertAngles.
		/// </summary>
		public bool IsDirty { get; set; } = false;
        /// <summary>
        /// Fixed offset added to the Axis2 word on each line in the range; for example 10 with an
        /// offset of 5 becomes 15.
        /// </summary>
        public double Axis2Add { get; set; }
        public Joint Axis1 { get; set; }
		public Joint Axis2 { get; set; }

        #region Overrides of ACommand

        protected override void OnStart()
        {
            base.OnStart();
        }

        #endregion

        private void InvertAngleInCodeline(int iLine, Joint j)
        {
            if (string.IsNullOrEmpty(j.NCAxisName) || !ProgramOp.IsNCEditable || iLine == 0)
            {
                return;
            }

            try
            {
                iLine--;

                if (iLine < 0 || iLine >= Editor.Document.Lines.Count)
                {
                    return;
                }

                string codeLine = Editor.Document.GetText(Editor.Document.Lines[iLine]);

                try // get angle from codeline
                {
                    double actualValue = ParserHelper.GetCoordinate(codeLine, j.NCAxisName, true);
                    // A line without the axis word gives NaN and is left untouched.
                    if (!double.IsNaN(actualValue))
                    {
                        string newCodeLine;
                        if (ParserHelper.UpdateCoordinate(codeLine, j.NCAxisName, true, -actualValue, out newCodeLine))
                        {
                            Editor.Document.Replace(Editor.Document.Lines[iLine], newCodeLine);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error while setting angle or while retrieving nc code line.", ex);
                }
            }
            catch
            {
            }
        } //end InvertAngleInCodeline

        /// <summary>
        /// Takes a one-based line number and adds newDeltaValue to the axis word if the line has
        /// one. There is no range check here: an index outside the document makes the lookup throw,
        /// and the wrapped exception ends the loop in InvertAngles and skips the toolpath update.
        /// </summary>
        private void AddDeltaAngleToCodeline(int iLine, Joint j, double newDeltaValue)
        {
            if (string.IsNullOrEmpty(j.NCAxisName) || !ProgramOp.IsNCEditable)
            {
                return;
            }

            try
            {
                string codeLine = Editor.Document.GetText(Editor.Document.Lines[iLine - 1]);

                try // get angle from codeline
                {
                    double actualValue = ParserHelper.GetCoordinate(codeLine, j.NCAxisName, true);
                    if (!double.IsNaN(actualValue))
                    {
                        actualValue += newDeltaValue;

                        string newCodeLine;
                        if (ParserHelper.UpdateCoordinate(codeLine, j.NCAxisName, true, actualValue, out newCodeLine))
                        {
                            Editor.Document.Replace(Editor.Document.Lines[iLine - 1], newCodeLine);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error while setting angle or while retrieving nc code line.", ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error while setting angle to code line.", ex);
            }
        } //end AddDeltaAngleToCodeline

        #region Methods

        public void InvertAngles()
        {
            // With no axis chosen there is nothing to change, and the document is not touched.
            if (Axis1 == null && Axis2 == null)
                return;

            try
            {
                Editor.Document.BeginUpdate();

                int iLine = LineIndexSelectedToolpathStart;
                int iEndLine = LineIndexSelectedToolpathEnd;

                // The range is inclusive at both ends; on each line Axis1 is handled before Axis2.
                for (int i = iLine; i <= iEndLine; i++)
                {
                    if (Axis1 != null)
                    {
                        InvertAngleInCodeline(i, Axis1);
                    }

                    if (Axis2 != null)
                    {
                        AddDeltaAngleToCodeline(i, Axis2, Axis2Add);
                    }
                }

                try
                {
                    // Pushes the edited text into the program and rebuilds the toolpath; errors
                    // here are only logged.
                    ProgramOp.SourceLines = App.MainWindow.NCEditor.CurrentContent;
                    ProgramOp.StartUpdateWorkUnit(false, true, true, false);
                }
                catch (Exception e)
                {
                    Log.Debug(e, "Error in \"btiUpdateToolPath_Click\". ");
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on success and on error alike, so the dirty flag is reset and the document
                // update is always closed.
                IsDirty = false;
                Editor.Document.EndUpdate();
            }
        } //end InvertAngles

        #endregion

        #region Overrides of ACommand

        public override void Add3DPoint(double x, double y, double z)
        {
            // Do nothing.
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (!veto)
            {
                // Runs only when the base class did not veto the accept.
                InvertAngles();
            }
        }

        #endregion
    }

}
