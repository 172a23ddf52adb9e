/*
 * Rebuilds the linking moves between consecutive CAM moves of the active project without any user
 * input. OnStart calls Accept at once. OnAccept first deletes every move tagged as a connection
 * from an earlier run. It then bridges each gap with tagged rapid linear moves and refreshes the
 * simulation, so running it again replaces the old connections rather than adding more.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
	public class UpdateConnectionsCommand : AGeometry3DCommand
	{
		public UpdateConnectionsCommand() : base(true, true, false, nameof(UpdateConnectionsCommand), typeof(UpdateConnectionsCommand).FullName, nameof(UpdateConnectionsCommand), string.Empty)
		{
			UIProvider = new UserControlBaseUICommand { Command = this, UseCommandSideControl = false, };
		}

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Picked points are ignored; the command needs no geometry input.
		/// </summary>
		public override void Add3DPoint(double x, double y, double z)
		{ }

		protected override void OnAccept(ref bool veto)
		{
			base.OnAccept(ref veto);
			if (veto) return;

			List<ACAMMove> allMoves = m_App.ActiveProject.CAMDefinition.GetElements<ACAMMove>(true);
			// The list is walked backwards so that RemoveAt does not shift moves that are still to
			// be checked.
			for (int i = allMoves.Count - 1; i >= 0; i--)
			{
				ACAMMove move = allMoves[i];
				if (move.Data.Attributes.Contains(s_ConnMoveTag, true))
				{
					move.ParentGroup.Remove(allMoves[i]);
					allMoves.RemoveAt(i);
				}
			}

			for (int i = 1; i < allMoves.Count; i++)
			{
				// prevPt holds the start of move i and currPt holds the end of move i-1.
				Point3D prevPt = allMoves[i].GlobalStart;
				Point3D currPt = allMoves[i - 1].GlobalEnd;
				double d = prevPt.DistanceTo(currPt);
				// Gaps up to 0.001 count as already connected.
				if (d > 0.001)
				{
					// Need to add connection.
					List<Frame> frames = new List<Frame>();
					Frame endFrame = allMoves[i].GlobalStartFrame;
					Frame startFrame = allMoves[i - 1].GlobalEndFrame;
					frames.Add(startFrame);
					if (!allMoves[i - 1].Rapid)
					{
						Frame retractEndFrame = startFrame.Copy();
						// A cutting move gets a 20-unit retract along its frame Z. If both
						// neighbours are cutting moves there are 4 frames and 3 moves; if both are
						// rapid, one direct move is made.
						retractEndFrame.Translate(startFrame.Z * 20);
						frames.Add(retractEndFrame);
					}
					if (!allMoves[i].Rapid)
					{
						Frame approachStartFrame = endFrame.Copy();
						approachStartFrame.Translate(endFrame.Z * 20);
						frames.Add(approachStartFrame);
					}
					frames.Add(endFrame);

					ACAMParentNode parent = allMoves[i-1].Parent;
					Frame globPr = parent.GlobalFrame;
					// The moves go directly after move i-1 in its parent, and each frame is
					// converted into the parent's local frame.
					int index = parent.IndexOf(allMoves[i - 1]) + 1;
					List<LinearMove> moves = new List<LinearMove>();
					for (int k = 1; k < frames.Count; k++)
					{
						
						LinearMove move = new LinearMove(parent.Project, globPr.ToLocalFrame(frames[k - 1]), globPr.ToLocalFrame(frames[k]))
						{
							Rapid = true,
						};
						move.Data.Attributes.Add(s_ConnMoveTag, true);
						moves.Add(move);
					}

					// The inserted moves are not added to allMoves, so the loop indices still
					// refer to the original moves.
					parent.Insert(index, moves);
				}
			}
			m_App.ActiveProject.UpdateSimulation();
		}

		protected override void OnStart()
		{
			base.OnStart();
			// Assumes App is a LaserToolsApp; ActiveProject is read on the next line.
			m_App = App as LaserToolsApp;
			if (m_App.ActiveProject == null)
			{
				// Cancel does not return, so return here to keep Accept from being reached, since
				// OnAccept dereferences ActiveProject.
				Cancel();
				return;
			}
			Accept();
		}

		private LaserToolsApp m_App;

		/// <summary>
		/// This attribute marks generated moves so the next run can find and remove them.
		/// </summary>
		private static readonly string s_ConnMoveTag = "ConnectionMove";
	}
}
