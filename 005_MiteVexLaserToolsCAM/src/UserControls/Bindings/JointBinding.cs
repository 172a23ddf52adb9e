/*
 * Binds a UI property to a joint's Param and converts between the model's units and the units
 * shown in the UI. Model values are millimetres for prismatic joints and radians for the other
 * joint types. The UI shows the document's linear units or degrees when ConvertUnits is set.
 * Format turns model values into display values, and Parse turns entered values back and, with
 * ClampParam, limits them to the joint's range. MinParam and MaxParam give that range in display
 * units.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.UserControls.Bindings;
using MiteVex.LaserTools.Core;
using System;
using System.Text;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.UserControls.Bindings
{
    /// <summary>
    /// Binding for model prarameters. This class makes shure, that the joint parameters are valid.
    /// </summary>
    public class JointBinding : Binding
    {
        #region Fields

        private Joint m_Joint;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Formatting is enabled so the Parse and Format handlers run on each transfer, and the
        /// joint is updated on every property change of the UI property.
        /// </summary>
        public JointBinding(Joint joint, string uiPropName)
            : base(uiPropName, joint, "Param", true, DataSourceUpdateMode.OnPropertyChanged)
        {
            Joint = joint;
            this.Parse += JointBinding_Parse;
            this.Format += JointBinding_Format;
        }

        #endregion Constructors

        #region Properties

        public Joint Joint
        {
            get { return m_Joint; }
            set { m_Joint = value; }
        }

        /// <summary>
        /// Determines whether the parameter value shall be converted to the units of the project.
        /// </summary>
        public bool ConvertUnits { get; set; }

        /// <summary>
        /// Determines whether the parameter shall be clamped to the Min/Max values.
        /// </summary>
        public bool ClampParam { get; set; }

        /// <summary>
        /// A missing joint or an infinite limit gives negative infinity. Otherwise the limit is
        /// converted like a displayed value: a revolute limit of pi rad with ConvertUnits gives
        /// 180.
        /// </summary>
        public double MinParam
        {
            get
            {
                if (Joint == null || double.IsInfinity(Joint.MinParam))
                    return double.NegativeInfinity;

                if (ConvertUnits)
                {
                    if (Joint.Type == JointType.Prismatic)
                        return UnitConversion.Convert(Convert.ToDouble(Joint.MinParam), LengthUnits.mm, UnitConversion.Convert(Joint.Model.ParentComponent.Doc.LinearUnits));
                    else
                        return UnitConversion.Convert(Convert.ToDouble(Joint.MinParam), AngleUnits.rad, AngleUnits.deg);
                }
                else
                    return Joint.MinParam;
            }
        }

        /// <summary>
        /// Mirrors MinParam: no joint or an infinite limit gives positive infinity.
        /// </summary>
        public double MaxParam
        {
            get
            {
                if (Joint == null || double.IsInfinity(Joint.MaxParam))
                    return double.PositiveInfinity;

                if (ConvertUnits)
                {
                    if (Joint.Type == JointType.Prismatic)
                        return UnitConversion.Convert(Convert.ToDouble(Joint.MaxParam), LengthUnits.mm, UnitConversion.Convert(Joint.Model.ParentComponent.Doc.LinearUnits));
                    else
                        return UnitConversion.Convert(Convert.ToDouble(Joint.MaxParam), AngleUnits.rad, AngleUnits.deg);
                }
                else
                    return Joint.MaxParam;
            }
        }

        #endregion Properties

        #region Private methods

        private void JointBinding_Parse(object sender, ConvertEventArgs e)
        {
            // Without a document the linear unit is unknown, so the value passes unchanged, and it
            // is also left unclamped.
            if (Joint?.Model?.ParentComponent?.Doc == null)
                return;

            // Fixed joints pass the entered value through without conversion or clamping.
            if (Joint.Type == JointType.Fixed)
                return;

            if (ConvertUnits)
            {
                if (Joint.Type == JointType.Prismatic)
                    e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), UnitConversion.Convert(Joint.Model.ParentComponent.Doc.LinearUnits), LengthUnits.mm);
                else
                    e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), AngleUnits.deg, AngleUnits.rad);
            }

            // Clamping compares with the joint's limits in model units, so it must follow the
            // conversion. Example: 200 deg becomes about 3.49 rad, which is above a pi limit, so
            // pi is stored.
            if (ClampParam)
            {
                if (Convert.ToDouble(e.Value) < Joint.MinParam)
                {
                    // For an int target the limit is rounded, so pi is stored as 3.
                    if (e.DesiredType == typeof(int))
                        e.Value = (int)Math.Round(Joint.MinParam);
                    else
                        e.Value = Joint.MinParam;
                }
                else if (Convert.ToDouble(e.Value) > Joint.MaxParam)
                {
                    if (e.DesiredType == typeof(int))
                        e.Value = (int)Math.Round(Joint.MaxParam);
                    else
                        e.Value = Joint.MaxParam;
                }
            }
        }

        private void JointBinding_Format(object sender, ConvertEventArgs e)
        {
            if (Joint?.Model?.ParentComponent?.Doc == null)
                return;

            if (Joint.Type == JointType.Fixed)
                return;

            if (ConvertUnits)
            {
                if (Joint.Type == JointType.Prismatic)
                    e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), LengthUnits.mm, UnitConversion.Convert(Joint.Model.ParentComponent.Doc.LinearUnits));
                else
                    e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), AngleUnits.rad, AngleUnits.deg);

                // Rounding to int happens only inside the unit conversion, so an unconverted value
                // keeps its type.
                if (e.DesiredType == typeof(int))
                    e.Value = (int)Math.Round((double)e.Value);
            }
        }

        #endregion Private methods
    }
}
