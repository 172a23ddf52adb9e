/*
 * Builds objects of base type T from XML elements by looking up a factory delegate under the
 * element's Type attribute, with R passed through unchanged as a reading context. Types are
 * registered first, either with a custom delegate or through their own (XElement, R) constructor
 * found by reflection. Each delegate is stored both by Type and by the type's full name, and Read
 * uses only the name map. Exceptions thrown inside reflected constructors are collected in
 * Exceptions instead of stopping the read, so callers check that list afterwards.
 */
namespace MiteVex.LaserTools.Core.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;

    public abstract class ASerializationContext<T, R> where T : class where R : class
    {
        public delegate T DeserializationDelegate(XElement elmt, R ctx);

        private static readonly string s_CtorType = String.Format("ctor({0},{1})", typeof(T).ToString(), typeof(R).ToString());
        protected static readonly BindingFlags s_BindingFlags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public List<Exception> Exceptions { get; } = new List<Exception>();

        /// <summary>
        /// Keyed by Type so RegisterFallback can find an existing delegate; Dictionary.Add makes
        /// registering the same type twice throw.
        /// </summary>
        private Dictionary<Type, DeserializationDelegate> m_FactoryFunctions = new Dictionary<Type, DeserializationDelegate>();
        private Dictionary<string, DeserializationDelegate> m_FactoryFunctionsByName = new Dictionary<string, DeserializationDelegate>();

        protected ASerializationContext()
        {
        }

        public DeserializationDelegate GetDeserializationDelegate(string typeName)
        {
            if (m_FactoryFunctionsByName.TryGetValue(typeName, out DeserializationDelegate creationDeleg))
                return creationDeleg;
            else
                return null;
        }

        /// <summary>
        /// featureType.ToString() gives the namespace-qualified name, which is the text Read
        /// expects in the Type attribute.
        /// </summary>
        public void RegisterType(Type featureType, DeserializationDelegate creationDelegate)
        {
            m_FactoryFunctions.Add(featureType, creationDelegate);
            m_FactoryFunctionsByName.Add(featureType.ToString(), creationDelegate);
        }
        public void RegisterType(Type featureType)
        {
            CheckType(featureType, out ConstructorInfo ci);
            if (ci == null) throw new Exception("Type " + featureType.ToString() + " has no " + s_CtorType + ". Please register using the custom deserialization delegate.");
            // ConstructorInfo.Invoke wraps a constructor's own exception in
            // TargetInvocationException, so the inner one is what gets recorded, and the element
            // then yields null.
            DeserializationDelegate creationDelegate = (elmt, ctx) =>
            {
                try
                {
                    return (T)ci.Invoke(new object[] { elmt, ctx });
                }
                catch (Exception e)
                {
                    Exceptions.Add(e.InnerException);
                    return null;
                }
            };
            RegisterType(featureType, creationDelegate);
        }

        public void RegisterTypes(IEnumerable<Type> types)
        {
            foreach (Type t in types)
                RegisterType(t);
        }

        /// <summary>
        /// Adds a second name for an already registered type, so elements written under that name
        /// still resolve; it does nothing if currentType is not registered yet, so call it after
        /// RegisterType.
        /// </summary>
        public void RegisterFallback(Type currentType, string fallbackName)
        {
            if (m_FactoryFunctions.TryGetValue(currentType, out DeserializationDelegate del))
                m_FactoryFunctionsByName.Add(fallbackName, del);
        }

        protected T Read(XElement elmt, R context)
        {
            string tn = elmt.Attribute("Type").Value;
            // Any type name containing DynamicSweep yields null before the lookup, so such
            // elements are skipped rather than rejected as unknown.
            if (tn.Contains("DynamicSweep"))
                return null;

            if (m_FactoryFunctionsByName.TryGetValue(tn, out DeserializationDelegate dConstruct))
                return dConstruct(elmt, context);

            throw new Exception("unknown type: " + tn);
        }

        protected virtual void CheckType(Type t, out ConstructorInfo ctor)
        {
            if (t != typeof(T) && !t.IsSubclassOf(typeof(T)))
            {
                throw new Exception("Type " + t.ToString() + " is not a subclass of " + typeof(T).ToString() + ".");
            }

            // The search covers public and non-public constructors; a null result is left for the
            // caller to report.
            ctor = t.GetConstructor(s_BindingFlags, null, new Type[] { typeof(XElement), typeof(R) }, null);
        }
    }
}
