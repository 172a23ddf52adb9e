using System;
using System.Collections.Generic;

using devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.Selection
{
	/// <summary>
	/// Class representing a selection step where only entities of a certain type and with a
	/// parent of a certain type can be selected. Very handy if not just each entity
	/// has to be validated but an object structure has to defined
	/// </summary>
	public class EntityByTypeAndParentTypeSelection : ASelectionStep
	{
        #region Constructors

        /// <summary>
        /// Initialises a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityType">The type of entity</param>
        /// <param name="parentType">Type of parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeAndParentTypeSelection(Type entityType, Type parentType, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count, stepTitle)
		{
			// One entity type and one parent type; both must match.
			ValidEntityTypes.Add(entityType);
			ValidParentTypes.Add(parentType);
		}

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityType">The type of valid entity</param>
        /// <param name="parentTypes">Types of valid parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeAndParentTypeSelection(Type entityType, IEnumerable<Type> parentTypes, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count, stepTitle)
		{
			ValidEntityTypes.Add(entityType);
			// Parent types are stored without removing duplicates.
			ValidParentTypes.AddRange(parentTypes);
		}

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityTypes">The types of valid entities</param>
        /// <param name="parentType">Type of parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeAndParentTypeSelection(IEnumerable<Type> entityTypes, Type parentType, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter,  string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count, stepTitle)
		{
			// Entity types here are not made unique, unlike in EntityByTypeSelection.
			ValidEntityTypes.AddRange(entityTypes);
			ValidParentTypes.Add(parentType);
		}

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityTypes">The types of valid entities</param>
        /// <param name="parentTypes">Types of valid parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        [System.Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
        public EntityByTypeAndParentTypeSelection(IEnumerable<Type> entityTypes, IEnumerable<Type> parentTypes, SelectionModes mode, devDept.Eyeshot.selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: base(mode, filter, statusBarText, count, stepTitle)
		{
			ValidEntityTypes.AddRange(entityTypes);
			// Neither list is made unique; both are copied into the selection manager when the
			// step starts.
			ValidParentTypes.AddRange(parentTypes);
		}

        /// <summary>
        /// Initialises a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityType">The type of entity</param>
        /// <param name="parentType">Type of parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeAndParentTypeSelection(Type entityType, Type parentType, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // One entity type and one parent type; both must match.
            ValidEntityTypes.Add(entityType);
            ValidParentTypes.Add(parentType);
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityType">The type of valid entity</param>
        /// <param name="parentTypes">Types of valid parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeAndParentTypeSelection(Type entityType, IEnumerable<Type> parentTypes, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            ValidEntityTypes.Add(entityType);
            // Parent types are stored as given.
            ValidParentTypes.AddRange(parentTypes);
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityTypes">The types of valid entities</param>
        /// <param name="parentType">Type of parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeAndParentTypeSelection(IEnumerable<Type> entityTypes, Type parentType, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Entity types are stored as given, including any repeats.
            ValidEntityTypes.AddRange(entityTypes);
            ValidParentTypes.Add(parentType);
        }

        /// <summary>
        /// Initializes a new instance of CEntityByTypeSelection
        /// </summary>
        /// <param name="entityTypes">The types of valid entities</param>
        /// <param name="parentTypes">Types of valid parent entity</param>
        /// <param name="mode">The selection mode</param>
        /// <param name="filter">The selection filter</param>
        /// <param name="statusBarText">The status bar text at this step</param>
        /// <param name="count">The number of entities to select at this step,
        /// 0 if infinite</param>
        /// <param name="stepTitle">The step title</param>
        public EntityByTypeAndParentTypeSelection(IEnumerable<Type> entityTypes, IEnumerable<Type> parentTypes, SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
            : base(mode, filter, statusBarText, count, stepTitle)
        {
            // Neither list is made unique; both are copied into the selection manager when the
            // step starts.
            ValidEntityTypes.AddRange(entityTypes);
            ValidParentTypes.AddRange(parentTypes);
        }

        #endregion
    }
}
