/*
 * Gathers the sampled path points where a joint configuration leaves a joint's allowed range into
 * one error. Each Add appends the point to the section, configuration and move lists. It also
 * keeps, for each joint, the worst overrun below MinParam and the worst above MaxParam. Every call
 * then rebuilds Move, Message and Description from all points so far, so the error reads correctly
 * after any number of calls. Before the first Add, Move is null.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Errors
{
	public class AxisLimitError : CAMError
	{
		public PathSection Section { get; private set; } = new PathSection();
		public List<JointConfiguration> Configurations { get; private set; } = new List<JointConfiguration>();
		public List<ACAMMove> Moves { get; private set; } = new List<ACAMMove>();
		public Dictionary<Joint, double> NegativeLimitErrors { get; private set; } = new Dictionary<Joint, double>();
		public Dictionary<Joint, double> PositiveLimitErrors { get; private set; } = new Dictionary<Joint, double>();
		public AxisLimitError() : base(ErrorTypes.Error, typeof(AxisLimitError).Name, string.Empty, null, 0)
		{
		}

		public void Add(ACAMMove move, JointConfiguration cfg, int moveIdx, double progressOnMove, double lengthOnPath)
		{
			Section.Add(moveIdx, progressOnMove, lengthOnPath);
			Configurations.Add(cfg);
			Moves.Add(move);

			foreach (var kv in cfg)
			{
				// Negative overruns keep the most negative value: with MinParam -90, a value of
				// -95 stores -5, and a later -100 replaces it with -10.
				if (kv.Value < kv.Key.MinParam)
				{
					var error = kv.Value - kv.Key.MinParam;

					if (!NegativeLimitErrors.TryGetValue(kv.Key, out var currentError))
					{
						NegativeLimitErrors.Add(kv.Key, error);
					}
					else
					{
						NegativeLimitErrors[kv.Key] = Math.Min(currentError, error);
					}
				}
				// Positive overruns keep the largest value: with MaxParam 180, a value of 183
				// stores 3.
				if (kv.Value > kv.Key.MaxParam)
				{
					var error = kv.Value - kv.Key.MaxParam;

					if (!PositiveLimitErrors.TryGetValue(kv.Key, out var currentError))
					{
						PositiveLimitErrors.Add(kv.Key, error);
					}
					else
					{
						PositiveLimitErrors[kv.Key] = Math.Max(currentError, error);
					}
				}
			}

			// The middle sample stands for the whole error; with 4 moves it is index 2.
			Move = Moves[Moves.Count / 2];
			Message = string.Format(Resources.Resources.sCAMAxisLimitVialotion, Section);
			var joints = NegativeLimitErrors.Keys.ToList();
			joints.AddRange(PositiveLimitErrors.Keys);
			var distJoints = joints.Distinct().ToList();
			// A joint over both limits appears once, and sorting by DisplayName gives the
			// description lines a fixed order.
			distJoints.Sort((a, b) => a.DisplayName.CompareTo(b.DisplayName));
			var lines = distJoints.Select((j) =>
			{
				var neg = NegativeLimitErrors.TryGetValue(j, out var n);
				var pos = PositiveLimitErrors.TryGetValue(j, out var p);
				if (neg && pos)
				{
					return string.Format(Resources.Resources.sCAMAxisLimitError1, j.Name, n, p);
				}
				else if (neg)
				{
					return string.Format(Resources.Resources.sCAMAxisLimitError2, j.Name, n);
				}
				else if (pos)
				{
					return string.Format(Resources.Resources.sCAMAxisLimitError3, j.Name, p);
				}
				else
				{
					// Every joint comes from one of the two dictionaries, so one lookup succeeds;
					// null lines are dropped below anyway.
					return null;
				}
			}).ToList();
			lines.RemoveAll((s) => s == null);
			Description = string.Join(Environment.NewLine, lines);
		}
	}
}
