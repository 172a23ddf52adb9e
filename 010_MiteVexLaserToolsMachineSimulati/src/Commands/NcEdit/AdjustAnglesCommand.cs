/*
 * Rewrites one or two rotary-axis words on the NC lines of the selected toolpath range so each
 * angle runs from a start value to an end value. On accept, AdjustAngles opens a document update
 * and picks one of two modes. In the length mode, each move advances the angle by its share of the
 * total move length. In the feed-rate mode, each non-rapid feed-rate segment gets one equal step.
 * Both modes write through SetAngleToCodeline, which adds to the existing angle when AdditiveMode
 * is set. Afterwards the editor text is handed back to the program and a work-unit update is
 * started.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.CommandUI;

using System;
using System.Linq;


using devDept.Geometry;


using Environment = System.Environment;
using Math = System.Math;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    public class AdjustAnglesCommand : ANcEditCommandBase
	{
		public AdjustAnglesCommand()
			: base(true, true, false,
            typeof(AdjustAnglesCommand).Name,
			typeof(AdjustAnglesCommand).FullName,
			typeof(AdjustAnglesCommand).Name,
				Resources.Resources.sCAMAdjustAngles)
		{
			UIProvider = new UserControlBaseUICommand()
			{
				Command = this,
				UseCommandSideControl = true,
				SideControlType = typeof(MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.UserControlSideAdjustAngles)
			};
		}

		/// <summary>
		/// When true, SetAngleToCodeline adds the computed value to the angle already on the line
		/// instead of replacing it; if reading that angle throws, 0 is used as the base.
		/// </summary>
		public bool AdditiveMode { get; set; }

		/// <summary>
		/// Either axis may be null; both interpolation modes skip a null axis.
		/// </summary>
		public Joint Axis1 { get; set; }

		public double Axis1EndValue { get; set; }

		public double Axis1StartValue { get; set; }

		public Joint Axis2 { get; set; }

		public double Axis2EndValue { get; set; }
		
		public double Axis2StartValue { get; set; }
		
		/// <summary>
		/// Selects InterpolateAnglesByFeedRateSegments when true and InterpolateAnglesByLength when
		/// false.
		/// </summary>
		public bool InterpolateByFeedRateSegment { get; set; }

		#region Overrides of ACommand

		public override CommandUIControl UIProvider { get; protected set; }
		
		#endregion

		/// <summary>
		/// Point picks in the 3D view have no effect on this command.
		/// </summary>
		public override void Add3DPoint(double x, double y, double z)
		{
			
		}

		public void AdjustAngles()
		{
			try
			{
				// BeginUpdate is paired with EndUpdate in the finally block, so the batch is
				// closed even after the early return below.
				Editor.Document.BeginUpdate();
				if (InterpolateByFeedRateSegment)
				{
					InterpolateAnglesByFeedRateSegments();
				}
				else
				{
					InterpolateAnglesByLength();
				}

				try
				{
					// Pushes the edited editor text into the program before the update, so the
					// simulated toolpath reflects the new angles; failures here are only logged
					// and the edits stay.
					ProgramOp.SourceLines = App.MainWindow.NCEditor.CurrentContent;
					ProgramOp.StartUpdateWorkUnit(false, true, true, false);
				}
				catch (Exception e)
				{
					Serilog.Log.Debug("Error in \"btiUpdateToolPath_Click\". {0}{1}{0}{2}", Environment.NewLine, e.Message,
						e.StackTrace);
				}
			}
			catch (Exception)
			{
				// An interpolation error ends the command quietly; lines already rewritten keep
				// their new values.
				return;
			}
			finally
			{
				Editor.Document.EndUpdate();
			}
		} //end AdjustAngles

		/// <summary>
		/// Returns the new running angle for one line and writes it. The first selected line is
		/// forced to startVal and the last to endVal; every other line adds delta times its move's
		/// fraction of totalSegmentLength to currentVal. A null axis gives NaN.
		/// </summary>
		private double AdjustAngle(int lineIndex, ACAMMove move, double totalSegmentLength, Joint axis, double startVal,
			double endVal, double currentVal)
		{
			if (axis == null)
			{
				return double.NaN;
			}

			double delta = endVal - startVal;

			if (lineIndex == LineIndexSelectedToolpathStart)
			{
				SetAngleToCodeline(lineIndex, axis, startVal);
				return startVal;
			}

			if (lineIndex == LineIndexSelectedToolpathEnd)
			{
				SetAngleToCodeline(lineIndex, axis, endVal);
				return endVal;
			}

			// Example: delta 90 on a move of length 25 out of a total of 100 adds 22.5. A total
			// length of zero gives a factor of zero.
			double moveLength = move.MoveCurve.Length();
			double segmentFactor = totalSegmentLength > 0 ? moveLength / totalSegmentLength : 0.0;
			currentVal += delta * segmentFactor;

			SetAngleToCodeline(lineIndex, axis, currentVal);
			return currentVal;
		}

		private void InterpolateAnglesByFeedRateSegments()
		{
			int iLine = LineIndexSelectedToolpathStart;
			int iEndLine = LineIndexSelectedToolpathEnd;

			//Make sure we have a move for every line
			BuildMoveDictionary(iLine - 1, iEndLine - 1);

			//Split the toolpath in segments 
			var segmentsFeedRate = GroupingUtil.SplitToolpathInFeedrateSegments(m_LineIndexToMoves.Values.ToList());

			// A segment counts as cutting when its first move is not rapid, and only these
			// segments advance the angle.
			int nrOfValidSegments = segmentsFeedRate.Count(l => !l[0].Rapid);

			Vector2D delta = new Vector2D(Axis1EndValue - Axis1StartValue, Axis2EndValue - Axis2StartValue);
			Vector2D offset = new Vector2D(Axis1StartValue, Axis2StartValue);

			// Example: start 0, end 30 and 4 cutting segments give a step of 30 / 3 = 10, so the
			// segments get 0, 10, 20 and 30. Math.Max keeps the divisor at least 1 when there are
			// zero or one cutting segments.
			Vector2D deltaUnit = delta * (1.0 / Math.Max(1, nrOfValidSegments - 1));

			foreach (var segment in segmentsFeedRate)
			{
				foreach (var move in segment)
				{
					if (Axis1 != null)
					{
						SetAngleToCodeline(move.LineIndex + 1, Axis1, offset.X);
					}

					if (Axis2 != null)
					{
						SetAngleToCodeline(move.LineIndex + 1, Axis2, offset.Y);
					}
				}

				// A rapid segment is written with the current offset but does not advance it, so
				// it carries the value the next cutting segment will get.
				if (!segment.First().Rapid)
				{
					offset += deltaUnit;
				}
			}
		}

		private void InterpolateAnglesByLength()
		{
			int iLine = LineIndexSelectedToolpathStart;
			int iEndLine = LineIndexSelectedToolpathEnd;

			//Make sure we have a move for every line.
			BuildMoveDictionary(iLine - 1, iEndLine - 1);

			// The total skips the first move found, since AdjustAngle pins that line to the start
			// value. Example: moves of 10, 20 and 30 give a total of 50.
			double toolpathLenght = 0;
			bool first = false;
			for (int i = iLine; i <= iEndLine; i++)
			{
				try
				{
					ACAMMove move = GetMove(i - 1);
					if (move == null)
					{
						continue;
					}

					//Skip first linear move.
					if (first)
					{
						toolpathLenght += move.MoveCurve.Length();
					}

					first = true;
				}
				catch
				{
				}
			}


			// Running values carry from line to line; each AdjustAngle call returns the value for
			// the next call.
			double currentValAxis1 = Axis1StartValue;
			double currentValAxis2 = Axis2StartValue;

			for (int i = iLine; i <= iEndLine; i++)
			{
				try
				{
					ACAMMove move = GetMove(i - 1);
					if (move == null)
					{
						continue;
					}

					if (Axis1 != null)
					{
						currentValAxis1 = AdjustAngle(i, move, toolpathLenght, Axis1, Axis1StartValue, Axis1EndValue,
							currentValAxis1);
					}

					if (Axis2 != null)
					{
						currentValAxis2 = AdjustAngle(i, move, toolpathLenght, Axis2, Axis2StartValue, Axis2EndValue,
							currentValAxis2);
					}
				}
				catch
				{
					// A line that fails is logged and the loop goes on with the next line.
					Serilog.Log.Debug($"Could not adjust angles in line{i}");
				}
			}
		} //end InterpolateAnglesByLength

		/// <summary>
		/// Takes a one-based line number and writes newDeltaValue as the axis word, or adds it in
		/// additive mode. It returns without change when the axis has no NC name, the program is
		/// not editable, or the line is outside 1..Lines.Count.
		/// </summary>
		private void SetAngleToCodeline(int iLine, Joint axis, double newDeltaValue)
		{
			if (string.IsNullOrEmpty(axis.NCAxisName) || !ProgramOp.IsNCEditable)
			{
				return;
			}

			try
			{
				if (iLine <= 0 || iLine > Editor.Document.Lines.Count)
				{
					return;
				}

				iLine--;


				string codeLine = Editor.Document.GetText(Editor.Document.Lines[iLine]);

				try // get angle from codeline
				{
					string newCodeLine;
					if (AdditiveMode)
					{
						double currentVal = 0.0;
						try
						{
							currentVal = CAM.Parser.ParserHelper.GetCoordinate(codeLine, axis.NCAxisName, true);
						}
						catch
						{
						}

						newDeltaValue = currentVal + newDeltaValue;
					}

					// When UpdateCoordinate returns false, the line is left unchanged.
					if (CAM.Parser.ParserHelper.UpdateCoordinate(codeLine, axis.NCAxisName, true, newDeltaValue, out newCodeLine))
					{
						lock (Editor.Document)
						{
							Editor.Document.Replace(Editor.Document.Lines[iLine], newCodeLine);

							// The line is read back after the replace and compared; a mismatch is
							// only logged.
							var replacedLine = Editor.Document.GetText(Editor.Document.Lines[iLine]);

							Serilog.Log.Debug(replacedLine ?? "");

							if (string.Compare(newCodeLine, replacedLine) != 0)
							{
								Serilog.Log.Debug("There is a line mismatch after replacing lines:");
								Serilog.Log.Debug("wanted result: " + newCodeLine + "\t\treceived result:" + replacedLine);
							}
						}
					}
				}
				catch (Exception ex)
				{
					throw new Exception("Error while setting angle or while retrieving nc code line.", ex);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error while setting angle to code line.", ex);
			}
		} //end SetAngleToCodeline

		#region Overrides of ACommand

		protected override void OnAccept(ref bool veto)
		{
			base.OnAccept(ref veto);

			if (!veto)
			{
				// Runs only when the base class did not veto the accept.
				AdjustAngles();
			}
		}

		protected override void OnCancel(ref bool veto)
		{
			base.OnCancel(ref veto);
		}

		protected override void OnStart()
		{
			base.OnStart();
		}

		#endregion
	}
}
