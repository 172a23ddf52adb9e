/*
 * Inspecting a collision error moves the animation there and poses the machine in the error's
 * stored joint configuration. It then reruns the collision check for that pose and redraws.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Errors;

namespace MiteVex.LaserTools.CAM.Errors
{
	public class CollisionErrorHandler : CAMErrorHandler
	{
		public CollisionErrorHandler(Project project) : base(project)
		{
		}

		public override void OnErrorInspected(Error error, DocumentWrapper document)
		{
            if (error is not CollisionError cErr) return;

            // No redraw here; it follows once the pose is applied.
            InspectError(cErr, false);

            cErr.JointConfig.Apply();
			m_Project.Machine.ModelFeature.Update();

            m_Project.CheckForCollision(true, true, true, out var intersetingFeatures, false);

            m_Project.Viewport.Entities.Regen();
			m_Project.Viewport.Invalidate();
		}
    }
}
