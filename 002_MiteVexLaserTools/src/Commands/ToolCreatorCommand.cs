/*
 * Lets the user place a root frame and a target frame on the model and save them as a tool or tool
 * holder definition in XML. OnStart flattens block references, creates both frames and swaps the
 * viewport's origin symbols for a root symbol and a target symbol, keeping the old ones for
 * Cleanup. The target frame is held relative to the root: Apply methods convert world input
 * through RootFrame, and RefreshTargetFrame maps the target back to world for display. Select
 * methods arm a one-shot pick whose handler reads a point or axis from the picked B-rep sub-item,
 * applies it and ends picking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.UserControls.ContextMenus;

using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands
{
    class ToolCreatorCommand : ACommand
    {
        #region Fields

        /// <summary>
        /// Origin symbols the viewport showed before OnStart replaced them. Cleanup puts them back.
        /// </summary>
        private OriginSymbol[] m_OriginalOSs;
        /// <summary>
        /// Pending one-shot callbacks for the current pick. Each is cleared after it fires or when
        /// selection stops.
        /// </summary>
        private Action<Vector3D> m_AxisPickAction;
        private Action<Point3D> m_PointPickAction;
        /// <summary>
        /// Handler that the SelectionChanged subscription forwards to. Null means no pick is active
        /// and selection events are ignored.
        /// </summary>
        private Action<SelectionChangedEventArgs> m_SelectionHandler;

        #endregion

        public ToolCreatorCommand() : base(true, true, false, "Tool creator", "MiteVex.LaserTools.Commands.ToolCreatorCommand")
        {
            // Shows the tool creator side panel while the command runs.
            UIProvider = new UserControlBaseUICommand
                             {
                                 UseCommandSideControl = true,
                                 SideControlType = typeof (UserControlSideToolCreator)
                             };
        }

        #region Properties

        /// <summary>
        /// Frame in world coordinates, displayed by slot 0 of the viewport's origin symbols. Null
        /// until OnStart or a load sets it.
        /// </summary>
        public Frame RootFrame { get; private set; }

        /// <summary>
        /// Frame expressed in RootFrame's local coordinates, so it follows the root when the root
        /// moves. Slot 1 displays its world placement.
        /// </summary>
        public Frame TargetFrame { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Events

        /// <summary>
        /// Raised after each root frame change has been drawn.
        /// </summary>
        public event EventHandler RootFrameChanged;

        public event EventHandler TargetFrameChanged;

        #endregion

        #region Methods

        /// <summary>
        /// World input for the root is applied directly, since RootFrame is itself in world
        /// coordinates.
        /// </summary>
        public void ApplyRootOrigin(Point3D p)
        {
            RootFrame.MoveTo(p);
            RefreshRootFrame();
        }

        public void ApplyRootX(Vector3D v)
        {
            RootFrame.SetXAxis(v);
            RefreshRootFrame();
        }

        public void ApplyRootY(Vector3D v)
        {
            RootFrame.SetYAxis(v);
            RefreshRootFrame();
        }

        public void ApplyRootZ(Vector3D v)
        {
            RootFrame.SetZAxis(v);
            RefreshRootFrame();
        }

        public void ApplyTargetOrigin(Point3D p)
        {
            // Converts the picked world point into root-local coordinates before moving the
            // target, which keeps TargetFrame relative to RootFrame.
            TargetFrame.MoveTo(RootFrame.ToLocalPoint(p));
            RefreshTargetFrame();
        }

        public void ApplyTargetX(Vector3D v)
        {
            // Axis directions are likewise converted into root-local directions.
            TargetFrame.SetXAxis(RootFrame.ToLocalVector(v));
            RefreshTargetFrame();
        }

        public void ApplyTargetY(Vector3D v)
        {
            TargetFrame.SetYAxis(RootFrame.ToLocalVector(v));
            RefreshTargetFrame();
        }

        public void ApplyTargetZ(Vector3D v)
        {
            TargetFrame.SetZAxis(RootFrame.ToLocalVector(v));
            RefreshTargetFrame();
        }

        /// <summary>
        /// Loads a saved tool: the model origin becomes the root frame and the TCP becomes the
        /// target frame. A cancelled dialog returns an empty path and nothing changes. Errors from
        /// opening or deserializing are not caught here.
        /// </summary>
        public void LoadTool()
        {
            string path = Tool.OpenFileDialog(LaserToolsApp.Instance.Settings.CAMSettings.ToolLibraryFolder);
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            // Opens the file read-only while allowing other readers and writers, and disposes it
            // as soon as the data is read.
            using (var fs =
                new FileStream(Path.GetFullPath(path), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ToolInfo));
                var ti = (ToolInfo)serializer.Deserialize(fs);
                RootFrame = ti.Model.Origin.ToFrame();
                TargetFrame = ti.TCP.ToFrame();
                // Refreshes both symbols because both frames were replaced.
                RefreshRootFrame();
                RefreshTargetFrame();
            }
        }

        /// <summary>
        /// Works like LoadTool but for holder files, where the tool mount becomes the target frame.
        /// </summary>
        public void LoadToolHolder()
        {
            string path = ToolHolder.OpenFileDialog(LaserToolsApp.Instance.Settings.CAMSettings.ToolholderLibraryFolder);
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            using (var fs =
                new FileStream(Path.GetFullPath(path), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ToolHolderInfo));
                var thi = (ToolHolderInfo)serializer.Deserialize(fs);
                RootFrame = thi.Model.Origin.ToFrame();
                TargetFrame = thi.ToolMount.ToFrame();
                RefreshRootFrame();
                RefreshTargetFrame();
            }
        }

        /// <summary>
        /// Writes the current frames as a tool definition that points at the open document file and
        /// is named after it. For example, a document named bracket.step gives the name bracket.
        /// </summary>
        public void SaveAsTool()
        {
            var dlgSave = new SaveFileDialog
                              {
                                  Filter = "Tool file (*.lttool)|*.lttool",
                              };

            if (dlgSave.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ToolInfo));
                var toolInfo = new ToolInfo
                {
                    Model = new ModelInfo
                    {
                        FilePath = Document.DocumentFilename,
                        Origin = new FrameInfo(RootFrame)
                    },
                    Name = Path.GetFileNameWithoutExtension(Document.DocumentFilename),
                    TCP = new FrameInfo(TargetFrame)
                };
                // FileMode.Create replaces an existing file of the same name. Any failure here or
                // during serialization is shown in a message box with its stack trace instead of
                // propagating.
                using (var fs = new FileStream(dlgSave.FileName, FileMode.Create, FileAccess.Write, FileShare.Read))
                {
                    serializer.Serialize(fs, toolInfo);
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace);
            }
        }
    /// <summary>
    /// Holder counterpart of SaveAsTool, storing the target frame as the tool mount.
    /// </summary>
    public void SaveAsToolHolder()
        {
            var dlgSave = new SaveFileDialog
                              {
                                  Filter = "Tool holder file (*.ltholder)|*.ltholder",
                              };

            if (dlgSave.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ToolHolderInfo));
                var toolHolderInfo = new ToolHolderInfo
                {
                    Model = new ModelInfo
                    {
                        FilePath = Document.DocumentFilename,
                        Origin = new FrameInfo(RootFrame)
                    },
                    Name = Path.GetFileNameWithoutExtension(Document.DocumentFilename),
                    ToolMount = new FrameInfo(TargetFrame)
                };
                using (var fs = new FileStream(dlgSave.FileName, FileMode.Create, FileAccess.Write, FileShare.Read))
                {
                    serializer.Serialize(fs, toolHolderInfo);
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace);
            }
        }

        /// <summary>
        /// Each Select method only arms a pick. The frame changes later, when the user picks a
        /// suitable sub-item.
        /// </summary>
        public void SelectRoot()
        {
            StartPointSelection(p => ApplyRootOrigin(p));
        }

        public void SelectRootXAxis()
        {
            StartAxisSelection(v => ApplyRootX(v));
        }

        public void SelectRootYAxis()
        {
            StartAxisSelection(v => ApplyRootY(v));
        }

        public void SelectRootZAxis()
        {
            StartAxisSelection(v => ApplyRootZ(v));
        }

        public void SelectTarget()
        {
            StartPointSelection(p => ApplyTargetOrigin(p));
        }

        public void SelectTargetXAxis()
        {
            StartAxisSelection(v => ApplyTargetX(v));
        }

        public void SelectTargetYAxis()
        {
            StartAxisSelection(v => ApplyTargetY(v));
        }

        public void SelectTargetZAxis()
        {
            StartAxisSelection(v => ApplyTargetZ(v));
        }

        private void Axis_SelectionChanged(SelectionChangedEventArgs e)
        {
            // Takes the first selected item that yields a direction: a cylindrical face gives its
            // axis, a planar face its normal, and a straight edge its direction.
            Vector3D axis = null;
            foreach (var selectedItem in e.AddedItems)
            {
                var b = (selectedItem.Item as Brep);
                if (b != null)
                {
                    var sf = selectedItem as SelectedFace;
                    if (sf != null)
                    {
                        var face = b.Faces[sf.Index];
                        var cs = face.Surface as CylindricalSurf;
                        if (cs != null)
                        {
                            axis = cs.Plane.AxisZ;
                            break;
                        }
                        var ps = face.Surface as PlanarSurf;
                        if (ps != null)
                        {
                            axis = ps.Plane.AxisZ;
                            break;
                        }
                        // Faces of other surface types are skipped, so a later item can still
                        // supply an axis.
                        continue;
                    }
                    var se = selectedItem as SelectedEdge;
                    if (se != null)
                    {
                        var e2 = b.Edges[se.Index];
                        var line = e2.Curve as Line;
                        if (line != null)
                        {
                            axis = line.Direction;
                            break;
                        }
                    }
                }
            }
            // When nothing usable was picked, the pick stays armed and the user can pick again.
            if (axis != null)
            {
                // The action runs before StopSelection because StopSelection clears the stored
                // actions.
                m_AxisPickAction(axis);
                m_AxisPickAction = null;
                StopSelection();
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        private void Cleanup()
        {
            // Restores the origin symbols saved in OnStart and rebuilds the viewport's interface
            // elements so the change shows.
            Viewport.ActiveViewport.OriginSymbols = m_OriginalOSs;
            Viewport.CompileUserInterfaceElements();
        }

        private void Point_SelectionChanged(SelectionChangedEventArgs e)
        {
            // Reads a point from the selected items. A cylindrical face gives the origin of its
            // plane, a vertex gives its position, and a circular edge gives its center. A straight
            // edge gives its start point, or its end point when Shift is held.
            Point3D p = null;
            foreach (var selectedItem in e.AddedItems)
            {
                var b = (selectedItem.Item as Brep);
                if (b != null)
                {
                    var sf = selectedItem as SelectedFace;
                    if (sf != null)
                    {
                        var face = b.Faces[sf.Index];
                        var cs = face.Surface as CylindricalSurf;
                        if (cs != null)
                        {
                            p = cs.Plane.Origin;
                            break;
                        }
                        continue;
                    }
                    var sv = selectedItem as SelectedVertex;
                    if (sv != null)
                    {
                        p = b.Vertices[sv.Index];
                        // A vertex does not end the loop, so a later item that yields a point
                        // replaces it.
                        continue;
                    }
                    var se1 = selectedItem as SelectedEdge;
                    if (se1 != null)
                    {
                        var se = b.Edges[se1.Index];
                        var c = se.Curve as Circle;
                        if (c != null)
                        {
                            p = c.Center;
                            break;
                        }
                        var l = se.Curve as Line;
                        if (l != null)
                        {
                            // Uses an equality test, so Shift must be the only modifier held.
                            // Holding Shift with Ctrl picks the start point.
                            if (System.Windows.Forms.Control.ModifierKeys == Keys.Shift)
                            {
                                p = l.EndPoint;
                            }
                            else
                            {
                                p = l.StartPoint;
                            }
                            break;
                        }
                    }
                }
            }
            if (p != null)
            {
                m_PointPickAction(p);
                m_PointPickAction = null;
                StopSelection();
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        private void RefreshRootFrame()
        {
            // Slot 0 is the root symbol placed in OnStart, so this indexing needs the two-symbol
            // array to still be installed.
            Viewport.ActiveViewport.OriginSymbols[0].Transformation = RootFrame.GetTransform();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
            RootFrameChanged?.Invoke(this, EventArgs.Empty);
        }

        private void RefreshTargetFrame()
        {
            // Combines the root-local target with the root to get the target's world placement.
            // For example, a target at local (0,0,10) under a root moved to (100,0,0) with no
            // rotation draws at (100,0,10).
            Viewport.ActiveViewport.OriginSymbols[1].Transformation =
                RootFrame.ToGlobalFrame(TargetFrame).GetTransform();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
            TargetFrameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Subscribed in OnStart. Forwards selection changes only while a pick is armed.
        /// </summary>
        private void SelectionMgr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            m_SelectionHandler?.Invoke(e);
        }

        /// <summary>
        /// Switches to single sub-item picking limited to cylindrical and planar surfaces and
        /// routes changes to Axis_SelectionChanged. The type filter is cleared first so types from
        /// an earlier point pick do not remain.
        /// </summary>
        private void StartAxisSelection(Action<Vector3D> handlePick)
        {
            m_AxisPickAction = handlePick;
            Viewport.SelectionMgr.Mode = SelectionModes.Picking;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.SubItem;
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof (CylindricalSurf));
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof (PlanarSurf));
            Viewport.MultipleSelection = false;
            m_SelectionHandler = Axis_SelectionChanged;
        }

        /// <summary>
        /// Switches to sub-item picking limited to circles and lines, one item at a time, and routes
        /// changes to Point_SelectionChanged.
        /// </summary>
        private void StartPointSelection(Action<Point3D> handlePick)
        {
            // Replaces any earlier pending point action, so a new Select call overrides an
            // unfinished pick.
            m_PointPickAction = handlePick;
            Viewport.SelectionMgr.Mode = SelectionModes.Picking;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.SubItem;
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof (Circle));
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof (Line));
            Viewport.MultipleSelection = false;
            m_SelectionHandler = Point_SelectionChanged;
        }

        /// <summary>
        /// Leaves picking mode, drops the handler and both pending actions, and clears the current
        /// selection so the next pick starts empty.
        /// </summary>
        private void StopSelection()
        {
            Viewport.SelectionMgr.Mode = SelectionModes.None;
            m_SelectionHandler = null;
            m_AxisPickAction = null;
            m_PointPickAction = null;
            Viewport.SelectionMgr.ClearSelection(false, true);
        }

        #endregion

        #region Overrides

        protected override void OnAccept(ref bool veto)
        {
            // If the base allows acceptance while a pick is active, the first accept only leaves
            // picking mode and vetoes, which keeps the command open. A later accept restores the
            // origin symbols.
            base.OnAccept(ref veto);
            if (!veto && Viewport.SelectionMgr.Mode != SelectionModes.None)
            {
                Viewport.SelectionMgr.Mode = SelectionModes.None;
                m_SelectionHandler = null;
                veto = true;
            }
            if (!veto)
            {
                Cleanup();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            // Cancel follows the same two-step rule. An active pick is abandoned first, and only a
            // cancel with no pick active ends the command and restores the symbols.
            if (!veto && Viewport.SelectionMgr.Mode != SelectionModes.None)
            {
                StopSelection();
                veto = true;
            }
            if (!veto)
            {
                Cleanup();
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // After the user agrees, block references are replaced in the document by their
            // flattened entities, in millimeters. Declining cancels the command before any frames
            // or symbols are set up.
            if (Viewport.Entities.Any(e => e is BlockReference))
            {
                if (System.Windows.MessageBox.Show("This command will flatten all block references in the document. Continue?",
                                    "Machine definition command", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    Cancel();
                    return;
                }
                var newEnts = EntityUtil.FlattenBlockReferences(Viewport.Entities, Viewport.Blocks, linearUnitsType.Millimeters, false);
                Viewport.Entities.Clear();
                Viewport.Entities.AddRange(newEnts);
            }
            
            // Both frames start as default frames. The target symbol is also placed with the
            // root's transform, so both symbols start in the same place.
            RootFrame = new Frame();
            TargetFrame = new Frame();
            var rootSymbol = new OriginSymbol(1, "Root", RootFrame.GetTransform(), false);
            var tcpSymbol = new OriginSymbol(1, "Target", RootFrame.GetTransform(), false);
            // Saved before replacement so Cleanup can restore the viewport's original symbols.
            m_OriginalOSs = Viewport.ActiveViewport.OriginSymbols;
            Viewport.ActiveViewport.OriginSymbols = new[] { rootSymbol, tcpSymbol };
            Viewport.CompileUserInterfaceElements();
            Viewport.SelectionMgr.SelectionChanged += SelectionMgr_SelectionChanged;
        }

        #endregion
    }
}
