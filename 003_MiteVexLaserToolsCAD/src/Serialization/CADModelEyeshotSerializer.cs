/*
 * A FileSerializer that resolves type names itself first, using a case-insensitive Type.GetType
 * lookup that does not throw, and hands names it cannot find to the base resolver; FillModel adds
 * nothing to the base.
 */
using System;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Serialization
{
    public class CADModelEyeshotSerializer : FileSerializer
    {
        public CADModelEyeshotSerializer() : base() { }

        #region Methods

        protected override void FillModel()
        {
            base.FillModel();
        }

        protected override Type GetTypeForObject(string typeName)
        {
            Type t = Type.GetType(typeName, false, true);
            return t != null ? t : base.GetTypeForObject(typeName);
        }


        #endregion
    }
}
