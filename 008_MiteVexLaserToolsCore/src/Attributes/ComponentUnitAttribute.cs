using System;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Core.Attributes
{
    /// <summary>
    /// The kind of unit a component property's value is in (a length, an angle, ...), for showing and entering
    /// it in the user's units.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ComponentUnitAttribute : Attribute
    {
        public ComponentUnitAttribute(UnitTypes unit)
        {
            Unit = unit;
        }

        public UnitTypes Unit { get; }
    }
}
