using System.Linq;

namespace MiteVex.LaserTools.CAM.Attributes
{
    /// <summary>
    /// Attributes come from three collections: own values, values propagated up from children, and
    /// the merged result.
    /// </summary>
    public interface IAttributeOwner
    {

        /// <summary>
        /// Gets or sets the attributes owned directly by this element.
        /// Represents data originating from external sources,
        /// user input, or persisted values.
        /// </summary>
        CAMAttributeCollection OwnAttributes { get; set; }

        /// <summary>
        /// Gets or sets the attribute values obtained from other objects,
        /// propagated upwards from child elements
        /// (e.g., dimensions inferred from contained geometry).
        /// </summary>
        CAMAttributeCollection InheritedAttributes { get; set; }


        /// <summary>
        /// Gets or sets the final, merged attribute state of this element.
        /// This represents the resolved attributes after applying priority
        /// rules between <see cref="OwnAttributes"/> and
        /// <see cref="InheritedAttributes"/>.
        /// 
        /// Typically, values present in <see cref="OwnAttributes"/>
        /// override conflicting values from <see cref="InheritedAttributes"/>.
        /// </summary>
        CAMAttributeCollection EffectiveAttributes { get; set; }

    }
}
