using System;
using System.Reflection;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Licensing
{
    /// <summary>
    /// Reads the licence modules a type asks for: the static LicenseModules property of the type
    /// or of its nearest base declaring one; a type that declares none needs no module.
    /// </summary>
    public static class LicenseModuleUtil
    {
        public static LicenseModules GetRequiredModules(Type type)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty("LicenseModules", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (p != null && p.PropertyType == typeof(LicenseModules))
                    return (LicenseModules)p.GetValue(null);
            }
            return LicenseModules.Default;
        }
    }
}
