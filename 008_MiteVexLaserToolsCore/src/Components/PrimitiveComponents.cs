/*
 * Typed value components for int, double, float, bool, string and enum values. Each wraps one
 * private field and raises NotifyChanged from its Value setter only when the value really changes.
 * Each is written as an XML attribute named after the component and read back through the base
 * Read helper with a type-specific parser. GetData and SetData give untyped access that passes
 * through the same change test, and implicit conversions let a component stand where its raw value
 * is expected.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Components
{
    public class IntComponent : AComponent
    {
        private int m_Value;

        public IntComponent()
        {
        }

        public IntComponent(int v)
        {
            m_Value = v;
        }

        /// <summary>
        /// Only the value is carried over, through the int constructor.
        /// </summary>
        public IntComponent(IntComponent ic)
            : this(ic.Value)
        {
        }

        public int Value
        {
            get => m_Value;
            set
            {
                if (m_Value != value)
                {
                    m_Value = value;
                    NotifyChanged();
                }
            }
        }

        /// <summary>
        /// Loading assigns the field directly, so unlike setting Value it raises no change
        /// notification.
        /// </summary>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            m_Value = Read
            (parent,
             ctx,
             m_Value,
             v => int.Parse(v.ToString())
            );
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.SetAttributeValue(Name, m_Value);
        }

        public override string ToString()
        {
            return $"IntComp {Name}: {m_Value}";
        }

        public override Type DataType => typeof(int);

        public override object GetData()
        {
            return m_Value;
        }

        public override void SetData(object data)
        {
            // The unboxing cast needs a boxed int exactly; a boxed long or double throws
            // InvalidCastException.
            Value = (int)data;
        }

        /// <summary>
        /// Reads the field directly, so converting a null component throws NullReferenceException.
        /// </summary>
        public static implicit operator int(IntComponent component)
        {
            return component.m_Value;
        }
    }

    public class DoubleComponent : AComponent
    {
        private double m_Value;

        public DoubleComponent()
        {
        }

        public DoubleComponent(double d)
        {
            m_Value = d;
        }

        public double Value
        {
            get => m_Value;
            set
            {
                // Values closer than 1E-05 count as equal and are not stored. For example, on 1.0
                // setting 1.000004 keeps 1.0, while 1.00002 is stored and notifies. A move between
                // NaN and a number always notifies, but NaN to NaN never does, because the
                // difference is NaN and the comparison is false.
                if (double.IsNaN(m_Value) != double.IsNaN(value) || Math.Abs(m_Value - value) > 1E-05)
                {
                    m_Value = value;
                    NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            m_Value = Read
            (parent,
             ctx,
             m_Value,
             v => double.Parse(v.ToString(), CultureInfo.InvariantCulture)
            );
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // XAttribute formats a double with XML rules, which do not depend on culture, so the
            // invariant parse above reads it back.
            parent.SetAttributeValue(Name, m_Value);
        }

        public override string ToString()
        {
            return $"DoubleComp {Name}: {m_Value}";
        }

        public override Type DataType => typeof(double);

        public override object GetData()
        {
            return m_Value;
        }

        public override void SetData(object data)
        {
            // Unboxing cast: the object must be a boxed double, so a boxed int or float throws.
            Value = (double)data;
        }

        public static implicit operator double(DoubleComponent comp)
        {
            return comp.m_Value;
        }
    }

    public class FloatComponent : AComponent
    {
        private float m_Value;

        public FloatComponent()
        {
        }

        public FloatComponent(float f)
        {
            m_Value = f;
        }

        public float Value
        {
            get => m_Value;
            set
            {
                // Same tolerance test as DoubleComponent, done in float arithmetic.
                if (float.IsNaN(m_Value) != float.IsNaN(value) || Math.Abs(m_Value - value) > 1E-05f)
                {
                    m_Value = value;
                    NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            m_Value = Read
            (parent,
             ctx,
             m_Value,
             v => float.Parse(v.ToString(), CultureInfo.InvariantCulture)
            );
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.SetAttributeValue(Name, m_Value);
        }

        public override string ToString()
        {
            return $"FloatComp {Name}: {m_Value}";
        }

        public override Type DataType => typeof(float);

        public override object GetData()
        {
            return m_Value;
        }

        public override void SetData(object data)
        {
            Value = (float)data;
        }

        public static implicit operator float(FloatComponent comp)
        {
            return comp.m_Value;
        }
    }

    public class BoolComponent : AComponent
    {
        private bool m_Value;

        public BoolComponent()
        {
        }

        public BoolComponent(bool b)
        {
            m_Value = b;
        }

        public bool Value
        {
            get => m_Value;
            set
            {
                if (m_Value != value)
                {
                    m_Value = value;
                    NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            m_Value = Read
            (parent,
             ctx,
             m_Value,
             v => bool.Parse(v.ToString())
            );
        }

        /// <summary>
        /// XAttribute writes a bool as lowercase true or false, which bool.Parse reads in any case.
        /// </summary>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.SetAttributeValue(Name, m_Value);
        }

        public override string ToString()
        {
            return $"BoolComp {Name}: {m_Value}";
        }

        public override Type DataType => typeof(bool);

        public override object GetData()
        {
            return m_Value;
        }

        public override void SetData(object data)
        {
            Value = (bool)data;
        }

        public static implicit operator bool(BoolComponent comp)
        {
            return comp.m_Value;
        }
    }

    public class StringComponent : AComponent
    {
        private string m_Value;

        /// <summary>
        /// Starts from an empty string rather than null.
        /// </summary>
        public StringComponent() : this("")
        {
        }

        public StringComponent(string s)
        {
            m_Value = s;
        }

        public string Value
        {
            get => m_Value;
            set
            {
                // Ordinal value comparison, so changing between null and any string counts as a
                // change and notifies.
                if (m_Value != value)
                {
                    m_Value = value;
                    NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            m_Value = Read
            (parent,
             ctx,
             m_Value,
             v => v.ToString()
            );
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // SetAttributeValue with a null value removes the attribute instead of writing it.
            parent.SetAttributeValue(Name, m_Value);
        }

        public override string ToString()
        {
            return $"StringComp {Name}: \"{m_Value}\"";
        }

        public override Type DataType => typeof(string);

        public override object GetData()
        {
            return m_Value;
        }

        public override void SetData(object data)
        {
            Value = (string)data;
        }

        public static implicit operator string(StringComponent comp)
        {
            return comp.m_Value;
        }
    }

    /// <summary>
    /// A new component holds the enum's zero value until one is set or read.
    /// </summary>
    public class EnumComponent<T> : AComponent
        where T : Enum
    {
        private T m_Value;

        public EnumComponent()
        {
        }

        public EnumComponent(T v)
        {
            m_Value = v;
        }

        public T Value
        {
            get => m_Value;
            set
            {
                // Equals compares the boxed values, so assigning the same member raises no
                // notification.
                if (!Equals(m_Value, value))
                {
                    m_Value = value;
                    NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // The parser ignores what Read passes in and fetches the attribute text itself through
            // Util.GetValue with the context's name fallbacks. Enum.Parse accepts member names,
            // which is how WriteToXElement writes the value, and also numeric text.
            m_Value = Read
            (parent,
             ctx,
             m_Value,
             v => (T)Enum.Parse(typeof(T), Serialization.Util.GetValue(parent, Name, ctx.ComponentNameFallbacks))
            );
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.SetAttributeValue(Name, m_Value);
        }

        public override string ToString()
        {
            return $"EnumComp {Name}: {m_Value}";
        }

        public override Type DataType => typeof(T);

        public override object GetData()
        {
            return m_Value;
        }

        public override void SetData(object data)
        {
            Value = (T)data;
        }

        public static implicit operator T(EnumComponent<T> component)
        {
            return component.m_Value;
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException when the underlying value does not fit in an
        /// int, for example a ulong-based member above int.MaxValue.
        /// </summary>
        public static implicit operator int(EnumComponent<T> comp)
        {
            return Convert.ToInt32(comp.m_Value);
        }
    }
}
