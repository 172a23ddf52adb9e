using System;

namespace MiteVex.LaserTools.CAM.Features.ParametricTools
{
    /// <summary>
    /// Marks a concrete <see cref="AParametricTool"/> subclass as a registered parametric tool
    /// type.
    /// </summary>
    /// <remarks>
    /// The attribute's <see cref="DisplayNameResourceKey"/> names a string resource used as the
    /// type's display name. The serialized type key is the type's
    /// <see cref="Type.FullName">full name</see>, which is stored in
    /// <c>&lt;Parametric Type="..." /&gt;</c> elements of tool files.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ParametricToolAttribute : Attribute
    {
        /// <summary>
        /// The key may be null or empty, in which case the display name falls back to the class
        /// name.
        /// </summary>
        public ParametricToolAttribute(string displayNameResourceKey)
        {
            DisplayNameResourceKey = displayNameResourceKey;
        }

        /// <summary>
        /// Resource key of the display name.
        /// </summary>
        public string DisplayNameResourceKey { get; }
    }
}
