/*
 * Connects the ribbon editors to the options of an AContourCommand. InitState reads the command
 * into the editors while m_UpdatingUI is set, and each EditValueChanged or CheckedChanged handler
 * writes the user's change back to the command. The two entries in the selection-method combo are
 * matched by position: index 0 is FaceLoops and index 1 is ContourAndFace. Only FaceLoops enables
 * the contour-type list and the radius filter. Flag values map to checked-combo items by position
 * too, so the item order set up in InitializeComponent must match the flag tests here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    public partial class UCContourCommandUI : UserControlBaseUICommand
    {
        /// <summary>
        /// Set only while InitState pushes command values into the editors, so the guarded handlers
        /// return early instead of writing those values back.
        /// </summary>
        bool m_UpdatingUI = false;
        /// <summary>
        /// The command is cached by InitState, and every handler dereferences it, so no handler may
        /// run before InitState.
        /// </summary>
        AContourCommand m_Command;

        public UCContourCommandUI()
        {
            this.InitializeComponent();
        }

        public override void InitState()
        {
            base.InitState();
            // If Command is not an AContourCommand, this yields null and the first member access
            // below throws; the finally block still clears m_UpdatingUI.
            m_Command = Command as AContourCommand;

            m_UpdatingUI = true;
            try
            {
                if(m_Command.SelectionMethod == ContourSelectionMethod.FaceLoops)
                {
                    m_BBISelectionMethod.EditValue = m_RICmbSelectionMethod.Items[0].ToString();
                    m_BBIContourTypes.Enabled = true;
                    barCheckItemRadiusFilter.Enabled = true;
                }
                else
                {
                    m_BBISelectionMethod.EditValue = m_RICmbSelectionMethod.Items[1].ToString();
                    m_BBIContourTypes.Enabled = false;
                    barCheckItemRadiusFilter.Enabled = false;
                }

                barCheckItemRadiusFilter.Checked = m_Command.UseRadiusFilter;
                // The radius value editor is enabled only when the filter box is both checked and
                // enabled, which requires FaceLoops.
                m_BEIFilterRadius.Enabled = barCheckItemRadiusFilter.Checked && barCheckItemRadiusFilter.Enabled;

                // Collects the Value strings of the items whose flags are set. Because the editors
                // use EditValueType List, assigning this list as EditValue sets the check marks.
                // Item 0 stands for Linear, 1 for Arcs and 2 for Curves.
                List<string> zSelElt = new List<string>();
                if ((m_Command.SelectionElements & SelectionElementTypes.Linear) != 0)
                    zSelElt.Add(m_BBICbSelectionElementTypes.Items[0].Value.ToString());
                if ((m_Command.SelectionElements & SelectionElementTypes.Arcs) != 0)
                    zSelElt.Add(m_BBICbSelectionElementTypes.Items[1].Value.ToString());
                if ((m_Command.SelectionElements & SelectionElementTypes.Curves) != 0)
                    zSelElt.Add(m_BBICbSelectionElementTypes.Items[2].Value.ToString());

                m_BBISelectionElementTypes.EditValue = zSelElt;

                // The same positional mapping applies here, with item 0 for Inner and item 1 for
                // Outer.
                List<string> zFaceLooopMode = new List<string>();
                if ((m_Command.LoopSelectionMode & FaceLoopSelectionMode.Inner) != 0)
                    zFaceLooopMode.Add(m_BBICbContourSelectionTypes.Items[0].Value.ToString());
                if ((m_Command.LoopSelectionMode & FaceLoopSelectionMode.Outer) != 0)
                    zFaceLooopMode.Add(m_BBICbContourSelectionTypes.Items[1].Value.ToString());

                m_BBIContourTypes.EditValue = zFaceLooopMode;
            }
            finally
            { m_UpdatingUI = false; }
        }

        /// <summary>
        /// This handler checks m_UpdatingUI, so setting Checked in InitState does not write
        /// UseRadiusFilter or FilterRadius back to the command.
        /// </summary>
        private void barCheckItemRadiusFilter_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (m_UpdatingUI)
                return;

            try
            {
                // The box is read after the click has toggled it, so the enabled state follows the
                // new Checked value.
                m_BEIFilterRadius.Enabled = barCheckItemRadiusFilter.Checked && barCheckItemRadiusFilter.Enabled;

                m_Command.UseRadiusFilter = barCheckItemRadiusFilter.Checked;

                // The current editor text is parsed with double.Parse in the current culture. Text
                // that is not a number throws, the error is logged, and FilterRadius keeps its old
                // value, though UseRadiusFilter has already been updated.
                if (barCheckItemRadiusFilter.Checked)
                    m_Command.FilterRadius = double.Parse(m_BEIFilterRadius.EditValue.ToString());
            }
            catch (Exception exc)
            {
                string strError = "Error in " + this.GetType().Name + "." +
                    System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
                Log.Error(exc, strError);
            }
        }

        private void m_BEIFilterRadius_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While the filter box is unchecked, edits to the value are not written to the
                // command. They are picked up when the box is next checked.
                if (barCheckItemRadiusFilter.Checked)
                    m_Command.FilterRadius = double.Parse(m_BEIFilterRadius.EditValue.ToString());
            }
            catch (Exception exc)
            {
                string strError = "Error in " + this.GetType().Name + "." +
                    System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
                Log.Error(exc, strError);
            }
        }

        private void m_RibbonCtrl_Click(object sender, EventArgs e)
        {
        }

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Returns the index of the combo item whose text matches the current edit value exactly,
        /// with case counted. It returns -1 when nothing matches or when EditValue is not a string.
        /// </summary>
        private int GetSelectionMethodIndex()
        {
            for (int i = 0; i < m_RICmbSelectionMethod.Items.Count; ++i)
            {
                if (string.Compare(m_BBISelectionMethod.EditValue as string, m_RICmbSelectionMethod.Items[i].ToString(), false) == 0)
                {
                    return i;
                }
            }

            return -1;
        }

        private void m_BBISelectionMethod_EditValueChanged(object sender, EventArgs e)
        {
            if (m_UpdatingUI)
                return;

            try
            {
                int zSelectionMethodIndex = this.GetSelectionMethodIndex();

                // An index of -1 matches neither branch, so SelectionMethod stays as it was, but
                // the radius state below is still recomputed.
                if (zSelectionMethodIndex == 0)
                {
                    m_Command.SelectionMethod = ContourSelectionMethod.FaceLoops;
                    m_BBIContourTypes.Enabled = true;
                    barCheckItemRadiusFilter.Enabled = true;
                }
                else if (zSelectionMethodIndex == 1)
                {
                    m_Command.SelectionMethod = ContourSelectionMethod.ContourAndFace;
                    m_BBIContourTypes.Enabled = false;
                    barCheckItemRadiusFilter.Enabled = false;
                }

                m_BEIFilterRadius.Enabled = barCheckItemRadiusFilter.Checked && barCheckItemRadiusFilter.Enabled;

                // Switching to ContourAndFace disables the filter box, so UseRadiusFilter becomes
                // false even if the box is checked. Switching back to FaceLoops restores it to the
                // box's Checked state.
                m_Command.UseRadiusFilter = barCheckItemRadiusFilter.Checked && barCheckItemRadiusFilter.Enabled;
            }
            catch (Exception exc)
            {
                string strError = "Error in " + this.GetType().Name + "." +
                    System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
                Log.Error(exc, strError);
            }
        }

        private void m_BBIContourTypes_EditValueChanged(object sender, EventArgs e)
        {
            if (m_UpdatingUI)
                return;

            try
            {
                // This reads each item's CheckState rather than EditValue. With both items checked
                // the mode is Inner | Outer.
                if (m_BBICbContourSelectionTypes.Items.ToList().TrueForAll( (CheckedListBoxItem elt) => { return elt.CheckState == System.Windows.Forms.CheckState.Checked; } ))
                {
                    m_Command.LoopSelectionMode = FaceLoopSelectionMode.Inner | FaceLoopSelectionMode.Outer;
                }
                else if ( m_BBICbContourSelectionTypes.Items[0].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    m_Command.LoopSelectionMode = FaceLoopSelectionMode.Inner;
                }
                else if ( m_BBICbContourSelectionTypes.Items[1].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    m_Command.LoopSelectionMode = FaceLoopSelectionMode.Outer;
                }
            }
            catch (Exception exc)
            {
                string strError = "Error in " + this.GetType().Name + "." +
                    System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
                Log.Error(exc, strError);
            }
        }

        private void m_BBISelectionElementTypes_EditValueChanged(object sender, EventArgs e)
        {
            if (m_UpdatingUI)
                return;

            try
            {
                // When every item is checked, SelectionElements is set to All instead of combining
                // the individual flags.
                if ( m_BBICbSelectionElementTypes.Items.ToList().TrueForAll( elt => elt.CheckState == System.Windows.Forms.CheckState.Checked ) )
                {
                    m_Command.SelectionElements = SelectionElementTypes.All;
                }
                else
                {
                    // The Linear test either starts the value or resets it to 0, and Arcs and
                    // Curves are then ORed in. For example, with only item 2 checked the result is
                    // 0 | Curves = Curves, and with nothing checked it is 0.
                    if (m_BBICbSelectionElementTypes.Items[0].CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        m_Command.SelectionElements = SelectionElementTypes.Linear;
                    }
                    else
                    {
                        m_Command.SelectionElements = 0;
                    }
                    if (m_BBICbSelectionElementTypes.Items[1].CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        m_Command.SelectionElements |= SelectionElementTypes.Arcs;
                    }
                    if (m_BBICbSelectionElementTypes.Items[2].CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        m_Command.SelectionElements |= SelectionElementTypes.Curves;
                    }
                }
            }
            catch (Exception exc)
            {
                string strError = "Error in " + this.GetType().Name + "." +
                    System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
                Log.Error(exc, strError);
            }
        }

        private void UserControlLaserCutMultiaxisCommandUI_Load(object sender, EventArgs e)
        {
        }

        private void m_BBISelectionMethod_ShownEditor(object sender, ItemClickEventArgs e)
        {
        }

        private void m_BBIContourTypes_ShownEditor(object sender, ItemClickEventArgs e)
        {
        }

        private void m_BBISelectionElementTypes_ShownEditor(object sender, ItemClickEventArgs e)
        {
        }
    }
}
