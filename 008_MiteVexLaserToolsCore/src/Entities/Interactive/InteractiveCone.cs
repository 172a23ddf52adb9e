/*
 * An interactive cone with no generated geometry: UpdateEntities does nothing, and unregistering
 * removes its manipulators from the model's origin manager.
 */
namespace MiteVex.LaserTools.Core.Entities.Interactive
{
    public class InteractiveCone : AInteractiveEntity
    {

        public InteractiveCone(DocumentModel model, Geometry.Frame rootFrame, System.Drawing.Color entityColor) : base(model, rootFrame, entityColor)
        {
        }

        public override void UnregisterManipulators()
        {
            Model.OriginManager.Remove(Manipulators, true);
        }

        public override void UpdateEntities()
        {
        }
    }
}
