/*
 * Recreates a trim object from XML by looking up the type named in its TypeName attribute among
 * loaded assemblies. It then calls that type's (XElement, operation context, definition context)
 * constructor.
 */
using System;
using System.Reflection;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.Toolpath
{
    public static class ToolpathTrimFactory
    {
        public static IToolpathTrim FromXElement(XElement elmt,
            CAMOperationSerializationContext opCtx,
            CAMDefinitionSerializationContext defCtx)
        {
            var typeName = elmt.Attribute("TypeName")?.Value;
            if (typeName == null)
            {
                throw new Exception("XElement did not contain type name.");
            }

            // The first assembly that defines the name decides. An abstract type or a missing
            // constructor throws rather than searching further.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var type = assembly.GetType(typeName);
                if (type == null)
                    continue;
                if (type.IsAbstract)
                {
                    throw new Exception($"Type {typeName} is abstract.");
                }

                var ctor = type.GetConstructor(new Type[]
                {
                typeof(XElement),
                typeof(CAMOperationSerializationContext),
                typeof(CAMDefinitionSerializationContext)
                });

                if (ctor == null)
                {
                    throw new Exception($"Type {typeName} does not provide deserialization ctor.");
                }

           // The 'as' cast yields null if the type does not implement IToolpathTrim.
           return ctor.Invoke(new object[] { elmt, opCtx, defCtx }) as IToolpathTrim;
            }
            throw new Exception($"Unknown type {typeName}.");
        }
    }
}
