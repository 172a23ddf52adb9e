/*
 * Turns enum values into display text by reading their DescriptionAttribute through reflection,
 * and falls back to the member name when no description is present. OverlapMethodTranslation
 * passes every overlap method to GetDescription.
 */
namespace MiteVex.LaserTools.MachineSimulation
{
    using MiteVex.LaserTools.CAM.Geometry;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Class ResourceConverterExtensions.
    /// </summary>
    public static class ResourceConverterExtensions
    {
        /// <summary>
        /// Returns the translation of this instance.
        /// </summary>
        /// <returns>The description of the overlap method.</returns>
        public static string OverlapMethodTranslation(this OverlapMethod method)
        {
            // Every branch makes the same call, so the result always equals
            // method.GetDescription().
            switch (method)
            {
                case OverlapMethod.OverlapStart:
                    return method.GetDescription();
                case OverlapMethod.OverlapEnd:
                    return method.GetDescription();
                case OverlapMethod.Symmetrical:
                    return method.GetDescription();
                default:
                    return method.GetDescription();
            }
        }

        /// <summary>
        /// gets the description.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>System.String.</returns>
        public static string GetDescription(this Enum instance)
        {
            // The enum member's name is used to look up the matching field, which is where the
            // attribute is stored.
            var fileInfo = instance.GetType().GetField(instance.ToString());
            var attributes = (DescriptionAttribute[])fileInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // For example, a member with no Description attribute is returned as its plain name,
            // such as "Symmetrical".
            if (attributes.Length > 0)
                return attributes[0].Description;
            else
                return instance.ToString();
        }
    }
}
