using System;
using System.Collections.Generic;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.Selection
{
    /// <summary>
    /// Selection step that accepts entities by the types of their parents. The four ctors differ
    /// only in filter enum and in taking one parent type or several; each appends to
    /// ValidParentTypes, so duplicates passed in are kept as given.
    /// </summary>
    public class EntityByParentTypeSelection : ASelectionStep
    {
        #region obsolete ctors
        /// <summary>
        /// Obsolete ctor, use ctor with new <see cref="SelectionFilterTypes"/>
        /// </summary>
        [Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByParentTypeSelection(Type parentType, SelectionModes mode, selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null) 
            : base(mode, filter, statusBarText, count, stepTitle) 
        {
            // Appends to the inherited list rather than replacing it, so types already registered
            // by the base stay valid.
            this.ValidParentTypes.Add(parentType);
        }// end ctor

        /// <summary>
        /// Obsolete ctor, use ctor with new <see cref="SelectionFilterTypes"/>
        /// </summary>
        [Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByParentTypeSelection(IEnumerable<Type> parentTypes, SelectionModes mode, selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            this.ValidParentTypes.AddRange(parentTypes);
        }// end ctor
        #endregion

        #region newer ctors
        /// <summary>
        /// NEWER ctor, use instead of ctor with <see cref="selectionFilterType"/>
        /// </summary>
        public EntityByParentTypeSelection(Type parentType, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Same as the obsolete overload, but forwards the newer SelectionFilterTypes filter to
            // the base.
            this.ValidParentTypes.Add(parentType);
        }// end ctor

        /// <summary>
        /// NEWER ctor, use instead of ctor with <see cref="selectionFilterType"/>
        /// </summary>
        public EntityByParentTypeSelection(IEnumerable<Type> parentTypes, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // AddRange enumerates parentTypes once here; a null sequence throws at this point.
            this.ValidParentTypes.AddRange(parentTypes);
        }// end ctor
        #endregion
    }// end class


}// end ns
