/*
 * Gives AInteractiveEntity a concrete form whose overrides do nothing, leaving only the base root
 * manipulator and highlighting.
 */
namespace MiteVex.LaserTools.Core.Entities.Interactive;

public class InteractiveSphere : AInteractiveEntity
{
    public InteractiveSphere(DocumentModel model, MiteVex.LaserTools.Core.Geometry.Frame rootFrame, System.Drawing.Color entityColor) : base(model, rootFrame, entityColor)
    {
    }

    public override void UnregisterManipulators()
    {
    }

    public override void UpdateEntities()
    {
    }
}
