using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Base of the cycles that plug-in assemblies add. A plug-in cycle's own parameters are the public properties
    /// its class declares (the weld cycle panel lists just those); the cycle is called as it is, at its point on
    /// the contour, and expands into no moves of its own. CyclePlugin itself is no cycle to choose
    /// (<see cref="Cycle.GetAllLoadedCycles"/> leaves it out).
    /// </summary>
    public class CyclePlugin : Cycle
    {
        public CyclePlugin(CyclePlugin oldCycle) : base(oldCycle)
        {
            CopyPluginProperties(oldCycle, this);
        }

        public CyclePlugin(string n, Project p) : base(n, p)
        {
        }

        public CyclePlugin(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
        }

        /// <summary>
        /// A copy of the same plug-in type, made by its (name, project) constructor: it takes this cycle's data
        /// (the cycle parameters) and the plug-in's own properties.
        /// </summary>
        public override ACAMNode Clone()
        {
            var copy = (CyclePlugin)Activator.CreateInstance(GetType(), Name, Project);
            copy.Data.Attributes = Data.Attributes.Clone();
            copy.m_Curve = m_Curve;
            copy.m_ContourPoint = m_ContourPoint;
            CopyPluginProperties(this, copy);
            return copy;
        }

        /// <summary>
        /// The cycle is output as a call by the post processor's handler for its type; a plug-in adds moves only
        /// where it overrides this.
        /// </summary>
        public override void Execute(Parser.KinematicMovesFactory moveFactory)
        {
        }

        /// <summary>The public read/write properties the plug-in's classes declare below CyclePlugin.</summary>
        private static void CopyPluginProperties(CyclePlugin source, CyclePlugin target)
        {
            for (Type t = source.GetType(); t != typeof(CyclePlugin) && t != null; t = t.BaseType)
            {
                if (!t.IsInstanceOfType(target))
                    continue;
                foreach (PropertyInfo property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
        }
    }
}
