#pragma warning disable CA1303
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.Bindings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// The spin edit for that allows to enter double values. The input can be toggled between normal and expression mode.
    /// In normal mode, the mask is set to allow only double values. In expression mode, the mask is set to allow any input.
    /// </summary>
    public class DoubleInputSpinEdit : SpinEdit, IUIConfigValueHandler, ILengthUnitHandler
    {
        private UnitTypes m_UsedUnits;
        private TimeUnits m_TimeUnits = TimeUnits.Minutes;
        private devDept.Geometry.linearUnitsType m_LinearUnits = devDept.Geometry.linearUnitsType.Millimeters;
        private int m_LengthDecimals = 4;
        private int m_AngleDecimals = 3;
        private devDept.Geometry.angularUnitsType m_AngularUnits;
        private bool m_NeedSelectAll;
        private bool m_AllowFormulaEdit;
        private bool m_Editing;
        private bool m_ExpressionDetected;
        private bool m_SpeedInput;
        private double m_Value;
        private ACommand? m_Command;
        private string m_CustomSuffix = string.Empty;
        private DocumentWrapper? m_Document;
        private Binding? m_CustomBinding;
        private double? m_BaseMinValueMM;
        private double? m_BaseMaxValueMM;
        private double? m_BaseIncrementMM;

        private object? m_BindingSourceObject;
        private string? m_BindingSourceProperty;

        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleInputSpinEdit"/> class
        /// </summary>
        public DoubleInputSpinEdit()
        {
            this.Enter += this.DoubleInputSpinEdit_Enter;
            this.KeyUp += this.DoubleInputSpinEdit_KeyUp;
            this.MouseUp += this.DoubleInputSpinEdit_MouseUp;
            this.KeyDown += this.DoubleInputSpinEdit_KeyDown;
            this.Leave += this.DoubleInputSpinEdit_Leave;
            this.EditValueChanged += this.DoubleInputSpinEdit_EditValueChanged;
            ((RepositoryItemTextEdit)this.Properties).ValidateOnEnterKey = true;
        }

        /// <summary>
        /// Gets or sets the command this control is attached to.
        /// This is used to get the document and to bind the spin edit to the commands properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ACommand? Command
        {
            get => this.m_Command;
            set
            {
                this.m_Command = value;
                this.UpdateFormatStrings();
                this.UpdateBindings();
            }
        }

        /// <summary>
        /// Gets or sets the document wrapper this control is attached to. If not set, it will try to get it from the command.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DocumentWrapper? Document
        {
            get => this.m_Document ?? this.m_Command?.Document!;
            set
            {
                this.m_Document = value;
                this.UpdateFormatStrings();
                this.UpdateBindings();
            }
        }

        /// <summary>
        /// Gets or sets the object (usually a command) that this control should bind the value against. This will be overridden with a
        /// specified command, but can be used without a command.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object? BindingSourceObject
        {
            get => this.m_BindingSourceObject ?? this.m_Command;
            set
            {
                if (this.m_BindingSourceObject == value)
                    return;

                this.m_BindingSourceObject = value;
                this.UpdateBindings();
            }
        }

        /// <summary>
        /// Gets or sets the property of the bound command that this control should bind its value against. 
        /// 
        /// The linear units can be automatically updated based the linear units of the document if the 
        /// specified binding source supports it. For example, if the bound property is just
        /// a simple double that doesn't have any preset units, it will be updated. If the property is another object
        /// such as a object of type <c>MiteVex.MathLib.MathValue</c>, which stores the units, then the value
        /// will not be updated.
        /// </summary>
        public string? BindingSourceProperty
        {
            get => this.m_BindingSourceProperty;
            set
            {
                // An ordinal comparison, so null and an equal name skip the rebind.
                if (string.Compare(this.m_BindingSourceProperty, value) == 0)
                    return;

                this.m_BindingSourceProperty = value;
                this.UpdateBindings();
            }
        }

        /// <summary>
        /// Gets or sets a custom binding. If set, the command, document, binding source object and property will be ignored.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Binding? CustomBinding
        {
            get => this.m_CustomBinding;
            set
            {
                this.m_CustomBinding = value;
                this.UpdateBindings();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the spin edit allows expressions or not
        /// </summary>
        public bool AllowFormulaEdit
        {
            get => this.m_AllowFormulaEdit;
            set
            {
                this.m_AllowFormulaEdit = value;

                var textEditProps = (RepositoryItemTextEdit)this.Properties;

                // Expressions need free text, so the numeric mask is dropped while formula editing
                // is allowed.
                if (this.m_AllowFormulaEdit)
                    textEditProps.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                else
                    textEditProps.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

                this.UpdateFormatStrings();
            }
        }

        /// <summary>
        /// Gets or sets the min value
        /// </summary>
        public double MinValue
        {
            get => DecimalExtensions.AsDouble(this.Properties.MinValue);
            set => this.Properties.MinValue = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Gets or sets the max value
        /// </summary>
        public double MaxValue
        {
            get => DecimalExtensions.AsDouble(this.Properties.MaxValue);
            set => this.Properties.MaxValue = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Gets or sets the increment/decrement value used by the spin edit
        /// </summary>
        public double Increment
        {
            get => DecimalExtensions.AsDouble(this.Properties.Increment);
            set => this.Properties.Increment = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Gets or sets the current numeric value
        /// </summary>
        public double Value
        {
            get => this.m_Value;

            set
            {
                this.UpdateValue(value);
                // The rounded cached value, not the raw argument, is pushed to the base control so
                // the displayed and stored values agree.
                base.Value = (decimal)this.Value;
            }
        }

        /// <summary>
        /// Gets or sets the used unit (e.g. linear or angular units). This is used to set the format string and eventual adjusting the input.
        /// </summary>
        public UnitTypes UsedUnit
        {
            get => this.m_UsedUnits;
            set
            {
                this.m_UsedUnits = value;
                this.UpdateFormatStrings();
                this.UpdateBindings();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether linear and angular velocities are displayed (if <c>true</c>), or
        /// the absulote length  (if <c>false</c>).
        /// </summary>
        public bool SpeedInput
        {
            get => this.m_SpeedInput;
            set
            {
                this.m_SpeedInput = value;
                this.UpdateFormatStrings();
                this.UpdateBindings();
            }
        }

        /// <summary>
        /// Gets or sets a custom suffix that will be appended to the value. This overrides the default suffix that would be added based on the used unit, 
        /// but can be used for different numeric values not related directly to angle or length units
        /// </summary>
        public string CustomSuffix
        {
            get => this.m_CustomSuffix;
            set
            {
                this.m_CustomSuffix = value;
                UpdateFormatStrings();
            }
        }

        /// <summary>
        /// Gets or sets the number of decimals to display if linear units are used
        /// </summary>
        public int LengthDecimals
        {
            get => this.m_LengthDecimals;
            set
            {
                // Negative decimal counts are clamped to 0.
                int decimals = value < 0 ? 0 : value;
                if (this.m_LengthDecimals == decimals)
                    return;

                this.m_LengthDecimals = decimals;
                this.UpdateFormatStrings();
            }
        }

        /// <summary>
        /// Gets or sets the number of decimals to display if angular units are used
        /// </summary>
        public int AngleDecimals
        {
            get => this.m_AngleDecimals;
            set
            {
                int decimals = value < 0 ? 0 : value;
                if (this.m_AngleDecimals == decimals)
                    return;

                this.m_AngleDecimals = decimals;
                this.UpdateFormatStrings();

                // The stored value is re-rounded because the number of angle decimals changed.
                this.UpdateValue(this.m_Value);
                base.Value = (decimal)this.m_Value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the value contained in the spin edit should be 
        /// selected when double-clicked
        /// </summary>
        public bool NeedSelectAll
        {
            get => this.m_NeedSelectAll;
            set => this.m_NeedSelectAll = value;
        }

        /// <summary>
        /// Gets or sets a list of expressions and their respective values, that shall be replaced if an expression is entered
        /// </summary>
        public Dictionary<string, double> Parameters { get; set; }

        /// <summary>
        /// Rounds the cached value to the decimals of the active unit, so Value matches what the
        /// format string shows. Other unit types are stored without rounding. For example, 1.23456
        /// with 3 angle decimals is stored as 1.235.
        /// </summary>
        private void UpdateValue(double value)
        {
            int decimals = -1;
            if (this.UsedUnit == UnitTypes.Linear)
                decimals = this.m_LengthDecimals;
            else if (this.UsedUnit == UnitTypes.Angular)
                decimals = this.m_AngleDecimals;

            if (decimals >= 0)
                this.m_Value = Math.Round(value, decimals);
            else
                this.m_Value = value;
        }

        private void DoubleInputSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is used only when it holds a decimal; a null or non-decimal edit value is
            // ignored here.
            if (!(this.EditValue is decimal editValue))
                return;
            double value = decimal.ToDouble(editValue);
            this.UpdateValue(value);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }

        /// <summary>
        /// Occurs when the enter key is pressed withoit an expression detected
        /// </summary>
        public event EventHandler? EnterKeyPressedWithoutExpression;

        /// <summary>
        /// On leaving the control, typed text is evaluated. An invalid expression keeps the
        /// previous cached value.
        /// </summary>
        private void DoubleInputSpinEdit_Leave(object? sender, EventArgs e)
        {
            var spinEdit = sender as DoubleInputSpinEdit;
            string text = spinEdit!.Text;
            double? newValue = this.EvaluateExpression(text);

            if (newValue.HasValue)
            {
                spinEdit.ForeColor = SystemColors.ControlText;
                this.Value = newValue.Value;
            }
        }

        private void DoubleInputSpinEdit_MouseUp(object? sender, MouseEventArgs e)
        {
            if ((sender as DoubleInputSpinEdit)!.SelectedText == string.Empty && this.m_NeedSelectAll)
                (sender as DoubleInputSpinEdit)!.SelectAll();
        }

        /// <summary>
        /// Every key release while editing in formula mode counts as an expression, whether or not
        /// it evaluates. Red text marks text that cannot be evaluated.
        /// </summary>
        private void DoubleInputSpinEdit_KeyUp(object? sender, KeyEventArgs e)
        {
            if (this.m_Editing && this.AllowFormulaEdit)
            {
                var spinEdit = sender as DoubleInputSpinEdit;
                string text = spinEdit!.Text;
                double? expr = this.EvaluateExpression(text);

                if (expr.HasValue)
                {
                    spinEdit.ForeColor = SystemColors.ControlText;
                    m_ExpressionDetected = true;
                }
                else
                {
                    spinEdit.ForeColor = Color.Red;
                    m_ExpressionDetected = true;
                }
            }
            else
                m_ExpressionDetected = false;
        }

        private void DoubleInputSpinEdit_Enter(object? sender, EventArgs e)
        {
            var edit = sender as DoubleInputSpinEdit;
            // The selection is deferred so it runs after the mouse click that focused the control,
            // which would otherwise clear it.
            this.BeginInvoke(new Action(() => edit!.SelectAll()));
        }

        /// <summary>
        /// When Return is pressed on an expression, it is evaluated and replaced by its result. If
        /// the result is invalid, the key is swallowed and the text is left in place.
        /// </summary>
        private void DoubleInputSpinEdit_KeyDown(object? sender, KeyEventArgs e)
        {
            if (this.AllowFormulaEdit && this.m_ExpressionDetected && e.KeyCode == Keys.Return)
            {
                //try to evaluate the expression and if successful replace the expression by its result
                var spinEdit = sender as DoubleInputSpinEdit;
                string expr = spinEdit!.Text;
                double? result = this.EvaluateExpression(expr);

                if (result.HasValue)
                {
                    spinEdit.ForeColor = SystemColors.ControlText;
                    this.Value = result.Value;
                    spinEdit.Text = this.Value.ToString();
                    this.m_Editing = false;
                    this.m_ExpressionDetected = false;
                    // Raised here too, after the expression has been replaced by its number.
                    this.EnterKeyPressedWithoutExpression?.Invoke(this, EventArgs.Empty);
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (this.AllowFormulaEdit && !this.m_ExpressionDetected && e.KeyCode == Keys.Return)
            {
                this.EnterKeyPressedWithoutExpression?.Invoke(this, EventArgs.Empty);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
                this.m_Editing = true;
        }

        /// <summary>
        /// Adds the value holded by this control specifying the key to the <c>Dictionary</c>
        /// </summary>
        /// <param name="values"><c>Dictionary</c> to insert the value</param>
        /// <returns>
        /// <c>true</c> upon success of the method; <c>false</c> otherwise
        /// </returns>
        public bool AddValue(Dictionary<string, object> values)
        {
            // An existing key is never overwritten; false signals a duplicate name.
            if (values.ContainsKey(this.GetFullName())) return false;

            values.Add(this.GetFullName(), this.Value);
            return true;
        }

        /// <summary>
        /// Retrieves the value from the input-<c>Dictionary</c> that belongs to this object
        /// </summary>
        /// <param name="values">input-<c>Dictionary</c> that contains the values</param>
        /// <returns>
        /// <c>true</c> upon success of the method; <c>false</c> otherwise
        /// </returns>
        public bool ReadValue(Dictionary<string, object> values)
        {
            try
            {
                // A missing key or a value that is not a boxed double both end up as false.
                this.Value = (double)values[this.GetFullName()];
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the used measuring units
        /// </summary>
        /// <param name="lengthDecimals">the number of decimals</param>
        /// <param name="lenUnits">the used linear units</param>
        /// <param name="angularDecimals">the number of decimals</param>
        /// <param name="angUnits">the used angular units</param>
        /// <param name="timeUnits">the time units</param>
        public void SetUnits(int lengthDecimals, devDept.Geometry.linearUnitsType lenUnits, int angularDecimals, devDept.Geometry.angularUnitsType angUnits, TimeUnits timeUnits)
        {
            lengthDecimals = Math.Max(0, lengthDecimals);

            // The length decimals only ever grow here, so a document with fewer decimals cannot
            // reduce the precision already set on the control.
            if (this.m_LengthDecimals < lengthDecimals)
                this.m_LengthDecimals = lengthDecimals;

            if (this.UsedUnit == UnitTypes.Linear)
            {
                // The first call in Linear mode captures the designer limits as millimetre bases;
                // later calls only convert from these bases, so repeated unit changes never
                // compound rounding or scale factors. A limit of exactly zero is not captured and
                // therefore stays zero in every unit.
                if (!m_BaseMinValueMM.HasValue && this.MinValue != 0D)
                    m_BaseMinValueMM = this.MinValue;
                if (!m_BaseMaxValueMM.HasValue && this.MaxValue != 0D)
                    m_BaseMaxValueMM = this.MaxValue;
                if (!m_BaseIncrementMM.HasValue && this.Increment != 0D)
                    m_BaseIncrementMM = this.Increment;
            }

            this.m_LinearUnits = lenUnits;
            this.m_AngleDecimals = angularDecimals;
            this.m_AngularUnits = angUnits;
            this.m_TimeUnits = timeUnits;
            UpdateFormatStrings();
            UpdateBindings();

            // Runs after UpdateFormatStrings so the suffix and the limits switch together. For
            // example, a base maximum of 25.4 mm becomes 1 when the document changes to inches.
            if (this.UsedUnit == UnitTypes.Linear)
            {
                var target = UnitConversion.Convert(m_LinearUnits);

                if (m_BaseMinValueMM.HasValue)
                    this.MinValue = UnitConversion.Convert(m_BaseMinValueMM.Value, LengthUnits.mm, target);
                if (m_BaseMaxValueMM.HasValue)
                    this.MaxValue = UnitConversion.Convert(m_BaseMaxValueMM.Value, LengthUnits.mm, target);
                if (m_BaseIncrementMM.HasValue)
                    this.Increment = UnitConversion.Convert(m_BaseIncrementMM.Value, LengthUnits.mm, target);
            }
        }

        /// <summary>
        /// Tries to evaluate a mathematical expression
        /// </summary>
        /// <param name="expression">the expression to be evaluated</param>
        /// <returns>the calculated result or <c>null</c> if the expression can't be evaluated/invalid</returns>
        public double? EvaluateExpression(string expression)
        {
            if (this.Parameters != null)
            {
                // Keys are replaced as plain substrings in dictionary order, so a key contained in
                // another key (such as "a" and "ab") can corrupt the longer name. Values are
                // written with the current culture and may contain a comma, which the next step
                // turns into a dot.
                foreach (var kvp in this.Parameters)
                {
                    expression = expression.Replace(kvp.Key, kvp.Value.ToString());
                }
            }

            try
            {
                // DataTable.Compute expects a dot as the decimal separator, so a comma typed in a
                // comma-decimal culture is rewritten. "2,5*2" becomes "2.5*2" and evaluates to 5.
                expression = expression.Replace(',', '.');
                return Convert.ToDouble(new DataTable().Compute(expression, null));
            }
            catch
            {
                try
                {
                    return Convert.ToDouble(expression);
                }
                catch
                {
                    return null;
                }
            }
        }

        private void UpdateFormatStrings()
        {
            var unit = "";
            var decimals = 3;

            if (this.UsedUnit == UnitTypes.Linear)
            {
                unit = " " + LengthUnitHandler.LinearUnitsToString(this.m_LinearUnits);
                decimals = this.m_LengthDecimals;
            }
            else if (this.UsedUnit == UnitTypes.Angular)
            {
                unit = " " + LengthUnitHandler.AngularUnitsToString(this.m_AngularUnits);
                decimals = this.m_AngleDecimals;
            }
            else if (this.UsedUnit == UnitTypes.Percentage)
            {
                unit = " %";
                decimals = 2;
            }
            else
                decimals = this.m_LengthDecimals;

            // A custom suffix is appended after the unit text and also suppresses the "/time"
            // speed suffix.
            if (!String.IsNullOrEmpty(this.CustomSuffix))
                unit += this.CustomSuffix;
            else if (this.m_SpeedInput)
                unit = unit + "/" + LengthUnitHandler.TimeUnitsToString(m_TimeUnits);

            string formatString = "";
            var textEditProps = (RepositoryItemTextEdit)this.Properties;

            // Percentage values always use "0", regardless of the decimals set just above.
            // Trailing '#' digits hide zeros, so with 3 decimals and " mm", 2.5 is shown as "2.5
            // mm".
            if (this.Properties.IsFloatValue && this.UsedUnit != UnitTypes.Percentage)
            {
                if (decimals > 0)
                {
                    formatString = "0.";
                    for (int i = 0; i < decimals; i++)
                        formatString += "#";
                }
                else
                    formatString = "0";
            }
            else
                formatString = "0";

            //always append the unit
            string numberFormat = formatString;
            formatString += unit;

            // In formula mode the edit format leaves out the unit suffix so typed text can be
            // evaluated; otherwise the unit suffix remains visible while the user types.
            textEditProps.EditFormat.FormatString = this.AllowFormulaEdit ? numberFormat : formatString;
            textEditProps.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;

            textEditProps.DisplayFormat.FormatString = formatString;
            textEditProps.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            if (!this.AllowFormulaEdit)
                this.NeedSelectAll = true;
        }

        private void UpdateBindings()
        {
            // Every change to the command, document, unit or speed flag rebuilds the binding from
            // scratch, so the binding type always matches the current unit mode.
            this.DataBindings.Clear();

            if (this.CustomBinding != null)
            {
                this.DataBindings.Add(this.CustomBinding);
                return;
            }

            // Binding needs a document for unit conversion, a source and a property name. The
            // source falls back to the command, and the document falls back to the command's
            // document.
            if (this.Document == null || this.BindingSourceObject == null || string.IsNullOrEmpty(this.BindingSourceProperty))
                return;

            // Only Linear and Angular units get a binding; Percentage and other units stay unbound
            // unless a CustomBinding is given.
            if (this.SpeedInput)
            {
                switch (this.UsedUnit)
                {
                    case UnitTypes.Linear:
                        this.DataBindings.Add(new LinearVelocityBinding(nameof(Value), this.BindingSourceObject, this.BindingSourceProperty, DataSourceUpdateMode.OnPropertyChanged, this.Document));
                        break;
                    case UnitTypes.Angular:
                        this.DataBindings.Add(new AngularVelocityBinding(nameof(Value), this.BindingSourceObject, this.BindingSourceProperty, DataSourceUpdateMode.OnPropertyChanged, this.Document));
                        break;
                }
            }
            else
            {
                switch (this.UsedUnit)
                {
                    case UnitTypes.Linear:
                        this.DataBindings.Add(new LinearUnitsBinding(nameof(Value), this.BindingSourceObject, this.BindingSourceProperty, DataSourceUpdateMode.OnPropertyChanged, this.Document));
                        break;
                    case UnitTypes.Angular:
                        this.DataBindings.Add(new AngularUnitsBinding(nameof(Value), this.BindingSourceObject, this.BindingSourceProperty, DataSourceUpdateMode.OnPropertyChanged, this.Document));
                        break;
                }
            }
        }
    }
}
#pragma warning restore CA1303
