/*
 * Reacts to the inspection of an error by moving the project's animation to where a CAM error
 * happened; other error kinds are ignored. InspectError blends the keyframe start and end times of
 * the error's move by its progress, and then can regenerate and redraw the viewport. Occurred and
 * resolved events do nothing here.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Errors;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Settings;

namespace MiteVex.LaserTools.CAM.Errors
{
	public class CAMErrorHandler : IErrorHandler
	{
		protected Project m_Project;
		public CAMErrorHandler(Project project)
		{
			m_Project = project;
		}

		public virtual void OnErrorInspected(Error error, DocumentWrapper document)
		{
            if (error is not CAMError camError) return;

            InspectError(camError, true);
		}

		public virtual void OnErrorOccurred(Error error, DocumentWrapper document)
		{
		}

		public virtual void OnErrorResolved(Error error, DocumentWrapper document)
		{
		}

		protected void InspectError(CAMError cerr, bool regen)
		{
			// Animate until the error position
			var st = m_Project.Animation.Keyframes.GetStartTime(cerr.Move);
			var et = m_Project.Animation.Keyframes.GetEndTime(cerr.Move);
			// Linear blend: with start 10, end 14 and progress 0.25, the time is 0.75 * 10 + 0.25
			// * 14 = 11.
			var t = (1 - cerr.ProgressOnMove) * st + cerr.ProgressOnMove * et;
			m_Project.Animation.CurrentAnimationTime = t;
			if (regen)
			{
				m_Project.Viewport.Entities.Regen();
				m_Project.Viewport.Invalidate();
			}
		}
	}
}
