using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Licensing;
using Serilog;

namespace MiteVex.LaserTools.CAM.Features.ParametricTools
{
    /// <summary>
    /// A registered parametric tool type.
    /// </summary>
    public sealed class ParametricToolTypeInfo
    {
        /// <summary>
        /// TypeKey and RequiredModules are computed once here, so later changes to the type's
        /// attributes are not seen until the registry is rebuilt.
        /// </summary>
        internal ParametricToolTypeInfo(Type toolType, string displayNameResourceKey)
        {
            ToolType = toolType;
            TypeKey = toolType.FullName;
            DisplayNameResourceKey = displayNameResourceKey;
            RequiredModules = LicenseModuleUtil.GetRequiredModules(toolType);
        }

        /// <summary>
        /// The concrete <see cref="AParametricTool"/> subclass.
        /// </summary>
        public Type ToolType { get; }

        /// <summary>
        /// Serialized key — the type's <see cref="Type.FullName">full name</see>.
        /// </summary>
        public string TypeKey { get; }

        /// <summary>
        /// Resource key the display name is looked up under, or empty.
        /// </summary>
        public string DisplayNameResourceKey { get; }

        /// <summary>
        /// Licence modules needed to author this tool type.
        /// </summary>
        public LicenseModules RequiredModules { get; }

        /// <summary>
        /// Resolved display name (resource lookup with a plain-type-name fallback).
        /// </summary>
        public string DisplayName
        {
            get
            {
                // The display name is resolved on every read, so it follows the current UI culture
                // of the resource lookup.
                if (!string.IsNullOrEmpty(DisplayNameResourceKey))
                {
                    try
                    {
                        var resolved = MiteVex.LaserTools.Resources.Resources.ResourceManager.GetString(DisplayNameResourceKey);
                        if (!string.IsNullOrEmpty(resolved))
                            return resolved;
                    }
                    catch
                    {
                        // Ignore and fall back below.
                    }
                }

                return ToolType.Name;
            }
        }

        public override string ToString() => DisplayName;
    }

    /// <summary>
    /// Discovers the <see cref="AParametricTool"/> subclasses carrying a
    /// <see cref="ParametricToolAttribute"/> in the already-loaded MiteVex assemblies at
    /// first access.
    /// </summary>
    public static class ParametricToolRegistry
    {
        private static readonly object s_Lock = new object();
        private static List<ParametricToolTypeInfo> s_Types;

        /// <summary>
        /// All registered parametric tool types, in discovery order.
        /// </summary>
        public static IList<ParametricToolTypeInfo> Types
        {
            get
            {
                // The lock keeps concurrent first reads from running discovery twice. Callers
                // share the returned list itself, not a copy.
                lock (s_Lock)
                {
                    if (s_Types == null)
                        s_Types = Discover();
                    return s_Types;
                }
            }
        }

        /// <summary>
        /// The registered types usable with <paramref name="license"/>, i.e. whose required
        /// modules are installed, sorted by display name. A <c>null</c> license leaves only
        /// unlicensed types.
        /// </summary>
        public static IList<ParametricToolTypeInfo> GetLicensedTypes(AppLicense license)
        {
            // With no licence, only types needing no modules are offered. The sort is
            // culture-aware and case-insensitive, so the order can differ between UI languages.
            return Types
                .Where(t => license == null
                    ? t.RequiredModules == LicenseModules.None
                    : license.IsLicensed(t.RequiredModules))
                .OrderBy(t => t.DisplayName, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Looks up a registered type by its serialized type key (the
        /// <see cref="Type.FullName">full name</see>). Returns <c>null</c> if unknown.
        /// </summary>
        public static ParametricToolTypeInfo Find(string typeKey)
        {
            if (string.IsNullOrEmpty(typeKey)) return null;

            // An ordinal comparison must match how Export writes the key, which is the exact full
            // name.
            return Types.FirstOrDefault(t => string.Equals(t.TypeKey, typeKey, StringComparison.Ordinal));
        }

        /// <summary>
        /// Creates a new instance of the registered type using a
        /// <c>(string name, Project project)</c> constructor.
        /// </summary>
        public static AParametricTool Create(ParametricToolTypeInfo info, string name, Project project)
        {
            if (info == null) throw new ArgumentNullException(nameof(info));
            return CreateInstance(info.ToolType, name, project);
        }

        /// <summary>
        /// Creates a new instance of any <see cref="AParametricTool"/> subclass using a
        /// <c>(string name, Project project)</c> constructor.
        /// </summary>
        public static AParametricTool CreateInstance(Type toolType, string name, Project project)
        {
            if (toolType == null) throw new ArgumentNullException(nameof(toolType));

            // Non-public constructors are included, so tool classes may keep their (string,
            // Project) constructor internal or private.
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            var ctor = toolType.GetConstructor(flags, null, new Type[] { typeof(string), typeof(Project) }, null);
            if (ctor == null)
                throw new InvalidOperationException(
                    "Parametric tool '" + toolType.FullName + "' has no (string name, Project project) constructor.");

            // Exceptions thrown by the constructor reach the caller wrapped in a
            // TargetInvocationException.
            return (AParametricTool) ctor.Invoke(new object[] { name, project });
        }

        /// <summary>
        /// Drops the cached discovery result, forcing a rescan on next access.
        /// </summary>
        public static void Invalidate()
        {
            // Only the cache is dropped. Lists already handed out by Types remain as they were.
            lock (s_Lock)
                s_Types = null;
        }

        private static List<ParametricToolTypeInfo> Discover()
        {
            var found = new List<ParametricToolTypeInfo>();

            // Only assemblies already loaded at first access are scanned, so an assembly loaded
            // later needs Invalidate to be seen.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                string name = assembly.GetName().Name;
                if (string.IsNullOrEmpty(name) || !name.StartsWith("MiteVex.", StringComparison.OrdinalIgnoreCase))
                    continue;

                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // When some types fail to load, the ones that did load are still scanned, and
                    // the null entries are dropped.
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "Could not scan assembly {Assembly} for parametric tools.", name);
                    continue;
                }

                foreach (var type in types)
                {
                    if (type == null || type.IsAbstract || !typeof(AParametricTool).IsAssignableFrom(type))
                        continue;

                    // Attributes are not inherited here, so each concrete subclass must carry its
                    // own ParametricToolAttribute to be registered.
                    var attr = (ParametricToolAttribute) Attribute.GetCustomAttribute(type, typeof(ParametricToolAttribute), false);
                    if (attr != null)
                        found.Add(new ParametricToolTypeInfo(type, attr.DisplayNameResourceKey));
                }
            }

            return found;
        }
    }
}
