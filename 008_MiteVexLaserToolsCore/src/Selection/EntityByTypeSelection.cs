using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Features;

using devDept.Eyeshot;
using System.Linq;

namespace MiteVex.LaserTools.Core.Selection
{
	/// <summary>
	/// Class representing a selection step where only entities of a certain type can be selected
	/// </summary>
	public class EntityByTypeSelection : ASelectionStep
	{
        #region Constructors

        /// <summary>
        /// Initialises a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="t">The type of entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeSelection(Type t, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle=null)
			: base(mode, filter, statusBarText, count,stepTitle)
		{
			// A null type is added as it is.
			ValidEntityTypes.Add(t);
		}

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="types">The types of valid entities</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeSelection(IEnumerable<Type> types, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count,stepTitle)
		{
			// Repeated types are stored once.
			ValidEntityTypes.AddRange(types.Distinct());
		}

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="parent">The parent of the entities</param>
        /// <param name="t">The type of valid entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeSelection(AFeature parent, Type t, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count,stepTitle)
		{
			ValidEntityTypes.Add(t);
			ValidParents.Add(parent);
		}

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="parent">The parent of the entities</param>
        /// <param name="types">The types of valid entities</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeSelection(AFeature parent, IEnumerable<Type> types, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count,stepTitle)
		{
			ValidEntityTypes.AddRange(types.Distinct());
			ValidParents.Add(parent);
		}

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="parents">The valid parents</param>
        /// <param name="t">The type of valid entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeSelection(IEnumerable<AFeature> parents, Type t, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count,stepTitle)
		{
			ValidEntityTypes.Add(t);
			// Unlike the type list, the parents are stored without removing duplicates.
			ValidParents.AddRange(parents);
		}

	    /// <summary>
	    /// Initializes a new instance of CEntityByTypeSelection
	    /// </summary>
	    /// <param name="parents">The valid parents</param>
	    /// <param name="types">The types of valid entities</param>
	    /// <param name="mode">The selection mode</param>
	    /// <param name="filter">The selection filter</param>
	    /// <param name="statusBarText">The status bar text at this step</param>
	    /// <param name="count">The number of entities to select at this step,
	    /// 0 if infinite</param>
	    /// <param name="stepTitle">The step title</param>
	    [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
	    public EntityByTypeSelection(IEnumerable<AFeature> parents, IEnumerable<Type> types, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count,stepTitle)
		{
			ValidEntityTypes.AddRange(types.Distinct());
			// Parents are stored as given, including any duplicates.
			ValidParents.AddRange(parents);
		}

        /// <summary>
        /// Initialises a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="t">The type of entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeSelection(Type t, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // One valid entity type with no parent limit, so entities of that type from any
            // feature can be picked.
            ValidEntityTypes.Add(t);
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="types">The types of valid entities</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeSelection(IEnumerable<Type> types, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Repeated types are stored once.
            ValidEntityTypes.AddRange(types.Distinct());
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="parent">The parent of the entities</param>
        /// <param name="t">The type of valid entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeSelection(AFeature parent, Type t, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Both the type and the owning feature must match for an entity to be pickable.
            ValidEntityTypes.Add(t);
            ValidParents.Add(parent);
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="parent">The parent of the entities</param>
        /// <param name="types">The types of valid entities</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeSelection(AFeature parent, IEnumerable<Type> types, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Repeated types are stored once; the single parent is added as it is.
            ValidEntityTypes.AddRange(types.Distinct());
            ValidParents.Add(parent);
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="parents">The valid parents</param>
        /// <param name="t">The type of valid entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeSelection(IEnumerable<AFeature> parents, Type t, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Parents are stored as given, including any duplicates.
            ValidEntityTypes.Add(t);
            ValidParents.AddRange(parents);
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="parents">The valid parents</param>
        /// <param name="types">The types of valid entities</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeSelection(IEnumerable<AFeature> parents, IEnumerable<Type> types, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Types are made unique and parents are not; both lists reach the manager when the
            // step starts.
            ValidEntityTypes.AddRange(types.Distinct());
            ValidParents.AddRange(parents);
        }

        #endregion
    }
}
