/*
 * Chains two adapters so host entities go to the client kernel and back. TransferToClient converts
 * the host inputs and feeds them to the reverse adapter, and TransferToHost converts them back for
 * HostOutputBreps. Rank IDs set here reach both adapters.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    public abstract class BiDirectionalEntityAdapter<THostKernelEntity, TClientKernelEntity>
    {
         
        public BiDirectionalEntityAdapter(EntityAdapter<THostKernelEntity, TClientKernelEntity> hostAdapter, EntityAdapter<TClientKernelEntity, THostKernelEntity> clientAdapter)
        {
            HostToClientAdapter = hostAdapter;
            ClientToHostAdapter = clientAdapter;
        }
        public BiDirectionalEntityAdapter(List<THostKernelEntity> inputBreps, EntityAdapter < THostKernelEntity, TClientKernelEntity > hostAdapter, EntityAdapter<TClientKernelEntity,THostKernelEntity > clientAdapter): this(hostAdapter,clientAdapter)
        {
            // The input list is stored on the forward adapter, so HostInputBreps returns this same
            // list.
            hostAdapter.HostEntities = inputBreps;
        }
              /// <summary>
              /// Client entities live on the reverse adapter as its inputs, so setting this
              /// replaces what TransferToHost converts.
              /// </summary>
              public List<TClientKernelEntity> ClientBreps { get => ClientToHostAdapter.HostEntities; set => ClientToHostAdapter.HostEntities = value; }

        public List<THostKernelEntity> HostInputBreps => HostToClientAdapter.HostEntities;
        public List<THostKernelEntity> HostOutputBreps => ClientToHostAdapter.ClientEntities;

        protected List<int> m_TransferRankIDs;
        public List<int> TransferRankIDs
        {
            get => m_TransferRankIDs;
            set
            {
                m_TransferRankIDs = value;
                ClientToHostAdapter.TransferRankIDs = value; HostToClientAdapter.TransferRankIDs = value;
            }
        }
 
        public void TransferToClient()
        {
            // The returned list becomes the reverse adapter's input, so TransferToHost works on
            // the output of this call unless ClientBreps is set afterwards.
            ClientToHostAdapter.HostEntities = HostToClientAdapter.Transfer(false);
        }
        public void TransferToHost()
        {
            ClientToHostAdapter.Transfer(false);
        }

        protected EntityAdapter<TClientKernelEntity, THostKernelEntity> ClientToHostAdapter { get; set; }
        protected EntityAdapter<THostKernelEntity, TClientKernelEntity> HostToClientAdapter { get; set; }
 
    }
}
