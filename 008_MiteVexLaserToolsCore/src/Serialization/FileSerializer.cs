/*
 * Extends the library's file serializer so that saving and loading also know this project's
 * surrogate types, and lets other code add its own to the same protobuf type model. Type names are
 * first resolved by a case-insensitive lookup, then by the base lookup.
 */
using System;
using ProtoBuf.Meta;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.Core.Serialization
{
    public class FileSerializer : devDept.Serialization.FileSerializer
    {
        public FileSerializer() : base()
        {
        }

        /// <summary>
        /// Static, so a handler added once runs for every serializer instance. It is raised after
        /// the built-in surrogates are registered.
        /// </summary>
        public static event EventHandler<FillModelEventArgs> OnFillModel;

        #region Methods

        //////////////////      Virtual      //////////////////

        protected override void FillModel()
        {
            base.FillModel();

            EntityDictionarySurrogate.FillModel(Model, 1001);
            XMLDataEntitySurrogate.FillModel(Model, 1002);
            FeatureBlockRefSurrogate.FillModel(Model, 1001);
            WorkplaneEntitySurrogate.FillModel(Model, 1002);
            LineListPointCloudSurrogate.FIllModel(Model, 1003);
            QuadMeshSurrogate.FIllModel(Model, 1004);

            BrepWithIDsSurrogate.FIllModel(Model, 2000);
            MeshWithIDsSurrogate.FIllModel(Model, 2001);
            PointCloudWithIDsSurrogate.FIllModel(Model, 2002);

            OnFillModel?.Invoke(this, new FillModelEventArgs(this.Model));
        }

        protected override Type GetTypeForObject(string typeName)
        {
            // Without an assembly qualifier, Type.GetType searches only the calling assembly and
            // the core library. ignoreCase is true, and a miss returns null instead of throwing,
            // which hands the name to the base resolver.
            var type = Type.GetType(typeName, false, true);

            if(type != null)
            {
                return type;
            }

            return base.GetTypeForObject(typeName);
        }

        #endregion Methods

    }

    public class FillModelEventArgs : EventArgs
    {
        public FillModelEventArgs(RuntimeTypeModel model)
        {
            Model = model;
        }

        public RuntimeTypeModel Model { get; }
    }
}
