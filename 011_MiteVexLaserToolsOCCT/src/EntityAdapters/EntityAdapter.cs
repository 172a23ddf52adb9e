/*
 * Generic base for adapters that turn host-kernel entities into client-kernel entities. Callers
 * fill HostEntities, subclasses implement Transfer to rebuild ClientEntities from them, and
 * Transferred together with the force flag decides whether Transfer hands back the previous
 * result.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    public abstract class EntityAdapter<THostKernelEntity, TClientKernelEntity>
    {
        #region Constructors
            public EntityAdapter()
            {
                this.HostEntities = new List<THostKernelEntity>();
                this.ClientEntities = new List<TClientKernelEntity>();
            }
            /// <summary>
            /// The given list is stored by reference and replaces the empty list made by this(), so
            /// changes the caller makes to it are seen by a later Transfer.
            /// </summary>
            public EntityAdapter(List<THostKernelEntity> source) : this()
            {
                this.HostEntities = source;
            }
        #endregion
        #region Properties
            public bool Transferred { get; protected set; }
            public List<THostKernelEntity> HostEntities { get; set; }
            public List<TClientKernelEntity> ClientEntities { get; protected set; }
            public List<int> TransferRankIDs { get; set; }
        #endregion
        #region Methods
            public abstract List<TClientKernelEntity> Transfer(bool force = false);
        #endregion
    }
}
