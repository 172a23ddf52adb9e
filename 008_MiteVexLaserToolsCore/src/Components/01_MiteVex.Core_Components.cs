/*
 * Keeps a tree of named value components and nested containers that a derived class exposes as
 * public properties, and turns that tree into XML and back. The constructor finds those properties
 * by reflection. It names each value after its property, subscribes to its Changed event and
 * caches it, so that NotifyPropertyChanged can later notice a replaced instance and re-wire it.
 * Components flattens the tree into one ordered list, which GetData and SetData use to copy values
 * by position. The copy constructor copies by name instead. WriteComponents and ReadComponents
 * mirror each other: a value whose runtime type differs from its declared property type is wrapped
 * in an element carrying a Type attribute, so reading can rebuild the derived type through
 * FromXElement.
 */
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Components
{
    public class ComponentContainer : IComponentContainer, INotifyPropertyChanged
    {
        /// <summary>
        /// Direct component properties of this container only; nested containers' components are
        /// reached through m_Children.
        /// </summary>
        private List<AComponent> m_Components;
        private List<ComponentContainer> m_Children;

        /// <summary>
        /// Last value seen for each tracked property name, null when unset; NotifyPropertyChanged
        /// compares it by reference to the getter's result to detect a replaced instance.
        /// </summary>
        private Dictionary<string, object> m_PropValues;
        /// <summary>
        /// Property name to PropertyInfo for both components and child containers; this dictionary
        /// decides which properties ReadComponents and WriteComponents visit.
        /// </summary>
        private Dictionary<string, PropertyInfo> m_PropInfos;

        public ComponentContainer()
        {
            // This runs in the base constructor, so derived constructor bodies have not run yet;
            // only values assigned by property or field initializers are visible here.
            PropertyInfo[] props = AComponent.GetComponentProperties(this);
            m_Components = new List<AComponent>();
            m_Children = new List<ComponentContainer>();
            m_PropValues = new Dictionary<string, object>();
            m_PropInfos = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo prop in props)
            {
                AComponent comp = prop.GetValue(this) as AComponent;
                // A property that is still null is tolerated only if it has a setter, so that a
                // later assignment reported through NotifyPropertyChanged can hook it up.
                if (comp == null && prop.SetMethod == null)
                    throw new Exception($"Property {prop.Name} of type {GetType()} is null but provides no set method to fix that.");
                if (comp != null)
                {
                    // The property name becomes the component's Name, which is also the XML
                    // element name it reads and writes and the name matched by the copy
                    // constructor.
                    comp.Name = prop.Name;
                    comp.Changed += Component_Changed;
                    m_Components.Add(comp);
                    m_PropValues[prop.Name] = comp;
                }
                else
                    m_PropValues[prop.Name] = null;
                m_PropInfos[prop.Name] = prop;
            }
            // Second pass over public instance properties whose type is ComponentContainer or
            // derived, handled the same way but wired to ChildContainer_Changed.
            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(pi => typeof(ComponentContainer).IsAssignableFrom(pi.PropertyType)).ToArray())
            {
                ComponentContainer child = prop.GetValue(this) as ComponentContainer;
                if (child == null && prop.SetMethod == null)
                    throw new Exception($"Property {prop.Name} of type {GetType()} is null but provides no set method to fix that.");
                if (child != null)
                {
                    child.Name = prop.Name;
                    child.Changed += ChildContainer_Changed;
                    m_Children.Add(child);
                    m_PropValues[prop.Name] = child;
                }
                else
                    m_PropValues[prop.Name] = null;
                m_PropInfos[prop.Name] = prop;
            }
        }

        /// <summary>
        /// Builds fresh values through the default constructor, then copies data from other
        /// wherever names and types match; mismatches are skipped and exceptions are only logged,
        /// so construction never fails on a partial match.
        /// </summary>
        public ComponentContainer(ComponentContainer other)
            : this()
        {
            // Copy configuration from other
            foreach (AComponent comp in m_Components)
            {
                try
                {
                    // other.Components is the flattened list, so a direct component here can also
                    // match a same-named component inside one of other's child containers.
                    AComponent otherComp = other.Components.FirstOrDefault(c => c.Name == comp.Name);
                    if (otherComp == null)
                        continue;
                    // Exact DataType equality is required before calling SetData, because the
                    // typed SetData overrides throw on a type mismatch.
                    if (otherComp.DataType != comp.DataType)
                        continue;
                    comp.SetData(otherComp.GetData());
                }
                catch (Exception ex)
                {
                    Serilog.Log.Warning("Could not copy component {0} from {1} to {2}: {3}", comp.Name, other.GetType(), GetType(), ex.Message);
                }
            }
            foreach (ComponentContainer child in m_Children)
            {
                try
                {
                    // Children are matched only among other's direct children, by name.
                    ComponentContainer otherChild = other.m_Children.FirstOrDefault(c => c.Name == child.Name);
                    if (otherChild == null)
                        continue;
                    // The whole flattened type list of both children must agree in count and
                    // order, because SetData copies values by position.
                    if (!CompareTypes(otherChild.GetDataTypes(), child.GetDataTypes()))
                        continue;
                    child.SetData(otherChild.GetData());
                }
                catch (Exception ex)
                {
                    Serilog.Log.Warning("Could not copy contents {0} from {1} to {2}: {3}", child.Name, other.GetType(), GetType(), ex.Message);
                }
            }
        }

        /// <summary>
        /// Loads from XML with an optional name-fallback table that stays active only while
        /// ReadComponents runs; afterwards the context's previous table is put back.
        /// </summary>
        protected ComponentContainer(XElement elmt, FeatureSerializationContext ctx, Dictionary<string, List<string>> componentNameFallbacks = null)
            : this()
        {
            Dictionary<string, List<string>> oldFallbacks = ctx.ComponentNameFallbacks;
            if (componentNameFallbacks != null)
                ctx.ComponentNameFallbacks = componentNameFallbacks;
            ReadComponents(elmt, ctx);
            ctx.ComponentNameFallbacks = oldFallbacks;
        }

        public string Name { get; set; }

        /// <summary>
        /// Returns a new list on every call: own components first, then each child's flattened
        /// components, depth first. This order defines the positions used by GetDataTypes, GetData
        /// and SetData.
        /// </summary>
        public List<AComponent> Components
        {
            get
            {
                List<AComponent> list = m_Components.ToList();
                foreach (ComponentContainer child in m_Children)
                    list.AddRange(child.Components);
                return list;
            }
        }

        public event EventHandler Changed;

        public event PropertyChangedEventHandler PropertyChanged;

        protected List<Type> GetDataTypes()
        {
            return Components.ConvertAll(c => c.DataType);
        }

        protected List<object> GetData()
        {
            return Components.ConvertAll(c => c.GetData());
        }

        /// <summary>
        /// Positional counterpart of GetData: data[i] goes to Components[i]. The list must come
        /// from a container whose Components have the same count and order.
        /// </summary>
        protected void SetData(List<object> data)
        {
            if (data.Count != Components.Count)
                throw new Exception("Data count does not match component count.");
            for (int i = 0; i < Components.Count; ++i)
            {
                Components[i].SetData(data[i]);
            }
        }

        /// <summary>
        /// Compares two type lists element by element in order. Both null counts as equal. Exactly
        /// one null fails the count test, because int? null differs from any count.
        /// </summary>
        protected bool CompareTypes(List<Type> a, List<Type> b)
        {
            // Example: a = null, b = [Point2D]: null != 1, so the result is false.
            if (a?.Count != b?.Count)
                return false;
            if (a == null || b == null)
                return true;
            for (int i = 0; i < a.Count; ++i)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        protected bool IsChildContainerType(Type t)
        {
            return typeof(ComponentContainer).IsAssignableFrom(t);
        }

        /// <summary>
        /// IsSubclassOf excludes AComponent itself, while IsChildContainerType accepts
        /// ComponentContainer itself through IsAssignableFrom.
        /// </summary>
        protected bool IsComponentType(Type t)
        {
            return t.IsSubclassOf(typeof(AComponent));
        }

        public XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);
            elmt.SetAttributeValue("Type", GetType().FullName);
            WriteComponents(elmt, ctx);
            return elmt;
        }

        /// <summary>
        /// Returns either a newly built AComponent or ComponentContainer, or preExistingInstance
        /// refilled in place. The type comes from the "Type" attribute, else "PropertyType", else
        /// the existing instance's type; a named type must resolve and derive from one of the two
        /// base types.
        /// </summary>
        public static object FromXElement(XElement elmt, FeatureSerializationContext ctx, object preExistingInstance = null)
        {
            string typeName = elmt.Attribute("Type")?.Value;
            if (string.IsNullOrEmpty(typeName))
                typeName = elmt.Attribute("PropertyType")?.Value;
            Type expectedType = preExistingInstance?.GetType();
            Type instanceType;
            if (!string.IsNullOrEmpty(typeName))
            {
                instanceType = Serialization.Util.GetTypeByName(typeName);
                if (instanceType == null)
                    throw new Exception($"Unknown type {typeName}.");
                if (!typeof(AComponent).IsAssignableFrom(instanceType) && !typeof(ComponentContainer).IsAssignableFrom(instanceType))
                    throw new Exception($"Type {typeName} is not a valid component type.");
            }
            else
            {
                if (expectedType == null)
                    throw new Exception($"Missing \"Type\" attribute and no given expected type.");
                instanceType = expectedType;
            }
            // A new instance is built when the element names a type other than the existing
            // instance's type, or when there is no instance; otherwise the existing object is
            // reused so its event subscriptions stay intact.
            if (instanceType != expectedType || preExistingInstance == null)
            {
                // GetConstructor with a Type array finds only public constructors, so a derived
                // type's protected XML constructor is not found here; that type falls back to the
                // default constructor followed by ReadComponents.
                ConstructorInfo ctorDefault = instanceType.GetConstructor(new Type[] { });
                // A public (XElement, FeatureSerializationContext) constructor takes precedence
                // and must read the element itself.
                ConstructorInfo ctorElmt = instanceType.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) });
                if (ctorElmt != null)
                    return ctorElmt.Invoke(new object[] { elmt, ctx });
                if (ctorDefault != null)
                {
                    object instance = ctorDefault.Invoke(new object[] { });
                    AComponent comp = instance as AComponent;
                    if (comp != null)
                        comp.ReadFromXElement(elmt, ctx);
                    else
                    {
                        ComponentContainer child = instance as ComponentContainer;
                        if (child != null)
                            child.ReadComponents(elmt, ctx);
                        else
                            throw new Exception($"Type {typeName} is not a valid component type and did not provide a deserialization ctor.");
                    }
                    return instance;
                }
                throw new Exception($"Type {typeName} does not provide a default or deserialization ctor.");
            }
            else
            {
                AComponent comp = preExistingInstance as AComponent;
                if (comp != null)
                    comp.ReadFromXElement(elmt, ctx);
                else
                {
                    ComponentContainer child = preExistingInstance as ComponentContainer;
                    if (child != null)
                        child.ReadComponents(elmt, ctx);
                    else
                        throw new Exception($"Type {typeName} is not a valid component type.");
                }
                return preExistingInstance;
            }
        }

        /// <summary>
        /// For each tracked property, finds the element named after the property in container and
        /// either refills the current value in place or replaces it through the property setter. A
        /// null child container with no element stays null.
        /// </summary>
        public void ReadComponents(XElement container, FeatureSerializationContext ctx)
        {
            foreach (var kvp in m_PropInfos)
            {
                object curVal = m_PropValues[kvp.Key];
                XElement elmt = container.Element(kvp.Key);
                // With no element under the property name, a component still gets to search
                // container itself, where GetChildElement can try the names in
                // ctx.ComponentNameFallbacks.
                if (elmt == null)
                {
                    if (curVal != null && IsComponentType(curVal.GetType()))
                        (curVal as AComponent).ReadFromXElement(container, ctx);
                    continue;
                }
                // A Type attribute appears only where WriteComponents wrapped a value whose
                // runtime type differed from the declared property type.
                string typeName = elmt.Attribute("Type")?.Value;
                Type instanceType;
                if (!string.IsNullOrEmpty(typeName))
                {
                    instanceType = Serialization.Util.GetTypeByName(typeName); // if type is specified, we have to use that one
                    if (instanceType == null)
                        throw new Exception($"Unknown type {typeName}.");
                    // Rejecting unrelated types here keeps the later SetValue from receiving an
                    // object the property cannot hold.
                    if (!kvp.Value.PropertyType.IsAssignableFrom(instanceType))
                        throw new Exception($"Type {typeName} is not assignable to property {kvp.Key}.");
                }
                else
                    instanceType = kvp.Value.PropertyType;
                // This compares with the declared property type, not curVal's type. An explicit
                // derived type goes through FromXElement, which reuses curVal when it already has
                // that type and then assigns it back.
                if (instanceType != kvp.Value.PropertyType || curVal == null)
                    kvp.Value.SetValue(this, FromXElement(elmt, ctx, curVal));
                else
                {
                    // A component is handed container rather than elmt, because it looks up its
                    // own element by Name.
                    AComponent comp = curVal as AComponent;
                    if (comp != null)
                        comp.ReadFromXElement(container, ctx);
                    else
                    {
                        ComponentContainer child = curVal as ComponentContainer;
                        if (child != null)
                            child.ReadComponents(elmt, ctx);
                        else
                            throw new Exception($"Type {typeName} is not a valid component type.");
                    }
                }
            }
        }

        /// <summary>
        /// Writes every non-null tracked property, reading the live getter value rather than the
        /// cached one. Null values produce no element, which ReadComponents treats as "leave
        /// unchanged".
        /// </summary>
        public void WriteComponents(XElement container, FeatureSerializationContext ctx)
        {
            // Components and ComponentContainers, i.e. non-XElement stuff
            foreach (var kvp in m_PropInfos)
            {
                object val = kvp.Value.GetValue(this);
                if (val != null)
                {
                    Type instanceType = val.GetType();
                    // When the runtime type matches the declared type, no Type attribute is
                    // needed: components add their own element, and children get a plain element
                    // named after the property.
                    if (kvp.Value.PropertyType == instanceType)
                    {
                        if (IsComponentType(instanceType))
                            (val as AComponent).WriteToXElement(container, ctx);
                        else if (IsChildContainerType(instanceType))
                        {
                            XElement childOut = new XElement(kvp.Key);
                            (val as ComponentContainer).WriteComponents(childOut, ctx);
                            container.Add(childOut);
                        }
                    }
                    else // type of value != type of property
                    {
                        // Wrapper element, e.g. <Name Type="Derived.FullName">. A component writes
                        // its own element inside this wrapper, and a child container writes its
                        // components directly into it.
                        XElement childOut = new XElement(kvp.Key);
                        childOut.SetAttributeValue("Type", instanceType.FullName);
                        if (IsComponentType(instanceType))
                            (val as AComponent).WriteToXElement(childOut, ctx);
                        else if (IsChildContainerType(instanceType))
                            (val as ComponentContainer).WriteComponents(childOut, ctx);
                        container.Add(childOut);
                    }
                }
            }
        }

        protected void NotifyChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Intended for property setters, where CallerMemberName supplies the property's name. For
        /// a tracked property whose instance was swapped, it unhooks the old value from
        /// m_Components or m_Children and hooks and names the new one. It always raises
        /// PropertyChanged and then Changed.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (m_PropInfos.TryGetValue(propertyName, out PropertyInfo pi))
            {
                // update component/child if value has changed
                object curVal = m_PropValues[propertyName];
                object newVal = pi.GetValue(this);
                // This is a reference comparison: assigning the same instance again re-wires
                // nothing but still raises both events below.
                if (curVal != newVal)
                {
                    AComponent curCompVal = curVal as AComponent;
                    if (curCompVal != null)
                    {
                        m_Components.Remove(curCompVal);
                        curCompVal.Changed -= Component_Changed;
                    }
                    else
                    {
                        ComponentContainer curContainerVal = curVal as ComponentContainer;
                        if (curContainerVal != null)
                        {
                            m_Children.Remove(curContainerVal);
                            curContainerVal.Changed -= ChildContainer_Changed;
                        }
                    }
                    AComponent newCompVal = newVal as AComponent;
                    if (newCompVal != null)
                    {
                        newCompVal.Changed += Component_Changed;
                        newCompVal.Name = propertyName;
                        // A replacement is appended at the end, so Components order, and with it
                        // the positions used by GetData and SetData, can differ from a freshly
                        // constructed container.
                        m_Components.Add(newCompVal);
                    }
                    else
                    {
                        ComponentContainer newContainerVal = newVal as ComponentContainer;
                        if (newContainerVal != null)
                        {
                            newContainerVal.Changed += ChildContainer_Changed;
                            newContainerVal.Name = propertyName;
                            m_Children.Add(newContainerVal);
                        }
                    }
                    m_PropValues[propertyName] = newVal;
                }
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            NotifyChanged();
        }

        /// <summary>
        /// A component's Changed is forwarded as PropertyChanged under the component's Name, which
        /// equals its property name, followed by Changed.
        /// </summary>
        private void Component_Changed(object sender, EventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((AComponent)sender).Name));
            NotifyChanged();
        }

        /// <summary>
        /// A nested change raises only Changed; no PropertyChanged is raised for the child's
        /// property.
        /// </summary>
        private void ChildContainer_Changed(object sender, EventArgs e)
        {
            NotifyChanged();
        }
    }
}
