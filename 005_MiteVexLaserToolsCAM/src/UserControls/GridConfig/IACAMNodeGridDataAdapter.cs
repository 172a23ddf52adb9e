using System;
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.UserControls.GridConfig
{
    /// <summary>
    /// Interface for listing, reading and writing grid data for grids showing ACAMNode objects.    
    /// </summary>
    public interface IACAMNodeGridDataAdapter
    {
        /// <summary>
        /// The type of node this adapter is for, e.g. Pass, Body, Base_Path, etc.
        /// </summary>
        Type NodeType { get; }

        /// <summary>
        /// Get the columns to show for this node type. This shall be in used in a fixed order
        /// e.g. for grid views as the very first or only visible columns in a view.
        /// </summary>
        IEnumerable<GridColumnInfo> GetGridColumns();

        /// <summary>
        /// Get the columns to show for this node type. This shall be in used in a fixed order
        /// </summary>
        IEnumerable<GridColumnInfo> GetTreeListColumns();

        /// <summary>
        /// Get the detail grids to show for this node type. Detail grids
        /// are secondary grid controls with text input or list view capabilities to store
        /// and represent detail data of ACAMNode objects. When the user selects a node in the parent grid control,
        /// the detail grids will show related data, e.g. for technology passes this could be all ripes and 
        /// parameter sets whilst for paths it may show a grid of all moves with settings which are
        /// editable where possible.
        /// </summary>
        IEnumerable<GridDetailRelationInfo> GetDetailRelations();

        /// <summary>
        /// Gets the value of the specified field for the specified node.
        /// </summary>
        object GetValue(ACAMNode node, string fieldName);

        /// <summary>
        /// Sets value for a specified field for a specified node, e.g. when user is editing data in a grid.
        /// </summary>
        void SetValue(ACAMNode node, string fieldName, object value, Modificators.AtomicModifications.AtomicChangeAggregator changeAggregator);


        /// <summary>
        /// Applies the value across a whole change set scope instead of a single node.
        /// </summary>
        void SetScopeValue(Modificators.ACAMNodeChangeSet changeSet, string fieldName, object value);
    }
}
