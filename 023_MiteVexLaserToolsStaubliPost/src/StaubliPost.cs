/*
 * Turns a CAM definition into a robot data set: a start program of movej, movel and movec lines, a
 * fixed stop program, and a database of frames, park joint configurations, speeds, points and
 * tools, all written beside the chosen path. Process checks its preconditions, asks for laser
 * parameters, then CreateProgram walks every job, group and move. Each referenced entity is
 * registered through an AddOrGet helper that reuses matching entries, so the program text can cite
 * stable keys. The database is assembled from those dictionaries afterwards, so CreateProgram must
 * run before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Path = System.IO.Path;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.StaubliData;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using Tool = MiteVex.LaserTools.CAM.Features.Tool;

namespace MiteVex.LaserTools.StaubliPost
{
	public class StaubliPost : APostProcessor
	{
		#region Fields
		/// <summary>
		/// Tool frame at the initial joint configuration; BuildFrame uses its Z for the tilt test
		/// and its X as the reference for every point orientation, so it must be set before
		/// CreateProgram runs.
		/// </summary>
		private Frame m_InitialConfigFrame;
		private Dictionary<Frame, MiteVex.LaserTools.StaubliData.Frame> m_FrameDict;
		private Dictionary<JointConfiguration, JointConfigB> m_ParkConfigDict;
		/// <summary>
		/// Points the most recent AddOrGetPoint call at the per-parent dictionary for its parent
		/// key; the output points come from m_PointDictsByParent.
		/// </summary>
		private Dictionary<Frame, MiteVex.LaserTools.StaubliData.Point> m_PointDict;
		private Dictionary<int, Dictionary<Frame, MiteVex.LaserTools.StaubliData.Point>> m_PointDictsByParent;
		private Dictionary<double, Speed> m_SpeedDict;
		private Dictionary<Tool, MiteVex.LaserTools.StaubliData.Tool> m_ToolDict;
		/// <summary>
		/// Set whenever AddOrGetTool receives null, which tells Process to add the default tool to
		/// the database's tool list.
		/// </summary>
		private bool m_UseNullTool;
		#endregion

		#region Public Properties
		public override Control ConfigurationControl { get { return null; } }
		public override bool ExpectedPathIsFolder { get { return false; } }

		public JointConfiguration InitialJointConfiguration { get; set; }
		public double RapidRate { get; set; }
		#endregion

		#region Public Methods
		public override void Process(CAMDefinition definition, string path)
		{
			// Verify initial configuration specified
			if (InitialJointConfiguration == null)
				throw new InvalidOperationException("Set the post-processor's initial configuration before calling Process.");

			// Verify tool attachment is present and is attached
			if (definition.Project.Machine.ToolAttachment == null ||
				definition.Project.Machine.ToolAttachment.Parent == null)
			{
				throw new InvalidOperationException("The machine's tool attachment must have a valid attach point.");
			}

			// Get post parameters and cancel if applicable
			var frm = new PostParamForm();
			// Cancelling throws, so no files are written and no dictionaries are filled.
			if (frm.ShowDialog() != DialogResult.OK)
				throw new Exception("Cancelled.");

			// All four file names share the path's root name; for example "part.x" gives part.dtx,
			// part.pjx, part_start.pgx and part_stop.pgx.
			string dirPath = Path.GetDirectoryName(path);
			string rootName = Path.GetFileNameWithoutExtension(path);
			string dtxFileName = rootName + ".dtx";
			string pjxFileName = rootName + ".pjx";
			string startpgxFileName = rootName + "_start.pgx";
			string stoppgxFileName = rootName + "_stop.pgx";

			m_InitialConfigFrame = definition.Project.Machine.ActiveController.GetGlobalTCP(InitialJointConfiguration, false);

			// Initialize dictionaries
			m_FrameDict = new Dictionary<Frame, MiteVex.LaserTools.StaubliData.Frame>(new FrameComparer(0.001, 0.17453292519943295));
			m_ParkConfigDict = new Dictionary<JointConfiguration, JointConfigB>(new JointConfigurationComparer(0.01));
			m_PointDict = new Dictionary<Frame, MiteVex.LaserTools.StaubliData.Point>(new FrameComparer(0.001, 0.17453292519943295));
			m_PointDictsByParent = new Dictionary<int, Dictionary<Frame, MiteVex.LaserTools.StaubliData.Point>>();
			m_SpeedDict = new Dictionary<double, Speed>();
			m_ToolDict = new Dictionary<Tool, MiteVex.LaserTools.StaubliData.Tool>();
			m_UseNullTool = false;

			// Create output objects
			var data = new MiteVex.LaserTools.StaubliData.StaubliData(pjxFileName, dtxFileName, startpgxFileName, stoppgxFileName);
			// Reset before any AddOrGet helper creates an entry, so every key used in the program
			// is issued after the reset.
			DBUtil.ResetDataKeys();
			// Besides building the program text, this call fills the frame, park, speed, point and
			// tool dictionaries that the database below is built from.
			data.StartProgram = new ProgramFile(CreateProgram(definition, frm.LaserOnCmd, frm.LaserOffCmd, frm.LaserPower, frm.PowderFeed));
			data.StopProgram = new ProgramFile(new MiteVex.LaserTools.StaubliData.Program("stop", "begin\r\n  resetMotion()\r\n  disablePower()\r\nend"));
			var tools = new List<MiteVex.LaserTools.StaubliData.Tool>();
			tools.AddRange(m_ToolDict.Values);
			if (m_UseNullTool)
				tools.Add(MiteVex.LaserTools.StaubliData.Tool.DefaultTool);
			// Points from every parent frame are flattened into one list.
			data.Database = new Database(m_FrameDict.Values, m_ParkConfigDict.Values, new List<JointConfigA>(), m_SpeedDict.Values, m_PointDictsByParent.Values.SelectMany(d => d.Values).ToList(), tools);

			// Write output
			data.WriteTo(dirPath);
		}
		#endregion

		#region Private Methods
		private MiteVex.LaserTools.StaubliData.Frame AddOrGetFrame(Frame f)
		{
			MiteVex.LaserTools.StaubliData.Frame result;
			if (!m_FrameDict.TryGetValue(f, out result))
			{
				result = new MiteVex.LaserTools.StaubliData.Frame(f);
				m_FrameDict.Add(f, result);
			}
			return result;
		}

		private JointConfigB AddOrGetJointConfig(JointConfiguration cfg)
		{
			JointConfigB result;
			if (!m_ParkConfigDict.TryGetValue(cfg, out result))
			{
				result = new JointConfigB(cfg);
				m_ParkConfigDict.Add(cfg, result);
			}
			return result;
		}

		/// <summary>
		/// Points are deduplicated only among points with the same parent frame key, so an
		/// identical frame under two parents yields two points.
		/// </summary>
		private MiteVex.LaserTools.StaubliData.Point AddOrGetPoint(Frame f, int parentKey)
		{
			MiteVex.LaserTools.StaubliData.Point result;
			if (!m_PointDictsByParent.TryGetValue(parentKey, out m_PointDict))
			{
				m_PointDict = new Dictionary<Frame, MiteVex.LaserTools.StaubliData.Point>(new FrameComparer(0.001, 0.17453292519943295));
				m_PointDictsByParent.Add(parentKey, m_PointDict);
			}
			if (!m_PointDict.TryGetValue(f, out result))
			{
				result = new MiteVex.LaserTools.StaubliData.Point(f, parentKey);
				m_PointDict.Add(f, result);
			}
			return result;
		}

		/// <summary>
		/// The orientation is derived from the surface normal, and the parent key comes from
		/// registering the job's local frame.
		/// </summary>
		private MiteVex.LaserTools.StaubliData.Point AddOrGetPoint(Point3D pos, Vector3D normal, Frame f)
		{
			return AddOrGetPoint(BuildFrame(pos, normal, f), AddOrGetFrame(f).Key);
		}

		/// <summary>
		/// Keys are exact doubles, so 100 and 100.0000001 produce two separate speed entries.
		/// </summary>
		private MiteVex.LaserTools.StaubliData.Speed AddOrGetSpeed(double val)
		{
			MiteVex.LaserTools.StaubliData.Speed result;
			if (!m_SpeedDict.TryGetValue(val, out result))
			{
				result = new MiteVex.LaserTools.StaubliData.Speed(val);
				m_SpeedDict.Add(val, result);
			}
			return result;
		}

		private MiteVex.LaserTools.StaubliData.Tool AddOrGetTool(Tool t)
		{
			if (t == null)
			{
				m_UseNullTool = true;
				return MiteVex.LaserTools.StaubliData.Tool.DefaultTool;
			}
			MiteVex.LaserTools.StaubliData.Tool result;
			if (!m_ToolDict.TryGetValue(t, out result))
			{
				result = new MiteVex.LaserTools.StaubliData.Tool(t);
				m_ToolDict.Add(t, result);
			}
			return result;
		}

		/// <summary>
		/// The tool Z axis points against the surface normal and is tested in global terms against
		/// the initial Z. Below a dot product of 0.2, only Z is given. Otherwise the initial X is
		/// projected onto the plane normal to Z. For example, with initial X=(1,0,0), Z=(0,0,1) and
		/// a global zAxis of (0,0,1), the dot product is 1, xAxis is (1,0,0) and yAxis is (0,1,0).
		/// The axes are then expressed in currentFrame.
		/// </summary>
		private Frame BuildFrame(Point3D pos, Vector3D normal, Frame currentFrame)
		{
			Point3D orgn = pos;
			Vector3D xAxis;
			Vector3D yAxis;
			Vector3D zAxis = currentFrame.ToGlobalVector(normal * -1);
			if (Vector3D.Dot(zAxis, m_InitialConfigFrame.Z) < 0.2)
			{
				// Too extreme (Could still be impacting elbow b/c wrist never turns)
				return new Frame(orgn, currentFrame.ToLocalVector(zAxis));
			}
			else
			{
				xAxis = m_InitialConfigFrame.X - Vector3D.Dot(m_InitialConfigFrame.X, zAxis) * zAxis;
				yAxis = Vector3D.Cross(zAxis, xAxis);
				return new Frame(orgn, currentFrame.ToLocalVector(xAxis), currentFrame.ToLocalVector(yAxis), currentFrame.ToLocalVector(zAxis), true);
			}
		}

		/// <summary>
		/// Builds the start program: optional laser variables, a joint move to park, Cartesian
		/// moves for every move node, laser on and off commands at rapid/feed transitions, then a
		/// return to park.
		/// </summary>
		private MiteVex.LaserTools.StaubliData.Program CreateProgram(CAMDefinition definition, string laserOnCmd, string laserOffCmd, string laserPower, string powderFeed)
		{
			var str = new System.Text.StringBuilder();
			str.AppendLine("begin");
			if (!string.IsNullOrEmpty(laserPower))
				str.Append("  nLaserPower=" + laserPower + "\r\n");
			if (!string.IsNullOrEmpty(powderFeed))
				str.Append("  nPowderFeed=" + powderFeed + "\r\n");
			JointConfigB park = AddOrGetJointConfig(InitialJointConfiguration);
			Speed speed = AddOrGetSpeed(RapidRate);
			MiteVex.LaserTools.StaubliData.Tool tool = AddOrGetTool(null);
			str.Append($"  movej(jPark[{park.Key}],tTool[{tool.Key}],mSpeed[{speed.Key}])\r\n");
			Point3D prevEnd = null;
			// Starting as rapid makes the first feed move emit the laser-on command.
			bool prevWasRapid = true;
			foreach (var job in definition)
			{
				var localFrame = job.LocalFrame;
				AddOrGetFrame(localFrame);
				foreach (var group in job)
				{
					foreach (ACAMNode n in group)
					{
						var m = n as ACAMMove;
						if (m != null)
						{
							Speed ptSpeed;
							if (m.Rapid)
								ptSpeed = AddOrGetSpeed(RapidRate);
							else
								ptSpeed = AddOrGetSpeed(m.FeedRate);

							// Every motion line cites the default tool's key.
							tool = MiteVex.LaserTools.StaubliData.Tool.DefaultTool;
							// Laser on is emitted only when going from rapid to feed; laser off
							// only when going from feed to rapid.
							if (!string.IsNullOrEmpty(laserOnCmd)
								& prevWasRapid & !m.Rapid)
								str.Append("  " + laserOnCmd + "\r\n");
							if (!string.IsNullOrEmpty(laserOffCmd)
								& !prevWasRapid & m.Rapid)
								str.Append("  " + laserOffCmd + "\r\n");
							prevWasRapid = m.Rapid;

							// Only the first move in the whole definition emits a movel to its
							// start; prevEnd is never cleared between jobs, so later moves are
							// assumed to begin where the previous one ended.
							if (prevEnd == null)
							{
								var startPt = AddOrGetPoint(m.LocalStart, m.LocalStartNormal, localFrame);
								str.Append($"  movel(pPoint[{startPt.Key}],tTool[{tool.Key}],mSpeed[{ptSpeed.Key}])\r\n");
								prevEnd = m.GlobalStart;
							}

							if (m is LinearMove)
							{
								var endPt = AddOrGetPoint(m.LocalEnd, m.LocalEndNormal, localFrame);
								str.Append($"  movel(pPoint[{endPt.Key}],tTool[{tool.Key}],mSpeed[{ptSpeed.Key}])\r\n");
								prevEnd = m.GlobalEnd;
							}
							else
							{
								var arcMove = m as ArcMove;
								if (arcMove != null)
								{
									var arc = arcMove.MoveCurve as Arc;
									List<Arc> arcColl = new List<Arc>();
									// Each movec takes a mid point and an end point, so large arcs
									// are cut into pieces. Above 340 degrees the arc is split into
									// three, at about one third and two thirds of its domain;
									// above 170 degrees it is halved. A 350-degree arc becomes
									// three pieces of roughly 117 degrees.
									if (arc.AngleInDegrees > 340)
									{
										// Split into three
										ICurve crv1, crv2;
										double t1 = arc.Domain.t0 * 0.666 + arc.Domain.t1 * 0.334;
										double t2 = arc.Domain.t0 * 0.334 + arc.Domain.t1 * 0.666;
										arc.SplitAt(t1, out crv1, out crv2);
										arcColl.Add((Arc)crv1);
										// t2 is measured on the original arc's domain, so the
										// second split lands at about two thirds of the whole arc.
										crv2.SplitAt(t2, out crv1, out crv2);
										arcColl.Add((Arc)crv1);
										arcColl.Add((Arc)crv2);
									}
									else if (arc.AngleInDegrees > 170)
									{
										// Split into two
										ICurve crv1, crv2;
										arc.SplitAt(arc.Domain.Mid, out crv1, out crv2);
										arcColl.Add((Arc)crv1);
										arcColl.Add((Arc)crv2);
									}
									else
									{
										// Arc small enough to not split
										arcColl.Add(arc);
									}

									foreach (var a in arcColl)
									{
										var t1 = a.Domain.Mid;
										var t2 = a.Domain.t1;
										// Proportions are measured against the whole original arc,
										// so normals blend smoothly across pieces. For two halves,
										// the first piece's mid point uses 0.25 and its end uses
										// 0.5.
										var prop1 = (t1 - arc.Domain.t0) / Math.Abs(arc.Domain.Length);
										var midNorm = Vector3DExtensions.Lerp(arcMove.LocalStartNormal, arcMove.LocalEndNormal, prop1);
										var prop2 = (t2 - arc.Domain.t0) / Math.Abs(arc.Domain.Length);
										var endNorm = Vector3DExtensions.Lerp(arcMove.LocalStartNormal, arcMove.LocalEndNormal, prop2);
										var p1 = a.PointAt(t1);
										var p2 = a.PointAt(t2);
										var midPt = AddOrGetPoint(p1, midNorm, localFrame);
										var endPt = AddOrGetPoint(p2, endNorm, localFrame);
										str.Append($"  movec(pPoint[{midPt.Key}],pPoint[{endPt.Key}],tTool[{tool.Key}],mSpeed[{ptSpeed.Key}])\r\n");
									}
									prevEnd = arcMove.GlobalEnd;
								}
							}
						}
					}
				}
			}
			// If the last move was a feed move, the laser is switched off before parking.
			if (!string.IsNullOrEmpty(laserOffCmd) && !prevWasRapid)
				str.Append("  " + laserOffCmd + "\r\n");

			tool = AddOrGetTool(null);
			speed = AddOrGetSpeed(RapidRate);
			// Returns to the same park configuration as at the start and waits for motion to
			// finish.
			str.Append($"  movej(jPark[{park.Key}],tTool[{tool.Key}],mSpeed[{speed.Key}])\r\n");
			str.AppendLine("  waitEndMove()");
			str.AppendLine("// Program end");
			str.AppendLine("end");

			return new MiteVex.LaserTools.StaubliData.Program("start", str.ToString());
		}
		#endregion
	}
}
