/*
 * Checks every CAM move of a project for machine collisions on several threads and turns the hits
 * into error sections along the tool path. Work first solves joint configurations for all moves in
 * order, because each move starts where the previous one ended. Threads then pull moves from a
 * shared queue and sample each move on their own ThreadedCollisionData, which PrepareData must
 * create before Work runs. Hits are gathered in a concurrent bag, ordered, and grouped by
 * GenerateCollisionSections into CollisionError sections that go both to Collisions and to the
 * project's current errors.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;



namespace MiteVex.LaserTools.CAM.Collision
{
	public class CollisionCheckWorkUnit : AWorkUnitEx
    {
        #region Public Constructors

        public CollisionCheckWorkUnit(Project project) : base(project.Viewport)
		{
			Project = project;
			PathStepDistance = 1.0;
			MaxJointParamDistances = new Dictionary<Joint, double>();
			Collisions = new List<CollisionError>();
		}

		#endregion Public Constructors

		#region Public Properties

		public List<CollisionError> Collisions { get; }
		/// <summary>
		/// Per-joint maximum change in parameter between samples. Work converts these to limits
		/// keyed by joint name.
		/// </summary>
		public Dictionary<Joint, double> MaxJointParamDistances { get; set; }
		/// <summary>
		/// Path length between samples in CheckMove. It is also the base of the 1.5-times gap that
		/// splits sections.
		/// </summary>
		public double PathStepDistance { get; set; }
		public Project Project { get; }

		#endregion Public Properties

		#region Protected Methods

		protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			var sw = new Stopwatch();
			sw.Start();

			Collisions.Clear();
			List<ACAMMove> allMoves = Project.CAMDefinition.GetElements<ACAMMove>(true);
			// With no moves or no setups, the cleared list stays empty and no progress is
			// reported.
			if (allMoves.FirstOrDefault() == null || Project.CAMSetups.Count() == 0)
				return;

			try
			{
				int moveCount = allMoves.Count();
				int current = 0;

				UpdateProgressAndCheckCancelled(0.0, moveCount, "Checking for collisions", worker, doWorkEventArgs);

				//get per-joint step-limits pased on settings
				var jointCfgForDict = new JointConfiguration(MaxJointParamDistances);
				Dictionary<string, double> dictOfJointLimits = jointCfgForDict.AsNameValueDictionary();
				Dictionary<Joint, double> jointStepLimits = new Dictionary<Joint, double>();
				foreach (var jointKeyLimitPair in dictOfJointLimits)
				{
					// Limits are looked up by joint name on the active controller, so every name
					// must exist there.
					jointStepLimits.Add(Project.Machine.ActiveController.JointDictionary[jointKeyLimitPair.Key], jointKeyLimitPair.Value);
				}

				//pre-solve machine positions in order to make multithreading possible
				JointConfiguration initialCfg = new JointConfiguration(Project.CAMSetups.First().InitialJointConfig);
				var firstMove = allMoves.First();
				// The walk starts from the first setup's initial configuration, solved at the
				// start of the first move. Each move's end solution then seeds the next one. This
				// chaining must happen in order, so it is done before any thread starts.
				initialCfg = Project.Machine.ActiveController.GetSolution(firstMove, 0, initialCfg, true);
				Dictionary<ACAMMove, JointConfiguration[]> allSolutions = new Dictionary<ACAMMove, JointConfiguration[]>();
				foreach (var move in allMoves)
				{
					var nextCfg = Project.Machine.ActiveController.GetSolution(move, 1.0, initialCfg, true);
					allSolutions.Add(move, new JointConfiguration[] { initialCfg, nextCfg });
					initialCfg = nextCfg;
				}

				//MULTI-THREAD HERE

				var collisionBag = new ConcurrentBag<CollisionInfo>();
				ConcurrentQueue<ACAMMove> moveQueue = new ConcurrentQueue<ACAMMove>(allMoves);
				Thread[] threads = new Thread[s_ThreadCount];
				for (int i = 0; i < s_ThreadCount; ++i)
                {
					threads[i] = new Thread(obj =>
					{
						//set up data to be safe across thread environments
						int th_ind = (int)obj;
						// Each thread poses only its own machine copy and scene, picked by the
						// index passed to Start.
						ThreadedCollisionData ctDat = m_CollisionDatas[th_ind];

						while (moveQueue.TryDequeue(out var move))
						{
							if (Cancelled(worker, doWorkEventArgs)) break;
							var cfgs = allSolutions[move];
							var collisions = CheckMove(move, jointStepLimits, cfgs[0], cfgs[1], ctDat, worker, doWorkEventArgs);

							if (collisions.Count > 0)
							{
								foreach (var collision in collisions)
								{
									// IndexOf gives the move's position in the full ordered list,
									// which is used later for sorting and for path length.
									collision.MoveIndex = allMoves.IndexOf(move);
									collisionBag.Add(collision);
								}
							}
							UpdateProgressAndCheckCancelled(++current, moveCount, "Checking for collisions", worker, doWorkEventArgs);
						}
					});
					threads[i].Start(i);
				}

				foreach (Thread th in threads)
                {
					th.Join();
                }

				// convert bag to list and resort
				var collBag2List = collisionBag.ToList();
				// The bag has no order, so hits are sorted by move index plus progress on that
				// move; for example, a quarter of the way along move 3 sorts as 3.25.
				collBag2List.Sort((a, b) => (a.MoveIndex + a.ProgressOnMove).CompareTo(b.MoveIndex + b.ProgressOnMove));

                var res = GenerateCollisionSections(allMoves, collBag2List);
                Collisions.AddRange(res);
                foreach (var err in res) Project.Doc.CurrentErrors.Add(err);
				// Cancellation can leave the loops early, so progress is forced to completion
				// here.
				UpdateProgressTo100("Checking for collisions", worker); //some errors will not complete the loop
			}
			catch (Exception ex)
			{
				Log.Error(ex, "Collision check failed");
				throw;
			}

			sw.Stop();
			Log.Debug("Check took {0:F2} seconds", sw.Elapsed.TotalSeconds);
		}

		#endregion Protected Methods

		#region Private Methods

		/// <summary>
		/// Builds one ThreadedCollisionData per thread. Work indexes this array by thread, so this
		/// method has to run before Work.
		/// </summary>
		public void PrepareData()
		{
			m_CollisionDatas = new ThreadedCollisionData[s_ThreadCount];
			for (int i = 0; i < s_ThreadCount; ++i)
			{
				m_CollisionDatas[i] = new ThreadedCollisionData(Project);
			}
		}

		private bool CheckConfiguration(JointConfiguration cfg, ThreadedCollisionData tcd)
		{
			// Poses the thread's machine copy with the configuration converted to the copy's
			// joints, then tests that pose.
			ConvertConfig(cfg, tcd.Machine).Apply();
			return tcd.CheckForCollision();
		}

		private List<CollisionInfo> CheckMove(ACAMMove m, Dictionary<Joint, double> jointStepLimits, JointConfiguration lastCfg, 
			JointConfiguration endCfg, ThreadedCollisionData tcd, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			var dumMove = tcd.SetDummyMove(m);

			// The sample count follows path length: a curve 12.5 long with PathStepDistance 1.0
			// gives 12 + 1 = 13 samples.
			int dumMoveStepCount = (int)(m.MoveCurve.Length() / PathStepDistance) + 1;

			var dumLastCfg = ConvertConfig(lastCfg, tcd.Machine);
			dumLastCfg.Apply();

			List<CollisionInfo> res = new List<CollisionInfo>();

			//check if joint limits are smaller than steps specified in prefs (and calculate final move count)
			foreach (var jointMaxStepPair in jointStepLimits)
            {
				//get steps needed for this joint
				int stepsNeeded = (int)(Math.Abs(endCfg[jointMaxStepPair.Key] - lastCfg[jointMaxStepPair.Key]) / jointMaxStepPair.Value) + 1;
				// Joints that move further need more samples: a change of 2.0 with a limit of 0.5
				// gives 4 + 1 = 5. The larger count wins, here 13.
				dumMoveStepCount = Math.Max(dumMoveStepCount, stepsNeeded); //set overall step limit
			}

			// Parameter t runs from 0 in equal steps of 1/count, and each solve starts from
			// dumLastCfg, the move's start configuration.
			double deltaT = 1.0 / dumMoveStepCount;
			double t = 0.0;
			for (int i = 1; i <= dumMoveStepCount; ++i)
			{
				if (Cancelled(worker, doWorkEventArgs)) break;

				var nextCfg = tcd.Machine.ActiveController.GetSolution(dumMove, t, dumLastCfg, true);

				if (CheckConfiguration(nextCfg, tcd))
                {
					// The hit is stored with its joints converted back to the project's machine,
					// so it does not refer to this thread's copy.
					res.Add(new CollisionInfo{Config = new JointConfiguration(ConvertConfig(nextCfg, Project.Machine)), Move = m, ProgressOnMove = deltaT * i});
				}

				t += deltaT;
			}

			return res;
		}

		private JointConfiguration ConvertConfig(JointConfiguration config, Machine targetMachine)
		{
			// Copies values by joint name onto a configuration for targetMachine, which moves
			// poses between the project machine and a thread's copy.
			var c = new JointConfiguration(targetMachine);
			foreach (var kvp in config.AsNameValueDictionary())
			{
				c[kvp.Key] = kvp.Value;
			}

			return c;
		}

		private List<CollisionError> GenerateCollisionSections(List<ACAMMove> moves, List<CollisionInfo> collisions)
		{
			List<CollisionError> res = new List<CollisionError>();
			if (collisions.Count == 0)
				return res;

			// Running lengths: moves of 10, 5 and 8 give 10, 15 and 23, so a hit halfway along
			// move 2 lies at 15 + 8 × 0.5 = 19.
			List<double> moveLengths = moves.ConvertAll(m => m.MoveCurve.Length());
			List<double> totalLengths = new List<double>();
			double len = 0;
			foreach (double moveLen in moveLengths)
			{
				len += moveLen;
				totalLengths.Add(len);
			}

			foreach (var c in collisions)
			{
				if (c.MoveIndex > 0)
					c.LengthOnPath = totalLengths[c.MoveIndex - 1];
				c.LengthOnPath += moveLengths[c.MoveIndex] * c.ProgressOnMove;
			}

			collisions.Sort((a, b) => a.LengthOnPath.CompareTo(b.LengthOnPath));

			CollisionError section = new CollisionError();
			section.AddCollision(collisions.First());
			// A hit whose distance beyond the section's EndLengthOnPath is greater than 1.5 step
			// distances starts a new section; with a step of 1.0, that is a gap greater than 1.5.
			double maxDist = PathStepDistance * 1.5;
			for (int i = 1; i < collisions.Count; ++i)
			{
				if (collisions[i].LengthOnPath - section.Section.EndLengthOnPath > maxDist)
				{
					res.Add(section);
					section = new CollisionError();
				}
				section.AddCollision(collisions[i]);
			}

			// The last open section is added after the loop. It always holds at least one hit.
			if (section.CollisionInfos.Count > 0)
			{
				res.Add(section);
			}

			return res;
		}

		private ThreadedCollisionData[] m_CollisionDatas;
		/// <summary>
		/// Fixed number of worker threads, and of per-thread data sets.
		/// </summary>
		private static int s_ThreadCount = 16;
		#endregion Private Methods
	}

	/// <summary>
	/// One colliding sample: its configuration on the project machine, its move, that move's index
	/// in the checked list, its fraction along the move, and the distance along the whole path set
	/// by GenerateCollisionSections.
	/// </summary>
	public class CollisionInfo
	{
		public JointConfiguration Config;
		public ACAMMove Move;
		public int MoveIndex;
		public double ProgressOnMove; //Move.Curve.param [0 -- 1]
		public double LengthOnPath;
	}
}
