/*
 * Lets the user set a work plane either by dragging the viewport's object manipulator or by
 * hovering over and picking faces, edges, vertices or points. OnStart creates a hover origin
 * symbol and starts the manipulator in Dynamic mode. Switching Mode to any other mode cancels the
 * manipulator and starts the selection step. Mouse moves and selection events then call
 * UpdateHoverFrame, which builds a preview frame from the hovered geometry. A pick with a valid
 * preview writes that frame into WorkObject.GlobalFrame and returns to Dynamic, and accepting
 * turns the manipulator's transformation into a WorkPlane feature.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.UserControls.SideControls;
using Serilog;

namespace MiteVex.LaserTools.Commands.Workplane {
	/// <summary>
	/// The command to create a work plane by selecting a plane on geometry.
	/// </summary>
	public class WorkplaneOnGeometry : AGeometry3DCommand {
		/// <summary>
		/// Dynamic is the value 0, so m_Mode starts as Dynamic and the Mode setter treats Dynamic
		/// as already set. Point builds its preview through the same PlaceOnGeometry call as
		/// PlaceOnGeometry.
		/// </summary>
		public enum SetWorkplaneCommandModes {
			Dynamic,
			PlaceOnGeometry,
			Point,
			AlignX,
			AlignY,
			AlignZ,
		}

		private SetWorkplaneCommandModes m_Mode;
		private bool m_ManipulatorDragging;
		/// <summary>
		/// Holds the candidate last reported by the selection step. UpdateHoverFrame does nothing
		/// while this is null.
		/// </summary>
		private SelectedItem m_HoverItem;
		/// <summary>
		/// UpdateHoverFrame clears this field directly rather than through HoverFrame, so the hover
		/// symbol keeps its last visibility until a new frame is assigned.
		/// </summary>
		private Frame m_HoverFrame;
		private OriginSymbol m_HoverSymbol;
		private AnyEntitySelection m_SelectionStep;
		/// <summary>
		/// Prompts indexed by how many typed points already exist. Entries 1 and 2 add a step
		/// marker to the first prompt.
		/// </summary>
		private string[] m_SelectionStepTexts = new string[3];
		private bool m_SelectPoints;
		private Point3D m_CurrentCoordinateInput;
		/// <summary>
		/// Points typed through Add3DPoint, at most three. UpdateFrame reads them as origin, X
		/// direction and in-plane point.
		/// </summary>
		private List<Point3D> m_Points = new List<Point3D>();
		private ObjectManipulatorInfo m_ObjectManipulatorHelper;
		private Transformation m_CurrentTransformation;
		/// <summary>
		/// UpdateFrame moves this symbol to the typed-point frame, UpdateWorkplane enables the
		/// manipulator at its transformation, and Cleanup removes and disposes it.
		/// </summary>
		private OriginSymbol m_OriginSymbol;

		/// <summary>
		/// The current transformation to apply to the initial coordinate system (world frame).
		/// </summary>
		public Transformation CurrentTransformation {
			get {
				return m_CurrentTransformation;
			}
			// One assignment moves the manipulator and the active viewport's origin symbol
			// together, so both always show the same transformation.
			set {
				m_CurrentTransformation = value;
				Viewport.ObjectManipulator.Transformation = m_CurrentTransformation;
				Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
			}
		}

		/// <summary>
		/// Stores the frame hovered.
		/// </summary>
		public Frame HoverFrame {
			get {
				return m_HoverFrame;
			}
			// Null hides the hover symbol. Any other frame moves the symbol to that frame's
			// transform and shows it.
			private set {
				m_HoverFrame = value;
				if (value == null) {
					m_HoverSymbol.Visible = false;
				} else {
					m_HoverSymbol.Transformation = value.GetTransform();
					m_HoverSymbol.Visible = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the active mode of the command.
		/// </summary>
		public SetWorkplaneCommandModes Mode {
			get {
				return m_Mode;
			}
			// An unchanged value returns early, so nothing restarts and ModeChanged is not raised.
			// Dynamic stops picking and enables the manipulator. Every other mode regenerates the
			// entities and cancels the manipulator, which leaves the hover symbol at the work
			// object's frame, and then starts picking.
			set {
				if (m_Mode == value) {
					return;
				}
				m_Mode = value;
				if (m_Mode == SetWorkplaneCommandModes.Dynamic) {
					m_SelectionStep.Cancel();
					StartManipulator();
				} else {
					Viewport.Entities.Regen();
					CancelManipulator();
					m_SelectionStep.Start();
				}
				ModeChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Set to true when picking with points. Default is picking geometry.
		/// </summary>
		public bool SelectPoints {
			get {
				return m_SelectPoints;
			}
			// UpdateSelectionState runs only when the value changes. It clears the viewport's
			// entity filter and restricts picking to vertices, or to faces, polylines, circles and
			// arcs.
			set {
				if (value != m_SelectPoints) {
					m_SelectPoints = value;
					UpdateSelectionState();
				}
			}
		}

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Gets a dummy object that keeps the global frame of the selected frame.
		/// </summary>
		public DummyObject WorkObject { get; }

		/// <summary>
		/// Occurs when the active mode of the command changes.
		/// </summary>
		public event EventHandler ModeChanged;

		public WorkplaneOnGeometry()
			: base(true, true, false, typeof(WorkplaneOnGeometry).Name, typeof(WorkplaneOnGeometry).FullName, typeof(WorkplaneOnGeometry).Name, string.Empty) {
			UIProvider = new CommandUIControl {
				SideControlType = typeof(UserControlSideWorkplaneOnGeometry),
				UseCommandSideControl = true,
				ContextFormType = typeof(frmContextMenuWorkplane),
				UseContextForm = true
			};
			// A transformation with scale 1 is the identity, so typed points start from the world
			// frame.
			m_CurrentTransformation = new Transformation(1.0);
			WorkObject = new DummyObject();
			// Any frame change on the work object is passed on to the manipulator through
			// UpdateManipulator.
			WorkObject.FrameChanged += WorkObject_FrameChanged;
			// The translated name of the alternate selection modifier key is put into every
			// prompt. UpdateHoverFrame reads the same key to choose geometry-based directions.
			string shortcutModifierText = SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
			string translatedUseAxesMessage = StringUtil.TryFormat(Resources.Resources.sCAMOriginSelectPosition, shortcutModifierText);
			m_SelectionStepTexts[0] = StringUtil.TryFormat(Resources.Resources.sSelectRootpointForWorkplane, shortcutModifierText);
			m_SelectionStepTexts[1] = StringUtil.TryFormat(Resources.Resources.sSelectRootpointForWorkplane + "   [2]", shortcutModifierText);
			m_SelectionStepTexts[2] = StringUtil.TryFormat(Resources.Resources.sSelectRootpointForWorkplane + "   [3]", shortcutModifierText);
			// The single selection step accepts faces, edges and vertices. Its three events drive
			// the preview, the pick and the final work plane update.
			m_SelectionStep = new AnyEntitySelection(SelectionModes.StandardSelectionMode, selectionFilterType.Face | selectionFilterType.Edge | selectionFilterType.Vertex, translatedUseAxesMessage) {
				SelectionFilterType = SelectionFilterTypes.AnyEntity,
			};
			m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
			m_SelectionStep.OnValidateSelection += M_SelectionStep_OnValidateSelection;
			m_SelectionStep.OnStop += M_SelectionStep_OnStop;
			SelectionSequence = new SelectionSequence(m_SelectionStep);
		}

		/// <summary>
		/// A fourth point is ignored. A point that repeats the first, or lies nearly on the line
		/// through the first two, is rejected. For example, after (0,0,0) and (10,0,0), the point
		/// (20,0,0) gives |dot| = 1 &gt; 0.999 and is dropped. An accepted first or second point
		/// advances the prompt to entry 1 or 2.
		/// </summary>
		public override void Add3DPoint(double x, double y, double z) {
			if (m_Points.Count == 3) {
				return;
			}
			Point3D pnt = new Point3D(x, y, z);
			if (!IsValidAddition(pnt)) {
				return;
			}
			m_CurrentCoordinateInput = pnt;
			m_Points.Add(m_CurrentCoordinateInput);
			if (m_Points.Count < 3) {
				m_SelectionStep.StatusBarText = m_SelectionStepTexts[m_Points.Count];
			}
			UpdateFrame();
		}

		/// <summary>
		/// Returns null when either point is missing. X runs from root to target, and the Z hint
		/// comes from the manipulator helper unless a vector is passed in.
		/// </summary>
		private Frame AlignAxisX(Point3D rootPoint, Point3D targetPoint, Vector3D initialVectorZ = null) {
			if (rootPoint == null || targetPoint == null) {
				return null;
			}
			Vector3D xAxis = new Vector3D(rootPoint, targetPoint);
			Vector3D vectorZ;
			if (initialVectorZ == null) {
				vectorZ = m_ObjectManipulatorHelper.GetVectorAxisZ();
			} else {
				vectorZ = initialVectorZ;
			}
			return Frame.FromXAxis(rootPoint, xAxis, vectorZ);
		}

		/// <summary>
		/// The origin stays at the work object's root. With the modifier held and an edge tangent
		/// or face normal available, that direction becomes X; otherwise X points from the root
		/// toward the hovered point. The current Z is the companion axis unless the two are nearly
		/// parallel (|dot| ≥ 0.99). For example, an X of (0,0,1) against Z (0,0,1) gives a dot of
		/// 1, so the frame is built with the current Y instead.
		/// </summary>
		private Frame AlignX(Point3D hoverPoint, Vector3D hoverDir, Vector3D hoverNormal, bool useGeoDir) {
			Vector3D dir = hoverDir;
			if (dir == null) {
				dir = hoverNormal;
			}
			if (dir != null && useGeoDir) {
				if (Math.Abs(dir * WorkObject.GlobalFrame.Z) < 0.99) {
					return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, dir, WorkObject.GlobalFrame.Z);
				} else {
					return new Frame(WorkObject.GlobalFrame.Root, dir, WorkObject.GlobalFrame.Y);
				}
			} else {
				Vector3D vDir = new Vector3D(WorkObject.GlobalFrame.Root, hoverPoint);
				vDir.Normalize();
				if (Math.Abs(vDir * WorkObject.GlobalFrame.Z) < 0.99) {
					return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, vDir, WorkObject.GlobalFrame.Z);
				} else {
					return new Frame(WorkObject.GlobalFrame.Root, vDir, WorkObject.GlobalFrame.Y);
				}
			}
		}

		/// <summary>
		/// Follows the same rules as AlignX, except the chosen direction becomes Y. When that
		/// direction is nearly parallel to the current Z, the frame keeps the current X.
		/// </summary>
		private Frame AlignY(Point3D hoverPoint, Vector3D hoverDir, Vector3D hoverNormal, bool useGeoDir) {
			Vector3D dir = hoverDir;
			if (dir == null) {
				dir = hoverNormal;
			}
			if (dir != null && useGeoDir) {
				if (Math.Abs(dir * WorkObject.GlobalFrame.Z) < 0.99) {
					return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, dir, WorkObject.GlobalFrame.Z);
				} else {
					return new Frame(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, dir);
				}
			} else {
				Vector3D vDir = new Vector3D(WorkObject.GlobalFrame.Root, hoverPoint);
				vDir.Normalize();
				if (Math.Abs(vDir * WorkObject.GlobalFrame.Z) < 0.99) {
					return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, vDir, WorkObject.GlobalFrame.Z);
				} else {
					return new Frame(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, vDir);
				}
			}
		}

		/// <summary>
		/// The chosen direction becomes Z. The current X is kept unless the two are nearly
		/// parallel, in which case the current Y is used. The origin stays at the work object's
		/// root.
		/// </summary>
		private Frame AlignZ(Point3D hoverPoint, Vector3D hoverDir, Vector3D hoverNormal, bool useGeoDir) {
			Vector3D dir = hoverDir;
			if (dir == null) {
				dir = hoverNormal;
			}
			if (dir != null && useGeoDir) {
				if (Math.Abs(dir * WorkObject.GlobalFrame.X) < 0.99) {
					return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, dir);
				} else {
					return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.Y, dir);
				}
			} else {
				Vector3D vDir = new Vector3D(WorkObject.GlobalFrame.Root, hoverPoint);
				vDir.Normalize();
				if (Math.Abs(vDir * WorkObject.GlobalFrame.X) < 0.99) {
					return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, vDir);
				} else {
					return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.Y, vDir);
				}
			}
		}

		/// <summary>
		/// Shows the hover symbol at the work object's frame, so the last placed frame stays
		/// visible while picking. It also clears the drag flag.
		/// </summary>
		private void CancelManipulator() {
			m_HoverSymbol.Transformation = WorkObject.GlobalTransform;
			m_HoverSymbol.Visible = true;
			UnregisterManipulatorEvents();
			Viewport.ObjectManipulator.Cancel();
			m_ManipulatorDragging = false;
		}

		/// <summary>
		/// Shared by accept and cancel. The viewport origin symbol, hidden in OnStart, is shown
		/// again at a copy of the manipulator's final transformation before the manipulator is
		/// cancelled and hidden.
		/// </summary>
		private void Cleanup() {
			Viewport.OriginManager.Remove(m_OriginSymbol, true);
			Viewport.ActiveViewport.OriginSymbol.Transformation = (Transformation)App.ActiveViewport.ObjectManipulator.Transformation.Clone();
			Viewport.ActiveViewport.OriginSymbol.Visible = true;
			m_OriginSymbol?.Dispose();
			m_OriginSymbol = null;
			Viewport.ObjectManipulator.Cancel();
			Viewport.ObjectManipulator.Visible = false;
			Viewport.RootBlock.Entities.Regen();
			Viewport.Invalidate();
		}

		/// <summary>
		/// While this flag is set, hover previews are skipped and UpdateManipulator leaves the
		/// manipulator's transformation alone.
		/// </summary>
		private void ObjectManipulator_MouseDown(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e) {
			m_ManipulatorDragging = true;
		}

		/// <summary>
		/// Each drag step writes the manipulator's transformation into WorkObject. Any FrameChanged
		/// this raises reaches UpdateManipulator, which returns at once while dragging, so the drag
		/// is not fed back to the manipulator.
		/// </summary>
		private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e) {
			WorkObject.GlobalFrame = new Frame(Viewport.ObjectManipulator.Transformation);
		}

		private void ObjectManipulator_MouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e) {
			m_ManipulatorDragging = false;
		}

		/// <summary>
		/// The origin always moves to the hovered point. Without the modifier, a tangent or normal
		/// becomes Z, paired with the current X, or with Y when |dot| ≥ 0.99. With the modifier
		/// held, or with no direction at all (vertex, point entity, circle centre), the current
		/// axes are kept and the frame only moves. This is the reverse of how the Align methods use
		/// the modifier.
		/// </summary>
		private Frame PlaceOnGeometry(Point3D hoverPoint, Vector3D hoverDir, Vector3D hoverNormal, bool alignZ) {
			Vector3D dir = hoverDir;
			if (dir == null) {
				dir = hoverNormal;
			}
			if (dir != null && !alignZ) {
				if (Math.Abs(dir * WorkObject.GlobalFrame.X) < 0.99) {
					return Frame.FromXZAxes(hoverPoint, WorkObject.GlobalFrame.X, dir);
				} else {
					return Frame.FromYZAxes(hoverPoint, WorkObject.GlobalFrame.Y, dir);
				}
			} else {
				return new Frame(hoverPoint, WorkObject.GlobalFrame.X, WorkObject.GlobalFrame.Y, WorkObject.GlobalFrame.Z, true);
			}
		}

		private void RegisterManipulatorEvents() {
			Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
			Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
			Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
		}

		/// <summary>
		/// Resets any running manipulator before registering handlers and enabling it at the work
		/// object's frame. The hover symbol shown by CancelManipulator is hidden again because the
		/// manipulator now marks the frame.
		/// </summary>
		private void StartManipulator() {
			CancelManipulator();
			RegisterManipulatorEvents();
			Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.Lite;
			Viewport.CompileUserInterfaceElements();
			m_ManipulatorDragging = false;
			m_HoverSymbol.Visible = false;
			Viewport.ObjectManipulator.Enable(WorkObject.GlobalFrame.GetTransform(), false);
		}

		private void UnregisterManipulatorEvents() {
			Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
		}

		/// <summary>
		/// With one point, the current orientation is kept and moved to the point. With two, X runs
		/// from the first point to the second. With three, the second axis is the first-to-third
		/// vector with its X component removed. For example, p0 = (0,0,0), p1 = (10,0,0) and p2 =
		/// (5,5,0) give x = (1,0,0), v = (0.707,0.707,0) and dot = 0.707, so v − 0.707x =
		/// (0,0.707,0), which normalizes to (0,1,0).
		/// </summary>
		private void UpdateFrame() {
			if (m_Points.Count == 0) {
				return;
			}
			Frame transformation = null;
			switch (m_Points.Count) {
				case 1:
					transformation = new Frame(m_CurrentTransformation);
					transformation.MoveTo(m_Points[0]);
					break;
				case 2:
					transformation = AlignAxisX(m_Points[0], m_Points[1]);
					break;
				case 3:
					Vector3D xAxis = new Vector3D(m_Points[0], m_Points[1]);
					xAxis.Normalize();
					Vector3D xPlaneAxis = new Vector3D(m_Points[0], m_Points[2]);
					xPlaneAxis.Normalize();
					var dot = Vector3D.Dot(xAxis, xPlaneAxis);
					// A third point almost on the first axis is removed, together with the third
					// selected entity when the selection holds three, and the frame stays
					// unchanged.
					if (Math.Abs(dot) > 0.9999) {
						m_Points.RemoveAt(2);
						if (m_SelectionStep.Selection.Count == 3) {
							m_SelectionStep.Selection.Remove(m_SelectionStep.Selection[2]);
							return;
						}
					}
					xPlaneAxis = xPlaneAxis - (dot * xAxis);
					xPlaneAxis.Normalize();
					transformation = new Frame(m_Points[0], xAxis, xPlaneAxis);
					// Three points complete the plane, so picking ends.
					m_SelectionStep.Cancel();
					break;
				default:
					return;
			}
			m_OriginSymbol.Transformation = transformation.GetTransform();
			// Only a complete three-point frame is handed to the manipulator.
			if (m_Points.Count == 3) {
				UpdateWorkplane();
			}
			Viewport.Invalidate();
		}

		/// <summary>
		/// Returns without a preview in Dynamic mode, during pick or box selection, while dragging,
		/// or with no hover item. The mouse ray point is moved into the hovered item's parent
		/// space, the geometry is evaluated there, and the result is transformed back to world
		/// space. Returns inside the try still reach the finally block, which updates the status
		/// bar.
		/// </summary>
		private void UpdateHoverFrame(System.Drawing.Point mousePos) {
			m_HoverFrame = null;
			if (Mode == SetWorkplaneCommandModes.Dynamic) {
				return;
			}
			if (Viewport.ActionMode == actionType.SelectVisibleByPick || Viewport.ActionMode == actionType.SelectByBox) {
				return;
			}
			if (m_ManipulatorDragging) {
				return;
			}
			if (m_HoverItem == null) {
				return;
			}
			string type = string.Empty;
			Stopwatch sw = null;
			try {
				// Holding the alternate modifier switches to geometry-based placement: a circle
				// centre for edges, or the tangent or normal as an axis.
				var useGeoDir = Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
				var mousePoint = Viewport.ScreenToWorld(mousePos);
				if (mousePoint == null) {
					return;
				}
				var parentTransformation = m_HoverItem.Parents.GetTransformation();
				var invPatentTransformation = m_HoverItem.Parents.GetTransformation();
				invPatentTransformation.Invert();
				var mousePosInParent = mousePoint.Copy();
				mousePosInParent.TransformBy(invPatentTransformation);

				Point3D hoverPoint = mousePosInParent.Copy();
				Vector3D hoverDir = null;
				Vector3D hoverNormal = null;
				if (m_HoverItem is SelectedVertex selectedVertex) {
					hoverPoint = selectedVertex.GetVertex().Copy();
					type = "Vertex";
				} else if (m_HoverItem is SelectedEdge selectedEdge) {
					type = "Edge";
					hoverPoint = null;
					var tempCurve = selectedEdge.GetEdge().Curve.Clone();
					if (useGeoDir) {
						if (tempCurve is Curve curve) {
							// The edge is sampled at tolerance 0.1. With more than three samples,
							// the first, one-third and two-thirds samples are tested; for 30
							// samples these are indices 0, 10 and 20. If they are not nearly
							// collinear, a circle is fitted through them, and the centre is used
							// when every other sample lies within 0.1 of the radius.
							var tess = curve.ComputeTessellation(0.1);
							if (tess.Length > 3) {
								var p1 = tess[0];
								var p2 = tess[tess.Length / 3];
								var p3 = tess[tess.Length / 3 * 2];
								var v1 = new Vector3D(p1, p3);
								var v2 = new Vector3D(p1, p2);
								v1.Normalize();
								v2.Normalize();
								if (Math.Abs(Vector3D.Dot(v1, v2)) < 0.99) {
									var circ = new Circle(p1, p2, p3);
									bool isCirc = true;
									for (int i = 0; i < tess.Length; i++) {
										if (tess[i] != p1 && tess[i] != p2 && tess[i] != p3 && Math.Abs(circ.Center.DistanceTo(tess[i]) - circ.Radius) > 0.1) {
											isCirc = false;
											break;
										}
									}
									if (isCirc) {
										hoverPoint = circ.Center.Copy();
									}
								}
							}
						} else if (tempCurve is Circle circle) {
							hoverPoint = circle.Center.Copy();
						} else if (tempCurve is Ellipse ellipse) {
							hoverPoint = ellipse.Center.Copy();
						}
					}
					// When no centre is found, or the modifier is not held, the closest point on
					// the curve and its tangent are used.
					if (hoverPoint == null) {
						tempCurve.ClosestPointTo(mousePosInParent, out double t);
						hoverPoint = tempCurve.PointAt(t).Copy();
						hoverDir = tempCurve.TangentAt(t).Copy();
					}
				} else if (m_HoverItem is SelectedFace selectedFace) {
					type = "Face";
					var brep = (Brep)selectedFace.Item;
					var face = selectedFace.GetFace();
					// A face without parametric surfaces is rebuilt first. The nearest point over
					// all its surfaces is then kept, together with that surface's normal.
					if (face.Parametric == null) {
						brep.Rebuild(0, false);
					}
					double bestU = 0;
					double bestV = 0;
					Surface bestSurf = null;
					double bestDist = double.PositiveInfinity;
					foreach (var surf in face.Parametric) {
						surf.ClosestPointTo(mousePosInParent, out double u, out double v);
						Point3D newPoint = surf.PointAt(u, v);
						var dist = newPoint.DistanceTo(mousePosInParent);
						if (dist < bestDist) {
							bestU = u;
							bestV = v;
							bestDist = dist;
							bestSurf = surf;
							hoverPoint = newPoint;
						}
					}
					hoverNormal = bestSurf.NormalAt(bestU, bestV);
				} else if (m_HoverItem.Item is devDept.Eyeshot.Entities.Point point) {
					hoverPoint = point.EndPoint.Copy();
				}
				if (hoverPoint == null) {
					return;
				}
				// Point, normal and tangent were computed in parent space and are returned to
				// world space here.
				hoverPoint.TransformBy(parentTransformation);
				if (hoverNormal != null)
					hoverNormal.TransformBy(parentTransformation);
				if (hoverDir != null)
					hoverDir.TransformBy(parentTransformation);

				// Dynamic is absent, so no frame is produced in that mode.
				switch (Mode) {
					case SetWorkplaneCommandModes.PlaceOnGeometry:
						HoverFrame = PlaceOnGeometry(hoverPoint, hoverDir, hoverNormal, useGeoDir);
						break;
					case SetWorkplaneCommandModes.Point:
						HoverFrame = PlaceOnGeometry(hoverPoint, hoverDir, hoverNormal, useGeoDir);
						break;
					case SetWorkplaneCommandModes.AlignX:
						HoverFrame = AlignX(hoverPoint, hoverDir, hoverNormal, useGeoDir);
						break;
					case SetWorkplaneCommandModes.AlignY:
						HoverFrame = AlignY(hoverPoint, hoverDir, hoverNormal, useGeoDir);
						break;
					case SetWorkplaneCommandModes.AlignZ:
						HoverFrame = AlignZ(hoverPoint, hoverDir, hoverNormal, useGeoDir);
						break;
				}
			} catch (Exception ex) {
				String message = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
				Log.Error(ex, message);
			} finally {
				// A preview writes its origin or the mode's axis to the status bar, with Point
				// mode leaving it unchanged. Without a preview, the selection step's prompt is
				// shown again.
				if (HoverFrame != null) {
					switch (m_Mode) {
						case SetWorkplaneCommandModes.Dynamic:
							break;
						case SetWorkplaneCommandModes.PlaceOnGeometry:
							App.MainWindow.StatusBarText = string.Format("{0} point: {1:F3} / {2:F3} / {3:F3}", type, HoverFrame.Root.X, HoverFrame.Root.Y, HoverFrame.Root.Z);
							break;
						case SetWorkplaneCommandModes.AlignX:
							App.MainWindow.StatusBarText = string.Format("{0} X-axis: {1:F3} / {2:F3} / {3:F3}", type, HoverFrame.X.X, HoverFrame.X.Y, HoverFrame.X.Z);
							break;
						case SetWorkplaneCommandModes.AlignY:
							App.MainWindow.StatusBarText = string.Format("{0} Y-axis: {1:F3} / {2:F3} / {3:F3}", type, HoverFrame.Y.X, HoverFrame.Y.Y, HoverFrame.Y.Z);
							break;
						case SetWorkplaneCommandModes.AlignZ:
							App.MainWindow.StatusBarText = string.Format("{0} Z-axis: {1:F3} / {2:F3} / {3:F3}", type, HoverFrame.Z.X, HoverFrame.Z.Y, HoverFrame.Z.Z);
							break;
					}
				} else {
					App.MainWindow.StatusBarText = m_SelectionStep.StatusBarText;
				}
				if (sw != null) {
					sw.Stop();
				}
			}
		}

		/// <summary>
		/// Keeps the manipulator on the work object's frame, except during a drag, when the
		/// manipulator itself is the source.
		/// </summary>
		private void UpdateManipulator() {
			if (m_ManipulatorDragging) {
				return;
			}
			Viewport.ObjectManipulator.Transformation = WorkObject.GlobalFrame.GetTransform();
		}

		/// <summary>
		/// Enables the manipulator at the typed-point frame. Entities that need regeneration are
		/// compiled one by one, and compile errors are swallowed so one failure does not stop the
		/// others.
		/// </summary>
		private void UpdateWorkplane() {
			if (m_OriginSymbol == null) {
				return;
			}
			Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.Lite;
			Viewport.CompileUserInterfaceElements();
			Viewport.ObjectManipulator.Enable(m_OriginSymbol.Transformation, false);
			Viewport.ObjectManipulator.Visible = true;
			foreach (var item in Viewport.ObjectManipulator.Entities) {
				try {
					if (item.RegenMode != regenType.None) item.Compile(new CompileParams(Viewport));
				} catch {
				}
			}
			Viewport.Entities.Regen();
			Viewport.Invalidate();
		}

		/// <summary>
		/// Recomputes the preview at the last mouse location when the key code matches Keys.Shift,
		/// so a modifier change shows without moving the mouse.
		/// </summary>
		private void Viewport_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Shift) {
				if (Viewport.MouseLocation != null) {
					UpdateHoverFrame(Viewport.MouseLocation.Value);
					Viewport.Invalidate();
				}
			}
		}

		/// <summary>
		/// Matches KeyDown, so releasing the key refreshes the preview as well.
		/// </summary>
		private void Viewport_KeyUp(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Shift) {
				if (Viewport.MouseLocation != null) {
					UpdateHoverFrame(Viewport.MouseLocation.Value);
					Viewport.Invalidate();
				}
			}
		}

		private void WorkObject_FrameChanged(object sender, EventArgs e) {
			UpdateManipulator();
		}

		/// <summary>
		/// While picking is interactive, accept goes to the selection step and the command's accept
		/// is vetoed. Otherwise the manipulator's transformation becomes a new WorkPlane feature
		/// and the viewport is restored.
		/// </summary>
		protected override void OnAccept(ref bool veto) {
			if (m_SelectionStep.State == InteractionStates.Interactive) {
				m_SelectionStep.Accept();
				veto = true;
				return;
			}
			Frame frame = new Frame(App.ActiveViewport.ObjectManipulator.Transformation);
			var manipWP = new WorkPlane("Work plane", Document, frame);
			Document.Features.Add(manipWP);
			Cleanup();
		}

		/// <summary>
		/// An interactive pick is cancelled first and the command stays open. A second cancel
		/// restores the viewport without adding a feature.
		/// </summary>
		protected override void OnCancel(ref bool veto) {
			if (m_SelectionStep.State == InteractionStates.Interactive) {
				m_SelectionStep.Cancel();
				veto = true;
				return;
			}
			Cleanup();
		}

		protected override void OnMouseMove(MouseEventArgs args) {
			UpdateHoverFrame(args.Location);
		}

		/// <summary>
		/// Creates the hover symbol at a default frame, registers it, and hides it along with the
		/// viewport's own origin symbol. The selection step then gets the app and viewport, and the
		/// manipulator starts in Dynamic mode.
		/// </summary>
		protected override void OnStart() {
			// A cancelled start returns at once.
			if (Viewport == null || !Viewport.Visible) {
				Cancel(false);
				return;
			}
			Viewport.Entities.Regen();
			Viewport.Invalidate();
			m_HoverSymbol = Util.CreateNewCoordinateSystem(null, new Frame(), 1);
			Viewport.OriginManager.Add(m_HoverSymbol, true);
			Viewport.ActiveViewport.OriginSymbol.Visible = false;
			m_HoverSymbol.Visible = false;
			m_SelectionStep.App = App;
			m_SelectionStep.Viewport = Viewport;
			Viewport.KeyDown += Viewport_KeyDown;
			Viewport.KeyUp += Viewport_KeyUp;
			StartManipulator();
		}

		/// <summary>
		/// The first point is always accepted. A second point at exactly zero distance from the
		/// first is rejected. A third point is rejected when its direction from the first is within
		/// |dot| &gt; 0.999, about 2.6°, of the first-to-second direction; UpdateFrame uses the
		/// stricter 0.9999.
		/// </summary>
		private bool IsValidAddition(Point3D p) {
			if (m_Points.Count == 1 && m_Points[0].DistanceTo(p) == 0) {
				return false;
			}
			if (m_Points.Count == 2) {
				Vector3D dir = new Vector3D(m_Points[0], m_Points[1]);
				dir.Normalize();
				Vector3D newDir = new Vector3D(m_Points[0], p);
				newDir.Normalize();
				if (Math.Abs(Vector3D.Dot(dir, newDir)) > 0.999) {
					return false;
				}
			}
			return true;
		}

		private void UpdateSelectionState() {
			Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
			if (m_SelectPoints) {
				m_SelectionStep.SelectionFilterType = SelectionFilterTypes.Vertex;
			} else {
				m_SelectionStep.SelectionFilterType = SelectionFilterTypes.FacePolyCircleArc;
			}
		}

		/// <summary>
		/// The first candidate becomes the hover item, and the preview is recomputed at the current
		/// mouse location.
		/// </summary>
		private void M_SelectionStep_OnValidateSelection(object sender, SelectionValidationArgs e) {
			m_HoverItem = e.Items.FirstOrDefault();
			if (Viewport.MouseLocation != null) {
				UpdateHoverFrame(Viewport.MouseLocation.Value);
			}
		}

		/// <summary>
		/// Outside Dynamic mode, the first pick is re-evaluated at the cursor. A valid preview is
		/// written to WorkObject before Mode switches, so StartManipulator enables the manipulator
		/// at the new frame. The selection is cleared in every case, so each pick starts fresh.
		/// </summary>
		private void M_SelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
			if (m_SelectionStep.Selection.Count > 0 && Mode != SetWorkplaneCommandModes.Dynamic) {
				m_HoverItem = m_SelectionStep.Selection[0];
				System.Drawing.Point mousePos = Viewport.PointToClient(Cursor.Position);
				UpdateHoverFrame(mousePos);
				if (HoverFrame != null) {
					WorkObject.GlobalFrame = HoverFrame;
					Mode = SetWorkplaneCommandModes.Dynamic;
					m_SelectionStep.Selection.Clear();
					m_SelectionStep.Cancel();
					Viewport.SelectionMgr.ClearSelection(true, true);
					Viewport.Entities.Regen();
					Viewport.Invalidate();
				}
			}
			m_SelectionStep.Selection.Clear();
		}

		/// <summary>
		/// When the selection step stops, the manipulator is re-enabled at the typed-point frame.
		/// </summary>
		private void M_SelectionStep_OnStop(object sender, EventArgs e) {
			UpdateWorkplane();
		}
	}
}
