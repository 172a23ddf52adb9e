/*
 * Wraps single geometry values (2D and 3D points and vectors, and frames) and observable
 * collections as components that a container can serialize, copy and watch for changes. Each value
 * component reads and writes one XML element named after its Name, and GetData and SetData move
 * data through DataType-checked copies. Setters raise Changed, the point and vector setters only
 * when the value moves beyond a tolerance. XML loading assigns the field directly, so reading
 * never raises Changed. Collection components store their items as one ';'-separated text,
 * converted through the SerializerFunc and DeserializerFunc that each typed subclass sets in both
 * of its constructors.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Components
{
    public class Point2DComponent : AComponent
    {
        private Point2D m_Value;

        public Point2DComponent()
            : this(new Point2D())
        {
        }

        public Point2DComponent(Point2D v)
        {
            m_Value = v;
        }

        public Point2D Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                if (m_Value != value)
                {
                    // Change test for the reference-different case: a null on either side always
                    // notifies; otherwise the squared distance is compared with
                    // Constants.ComparisonTolerance. With tolerance t, a move by d notifies only
                    // when d*d > t. The new value is stored either way.
                    bool changed = m_Value == null || value == null || m_Value.DistanceToSqu(value) > Constants.ComparisonTolerance;
                    m_Value = value;
                    if (changed)
                        NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // GetChildElement looks for the element named Name under parent, with
            // ctx.ComponentNameFallbacks available for alternative names.
            XElement compElmt = Serialization.Util.GetChildElement(parent, Name, ctx.ComponentNameFallbacks);
            // The field is set directly, bypassing the Value setter, so loading raises no Changed.
            m_Value = Point2DExtensions.FromXElement(compElmt);
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.Add(m_Value.ToXElement(Name));
        }

        public override string ToString()
        {
            return $"Point2DComp {Name}: {m_Value}";
        }

        public override Type DataType
        {
            get
            {
                return typeof(Point2D);
            }
        }

        public override object GetData()
        {
            // Returns a copy, so the receiver, e.g. another component's SetData in the container
            // copy constructor, does not share this instance.
            return m_Value.Copy();
        }

        /// <summary>
        /// Null clears the value through the setter, which notifies. Otherwise the runtime type
        /// must equal DataType exactly, so a subclass instance is rejected with ArgumentException.
        /// </summary>
        public override void SetData(object data)
        {
            if (data == null)
            {
                this.Value = null;
                return;
            }
            if (data.GetType() != DataType)
                throw new ArgumentException("Type mismatch");
            this.Value = (Point2D)data;
        }
    }

    public class Point3DComponent : AComponent
    {
        private Point3D m_Value;

        public Point3DComponent()
            : this(new Point3D())
        {
        }

        public Point3DComponent(Point3D v)
        {
            m_Value = v;
        }

        public Point3D Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                if (m_Value != value)
                {
                    // Same tolerance rule as in Point2DComponent: with tolerance t, a move by d
                    // raises Changed only when d*d > t, and a null on either side always raises
                    // it.
                    bool changed = m_Value == null || value == null || m_Value.DistanceToSqu(value) > Constants.ComparisonTolerance;
                    m_Value = value;
                    if (changed)
                        NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            XElement compElmt = Serialization.Util.GetChildElement(parent, Name, ctx.ComponentNameFallbacks);
            // Assigns the field directly, so a load raises no Changed.
            m_Value = Point3DExtensions.FromXElement(compElmt);
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.Add(m_Value.ToXElement(Name));
        }

        public override string ToString()
        {
            return $"Point3DComp {Name}: {m_Value}";
        }

        public override Type DataType
        {
            get
            {
                return typeof(Point3D);
            }
        }

        public override object GetData()
        {
            return m_Value.Copy();
        }

        public override void SetData(object data)
        {
            if (data == null)
            {
                this.Value = null;
                return;
            }
            // Exact type match only; the setter then applies the tolerance rule.
            if (data.GetType() != DataType)
                throw new ArgumentException("Type mismatch");
            this.Value = (Point3D)data;
        }
    }

    public class Vector2DComponent : AComponent
    {
        private Vector2D m_Value;

        public Vector2DComponent()
            : this(new Vector2D())
        {
        }

        public Vector2DComponent(Vector2D v)
        {
            m_Value = v;
        }

        public Vector2D Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                if (m_Value != value)
                {
                    // For vectors, DistanceToSqu measures the squared difference between the two
                    // vectors, with the same tolerance rule as the point components.
                    bool changed = m_Value == null || value == null || m_Value.DistanceToSqu(value) > Constants.ComparisonTolerance;
                    m_Value = value;
                    if (changed)
                        NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            XElement compElmt = Serialization.Util.GetChildElement(parent, Name, ctx.ComponentNameFallbacks);
            m_Value = Vector2DExtensions.FromXElement(compElmt);
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.Add(m_Value.ToXElement(Name));
        }

        public override string ToString()
        {
            return $"Vector2DComp {Name}: {m_Value}";
        }

        public override Type DataType
        {
            get
            {
                return typeof(Vector2D);
            }
        }

        public override object GetData()
        {
            // Returns a copy, so later edits by the receiver do not affect this component.
            return m_Value.Copy();
        }

        public override void SetData(object data)
        {
            if (data == null)
            {
                this.Value = null;
                return;
            }
            if (data.GetType() != DataType)
                throw new ArgumentException("Type mismatch");
            this.Value = (Vector2D)data;
        }
    }

    public class Vector3DComponent : AComponent
    {
        private Vector3D m_Value;

        public Vector3DComponent()
            : this(new Vector3D())
        {
        }

        public Vector3DComponent(Vector3D v)
        {
            m_Value = v;
        }

        public Vector3D Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                if (m_Value != value)
                {
                    // Same tolerance-gated notification as the other geometry components.
                    bool changed = m_Value == null || value == null || m_Value.DistanceToSqu(value) > Constants.ComparisonTolerance;
                    m_Value = value;
                    if (changed)
                        NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            XElement compElmt = Serialization.Util.GetChildElement(parent, Name, ctx.ComponentNameFallbacks);
            m_Value = Vector3DExtensions.FromXElement(compElmt);
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.Add(m_Value.ToXElement(Name));
        }

        public override string ToString()
        {
            return $"Vector3DComp {Name}: {m_Value}";
        }

        public override Type DataType
        {
            get
            {
                return typeof(Vector3D);
            }
        }

        public override object GetData()
        {
            // A copy is returned, keeping this component's value unshared.
            return m_Value.Copy();
        }

        public override void SetData(object data)
        {
            if (data == null)
            {
                this.Value = null;
                return;
            }
            if (data.GetType() != DataType)
                throw new ArgumentException("Type mismatch");
            this.Value = (Vector3D)data;
        }
    }

    public class FrameComponent : AComponent
    {
        private Frame m_Frame = new Frame();

        public FrameComponent()
            : this(new Frame())
        {
        }

        public FrameComponent(Frame f)
        {
            m_Frame = f;
        }

        public Frame Frame
        {
            get
            {
                return m_Frame;
            }
            set
            {
                // Unlike the point and vector components, there is no tolerance: any change of
                // reference, including to or from null, raises Changed.
                if (m_Frame != value)
                {
                    m_Frame = value;
                    NotifyChanged();
                }
            }
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            XElement compElmt = Serialization.Util.GetChildElement(parent, Name, ctx.ComponentNameFallbacks);
            // Loading replaces the frame without notification.
            m_Frame = Frame.FromXElement(compElmt);
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.Add(m_Frame.ToXElement(Name));
        }

        public override string ToString()
        {
            return $"FrameComp {Name}: {m_Frame}";
        }

        public override Type DataType
        {
            get
            {
                return typeof(Frame);
            }
        }

        public override object GetData()
        {
            // Returns a copy of the frame for the caller.
            return m_Frame.Copy();
        }

        public override void SetData(object data)
        {
            if (data == null)
            {
                this.Frame = null;
                return;
            }
            if (data.GetType() != DataType)
                throw new ArgumentException("Type mismatch");
            this.Frame = (Frame)data;
        }
    }

    /// <summary>
    /// Exposes an ObservableCollection whose every change raises this component's Changed, and
    /// enumerates its items directly. XML conversion needs both delegate properties to be set.
    /// </summary>
    public class ObservableCollectionComponent<T> : AComponent, IEnumerable<T>
    {
        private ObservableCollection<T> m_Data = null;

        public ObservableCollectionComponent()
        {
            m_Data = new ObservableCollection<T>();
            m_Data.CollectionChanged += M_Data_CollectionChanged;
        }

        public ObservableCollectionComponent(IEnumerable<T> data)
        {
            m_Data = new ObservableCollection<T>(data);
            m_Data.CollectionChanged += M_Data_CollectionChanged;
        }

        public ObservableCollection<T> Data
        {
            get
            {
                return m_Data;
            }
        }

        /// <summary>
        /// Should be set on construction.
        /// </summary>
        public Func<T, FeatureSerializationContext, string> SerializerFunc { get; set; }

        /// <summary>
        /// Should be set on construction.
        /// </summary>
        public Func<string, FeatureSerializationContext, T> DeserializerFunc { get; set; }

        /// <summary>
        /// Replaces all items while the collection handler is detached, then raises Changed once.
        /// Example: three items replaced by four raise one Changed instead of a Reset and four Add
        /// notifications.
        /// </summary>
        public void SetData(IEnumerable<T> data)
        {
            m_Data.CollectionChanged -= M_Data_CollectionChanged;
            m_Data.Clear();
            foreach (T item in data)
                m_Data.Add(item);
            m_Data.CollectionChanged += M_Data_CollectionChanged;
            NotifyChanged();
        }

        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if (DeserializerFunc == null)
                throw new Exception("ObservableCollectionComponent without deserializer function cannot be deserialized.");

            string value = Serialization.Util.GetValue(parent, Name, ctx.ComponentNameFallbacks);
            // An empty or missing value yields no items; "1;2;3" gives three texts, each passed to
            // DeserializerFunc.
            IEnumerable<string> texts = string.IsNullOrEmpty(value) ? new string[0] : value.Split(';');
            // The handler is detached while reloading and no NotifyChanged follows, so reading
            // from XML raises no Changed at all.
            UnregisterCollectionChanged();
            m_Data.Clear();
            foreach (string s in texts)
            {
                m_Data.Add(DeserializerFunc.Invoke(s, ctx));
            }
            RegisterCollectionChanged();
        }

        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if (SerializerFunc == null)
                throw new Exception("ObservableCollectionComponent without serializer function cannot be serialized.");

            // Items are joined with ';' in collection order. Example: ints 4 and 7 are written as
            // <Name>4;7</Name>.
            parent.Add(new XElement(Name, string.Join(";", m_Data.Select(o => SerializerFunc.Invoke(o, ctx)))));
        }

        protected void UnregisterCollectionChanged()
        {
            m_Data.CollectionChanged -= M_Data_CollectionChanged;
        }

        protected void RegisterCollectionChanged()
        {
            m_Data.CollectionChanged += M_Data_CollectionChanged;
        }

        private void M_Data_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyChanged();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)m_Data).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)m_Data).GetEnumerator();
        }

        public override Type DataType
        {
            get
            {
                return typeof(ObservableCollection<T>);
            }
        }

        public override object GetData()
        {
            // Returns a new collection holding the same items, so adding to or removing from the
            // result does not touch m_Data.
            return new ObservableCollection<T>(m_Data);
        }

        /// <summary>
        /// Data that is not an IEnumerable&lt;T&gt; turns into null through the as cast before it
        /// reaches the typed SetData.
        /// </summary>
        public override void SetData(object data)
        {
            this.SetData(data as IEnumerable<T>);
        }
    }

    public class ObservableStringCollectionComponent : ObservableCollectionComponent<string>
    {
        public ObservableStringCollectionComponent()
        {
            // Identity conversion in both directions; each constructor sets the delegates because
            // the base constructors leave them null.
            SerializerFunc = (string s, FeatureSerializationContext ctx) => s;
            DeserializerFunc = (string s, FeatureSerializationContext ctx) => s;
        }

        public ObservableStringCollectionComponent(IEnumerable<string> data)
            :base(data)
        {
            SerializerFunc = (string s, FeatureSerializationContext ctx) => s;
            DeserializerFunc = (string s, FeatureSerializationContext ctx) => s;
        }
    }

    public class ObservableIntCollectionComponent : ObservableCollectionComponent<int>
    {
        public ObservableIntCollectionComponent()
        {
            SerializerFunc = (int i, FeatureSerializationContext ctx) => i.ToString();
            // Integers are stored as their ToString text and read back with int.Parse.
            DeserializerFunc = (string s, FeatureSerializationContext ctx) => int.Parse(s);
        }

        public ObservableIntCollectionComponent(IEnumerable<int> data)
            : base(data)
        {
            SerializerFunc = (int i, FeatureSerializationContext ctx) => i.ToString();
            DeserializerFunc = (string s, FeatureSerializationContext ctx) => int.Parse(s);
        }
    }

    public class ObservableTypeCollectionComponent : ObservableCollectionComponent<Type>
    {
        public ObservableTypeCollectionComponent()
        {
            // Types are stored by FullName and resolved through Serialization.Util.GetTypeByName,
            // the same lookup ComponentContainer uses for its Type attributes.
            DeserializerFunc = (string s, FeatureSerializationContext ctx) =>
            {
                return Serialization.Util.GetTypeByName(s);
            };
            SerializerFunc = (Type t, FeatureSerializationContext ctx) => t.FullName;
        }

        public ObservableTypeCollectionComponent(IEnumerable<Type> data)
            : base(data)
        {
            DeserializerFunc = (string s, FeatureSerializationContext ctx) =>
            {
                return Serialization.Util.GetTypeByName(s);
            };
            SerializerFunc = (Type t, FeatureSerializationContext ctx) => t.FullName;
        }
    }
}
