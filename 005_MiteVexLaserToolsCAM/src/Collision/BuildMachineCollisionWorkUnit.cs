/*
 * Runs a mesh reduction as a background work unit. The caller sets InputMesh, TargetTriCount,
 * PreserveBoundaries and ProjectToTarget; DoWork passes them to MeshOperations.Reduce and exposes
 * the output as ResultMesh, or the thrown exception as Exception. The completion, cancellation and
 * failure callbacks only defer to the base class.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MIConvexHull;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Settings;
using System;
using System.Threading;

namespace MiteVex.LaserTools.CAM.Collision
{
	//********************************************************************************
	//**
	//
	//                          BuildMachineCollisionWorkUnit
	//
	//   This class performs the mesh decimation in a background thread.
	//
	//**
	//********************************************************************************
	internal class BuildMachineCollisionWorkUnit : devDept.WorkUnit
	{
		#region Public Properties
		public Exception Exception { get; protected set; }
		public Mesh InputMesh { get; set; }
		public bool PreserveBoundaries { get; set; }
		public bool ProjectToTarget { get; set; }
		public Mesh ResultMesh { get; private set; }
		public int TargetTriCount { get; set; }
		#endregion
		#region Public Methods
		public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
		{
			try
            {
				StartContinuousAnimation("Working", progress);

				// InputMesh must be set before DoWork runs. The reduced mesh takes the input's
				// colour method and colour so that it displays the same way.
				ResultMesh = MeshOperations.Reduce(TargetTriCount, InputMesh, PreserveBoundaries, ProjectToTarget);
				ResultMesh.ColorMethod = InputMesh.ColorMethod;
				ResultMesh.Color = InputMesh.Color;
			}
			catch (Exception ex)
			{
				// Handle exceptions associated to work
				Exception = ex;
				// The exception is kept in Exception for callers that read it afterwards, and is
				// rethrown so the failure still leaves DoWork.
				throw;
			}
            finally
            {
				// This runs on success and failure alike, so the animation started above does not
				// keep running.
				StopContinuousAnimation( progress );

			}
		}

		public override void WorkCancelled(object environment)
		{
			base.WorkCancelled(environment);
		}
		public override void WorkCompleted(object environment)
		{
			base.WorkCompleted(environment);
		}
		public override void WorkFailed(object environment)
		{
			base.WorkFailed(environment);
		}
		#endregion
	}
}
