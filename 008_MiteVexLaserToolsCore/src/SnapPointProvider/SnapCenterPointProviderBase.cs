/*
 * Abstract contract matching SnapPointProviderBase's GetSnapPoints signature, yet a separate type,
 * so its subclasses don't derive from SnapPointProviderBase.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    internal abstract class SnapCenterPointProviderBase
    {
        #region Abstract Methods
        public abstract List<SnapPoint> GetSnapPoints(ISelectableItem entity, DocumentModel viewport, Point mouseLocation, SnapModes mode);

        #endregion
    }
}
