using System.Collections.Generic;
using MiteVex.LaserTools.Core.Features;

using devDept.Eyeshot;
using System.Linq;

namespace MiteVex.LaserTools.Core.Selection
{
	/// <summary>
	/// Class representing a selection step where any entity can be selected
	/// </summary>
	public class AnyEntitySelection : ASelectionStep
	{
		/// <summary>
		/// Initialises a new instance of CAnyEntitySelection
		/// </summary>
		/// <param name="mode">The selection mode</param>
		/// <param name="filter">The selection filter</param>
		/// <param name="statusBarText">The status bar text at this step</param>
		/// <param name="count">The number of entities to select at this step,
		/// 0 if infinite, -1 if only one at a time</param>
        /// <param name="stepTitle">The step title</param>
		[System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
		public AnyEntitySelection(SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count, stepTitle)
		{
		}

        /// <summary>
        /// Initialises a new instance of CAnyEntitySelection
        /// </summary>
        /// <param name="parent">The parent CFeatureBase</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step, 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
		public AnyEntitySelection(AFeature parent, devDept.Eyeshot.selectionFilterType filter, SelectionModes mode, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count, stepTitle)
		{
			// A single owning feature limits picks to entities of that feature.
			ValidParents.Add(parent);
		}

        /// <summary>
        /// Initialises a new instance of CAnyEntitySelection
        /// </summary>
        /// <param name="parents">The valid parents</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step, 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
		public AnyEntitySelection(IEnumerable<AFeature> parents, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count=0, string stepTitle=null)
			:base(mode,filter,statusBarText,count,stepTitle)
		{
			// Duplicate parents are removed before being stored.
			ValidParents.AddRange(parents.Distinct());
		}



        /// <summary>
        /// Initialises a new instance of CAnyEntitySelection
        /// </summary>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite, -1 if only one at a time</param>
        /// <param name="stepTitle">The step title</param>
        public AnyEntitySelection(SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
        }

        /// <summary>
        /// Initialises a new instance of CAnyEntitySelection
        /// </summary>
        /// <param name="parent">The parent CFeatureBase</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step, 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public AnyEntitySelection(AFeature parent, SelectionFilterTypes filter, SelectionModes mode, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // A single owning feature limits picks to entities of that feature.
            ValidParents.Add(parent);
        }

        /// <summary>
        /// Initialises a new instance of CAnyEntitySelection
        /// </summary>
        /// <param name="parents">The valid parents</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step, 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public AnyEntitySelection(IEnumerable<AFeature> parents, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Duplicate parents are removed before being stored.
            ValidParents.AddRange(parents.Distinct());
        }
    }
}
