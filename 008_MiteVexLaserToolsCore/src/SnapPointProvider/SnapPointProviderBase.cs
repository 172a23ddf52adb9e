/*
 * Abstract contract for the per-entity providers here; each override casts the entity and returns
 * an empty list on mismatch.
 */
using System.Collections.Generic;
using devDept.Eyeshot;
namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    internal abstract class SnapPointProviderBase
    {
        #region Abstract Methods
        public abstract List<SnapPoint> GetSnapPoints(ISelectableItem entity, DocumentModel viewport, System.Drawing.Point mouseLocation, SnapModes mode);
        #endregion

   }
}
