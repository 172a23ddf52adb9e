using System;

namespace MiteVex.LaserTools.Core.UI
{
    /// <summary>
    /// An extended version of the ComboBoxItem 
    /// </summary>
    public class ComboBoxItemExt
    {
        /// <summary>
        /// Instantiate
        /// </summary>
        public ComboBoxItemExt() { }
        /// <summary>
        /// Instantiate
        /// </summary>
        public ComboBoxItemExt(string name, string description, object tag = null)
        {
            Name = name;
            Description = description;
            Tag = tag;
        }
        /// <summary>
        /// Gets or sets the name for this ComboBox item
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the description for this ComboBox item.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the tag object for this ComboBox item, which can
        /// be queried after selection, to perform special operations
        /// based on the selected item.
        /// </summary>
        public object Tag { get; set; }
        /// <summary>
        /// Gets or sets a optional display pattern to be used to create the display text for this item.
        /// </summary>
        public string DisplayPattern { get; set; }
        /// <summary>
        /// String representation for this item
        /// </summary>
        public override string ToString()
        {
            // {0} is Name and {1} is Description. The pattern "{0} - {1}" with Name "A1" and
            // Description "Cut" gives "A1 - Cut". A placeholder above {1} throws FormatException.
            // Without a pattern, only Description is shown.
            if (DisplayPattern != null)
            {
                return String.Format(DisplayPattern, Name, Description);
            }
            return Description;
        }

    }
}
