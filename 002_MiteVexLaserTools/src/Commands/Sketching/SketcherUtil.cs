using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.OnScreen;
using Entity = devDept.Eyeshot.Entities.Entity;

namespace MiteVex.LaserTools.Commands.Sketching
{
    public class SketcherUtil
    {
        /// <summary>
        /// This opens a modal input for a constraint value. Angles are shown in degrees while the
        /// constraint stores radians. It returns the form on OK and null on cancel, and the
        /// constraint is changed only on OK.
        /// </summary>
        public static ValueInputForm UserValueUpdate(System.Drawing.Point location, decimal defaultInput, UnitTypes unit = UnitTypes.None,
                                                            ValueVisualConstraint valueCon = null, bool isOrientationVisible = false)
        {
            var currentValue = PrepareValue(valueCon);

            if (valueCon is AngleVisualConstraint)
                defaultInput = (decimal)Utility.RadToDeg((double)defaultInput);

            // The dialog always shows a magnitude; the sign is restored from currentValue only for
            // angles.
            // The on-screen value form of the sketcher; it has no orientation toggle, so isOrientationVisible is not shown.
            ValueInputForm asd = new ValueInputForm(location, Math.Abs(defaultInput), unit, true);
            if (valueCon != null)
                asd.Reference = valueCon.Reference;

            // Show the input form as a modal dialog and determine if DialogResult = OK.
            if (asd.ShowDialog() == DialogResult.OK)
            {
                if (valueCon != null)
                {
                    var inputNumber = asd.InputNumber;
                    bool Reference = asd.Reference;

                    if (valueCon is AngleVisualConstraint)
                        inputNumber = (currentValue < 0 ? -1 : 1) * (Math.PI * inputNumber) / 180;

                    valueCon.Value = inputNumber;
                    valueCon.Reference = Reference;
                    // Reference dimensions are drawn light gray, and driving dimensions black.
                    valueCon.ConstraintDimension.Color = Reference ? Color.LightGray : Color.Black;
                }

                return asd;
            }
            return null;
        }

        private static double PrepareValue(ValueVisualConstraint valueCon)
        {
            if (valueCon == null)
                return 0;

            var currentValue = valueCon.Value;
            if (valueCon is AngleVisualConstraint)
                currentValue = (180 * currentValue) / Math.PI;

            // For radial dimensions the stored value is halved. For example, a stored 20 gives 10.
            if (valueCon?.ConstraintDimension is RadialDim)
                currentValue = currentValue / 2;

            return currentValue;
        }

        /// <summary>
        /// Only GenericError is handled. The constraint that was just added is deleted so the
        /// sketch returns to its last solvable state.
        /// </summary>
        public static void HandleSystemSolved(object source, SolveEventArgs e, SketchEntity sc, VisualConstraint vc)
        {
            if (e.Result == solveFailureType.GenericError)
            {
                // Remove the problematic constraint and show an error message if appropriate.
                sc.DeleteConstraint(vc);
                XtraMessageBox.Show("The system did not converge", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
