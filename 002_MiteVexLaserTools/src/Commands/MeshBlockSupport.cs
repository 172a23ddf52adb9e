/*
 * Generates a block support mesh for one picked mesh on a background worker and shows it in the
 * viewport. Picking a mesh stores it in m_SelectedMesh and sets IsDirty. CreateBlockSupport then
 * removes the previous ResultMesh and starts a BlockSupportWorkUnit carrying the command's cell
 * size, overhang angle, transparency and the support color from the application settings. The unit
 * converts the mesh to a g3 DMesh3, runs gs.BlockSupportGenerator, converts the support mesh back,
 * colors it and adds it to the viewport, and the command's completion handler keeps that mesh as
 * ResultMesh. One unit is tracked at a time: starting a new one or cleaning up detaches and
 * cancels the previous one.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using gs;
using Kitware.VTK;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.Commands
{
    namespace Meshes
    {
        /// <summary>
        /// ResultMesh holds the latest support from a completed unit; it stays in the viewport on
        /// accept and is taken out of it on cancel or before the next generation.
        /// </summary>
        public class MeshBlockSupport : AGeometry3DCommand
        {
            /// <summary>
            /// 當前選擇的原始網格
            /// </summary>
            private Mesh m_SelectedMesh;
            /// <summary>
            /// 生成工作單元
            /// </summary>
            private BlockSupportWorkUnit m_WorkUnit;

            public MeshBlockSupport() : base(true, true, false, typeof(MeshBlockSupport).Name, typeof(MeshBlockSupport).FullName, typeof(MeshBlockSupport).Name)
            {
                UIProvider = new UserControlBaseUICommand()
                {
                    Command = this,
                    SideControlType = typeof(UserControlSideMeshBlockSupport),
                    UseCommandSideControl = true
                };
                SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
                {
                    new EntityByTypeSelection(typeof(Mesh), SelectionModes.Single, selectionFilterType.Mesh, Resources.Resources.sSelectMesh)
                });
                SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            }

            /// <summary>
            /// 網格單元大小
            /// </summary>
            public double CellSize { get; set; }

            /// <summary>
            /// 指定當前命令是否需要重新生成網格
            /// </summary>
            public bool IsDirty { get; set; }

            /// <summary>
            /// 懸挑角度
            /// </summary>
            public double OverhangAngle { get; set; }

            /// <summary>
            /// 生成的支撐網格
            /// </summary>
            public Mesh ResultMesh { get; private set; }

            /// <summary>
            /// 透明度
            /// </summary>
            public int TransparencyValue { get; set; }

            public override CommandUIControl UIProvider { get; protected set; }

            public event EventHandler DirtyFlagChanged;

            /// <summary>
            /// 增加3D點用於輔助繪製
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <param name="z"></param>
            public override void Add3DPoint(double x, double y, double z)
            {
            }

            /// <summary>
            /// 生成區塊支撐網格
            /// </summary>
            public void CreateBlockSupport()
            {
                // If accepting the pending step finishes it, SelectionSequence_OnStepFinish can
                // update m_SelectedMesh and IsDirty before the dirty check below reads them.
                if (SelectionSequence.CurrentStep != null)
                {
                    // 讓最後的步驟執行
                    SelectionSequence.CurrentStep.Accept();
                }
                // A clean command means the shown ResultMesh already belongs to the current mesh,
                // so nothing is removed or regenerated.
                if (!IsDirty)
                {
                    return;
                }
                // 清理工作區域
                if (ResultMesh != null)
                {
                    // The old support is taken out of the viewport and the reference dropped
                    // before a new run; a run that yields no mesh leaves ResultMesh null. With no
                    // mesh picked, only this clearing happens and IsDirty stays true.
                    Viewport.Entities.Remove(ResultMesh);
                    ResultMesh = null;
                }
                if (m_SelectedMesh != null)
                {
                    StartWorkUnit();
                }
            }
            /// <summary>
            /// 清理生成過程用到的物件
            /// </summary>
            private void Cleanup()
            {
                ClearWorkUnit();
            }
            /// <summary>
            /// 清理工作單元
            /// </summary>
            private void ClearWorkUnit()
            {
                if (m_WorkUnit != null)
                {
                    m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                    m_WorkUnit.CancelAsync();
                    m_WorkUnit = null;
                }
            }
            /// <summary>
            /// The sender check drops completions from a unit that is no longer current, and
            /// ClearWorkUnit also unsubscribes, so a replaced unit's result is not taken as
            /// ResultMesh.
            /// </summary>
            private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
            {
                if (sender == m_WorkUnit)
                {
                    if (m_WorkUnit.ResultMesh != null)
                    {
                        ResultMesh = m_WorkUnit.ResultMesh;
                    }
                    // Compared before ClearWorkUnit nulls m_WorkUnit. If another mesh was picked
                    // while the unit ran, IsDirty stays true so the next CreateBlockSupport
                    // generates for the new mesh, while the support for the old one is still kept
                    // as ResultMesh.
                    bool isCurrentMesh = m_WorkUnit.InputMesh == m_SelectedMesh;
                    ClearWorkUnit();
                    if (isCurrentMesh)
                    {
                        IsDirty = false;
                    }
                }
            }
            /// <summary>
            /// 選取完畢時觀察物件是何種類型的物件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
            {
                if (e.Step.Selection.Count == 0)
                {
                    return;
                }
                // The mesh comes from the first and only step; a picked item that is not a Mesh
                // keeps the previous m_SelectedMesh but still sets IsDirty.
                if (SelectionSequence.CurrentStepIndex == 0)
                {
                    var item = e.Step.Selection[0].Item;
                    if (item is Mesh mesh)
                    {
                        m_SelectedMesh = mesh;
                    }
                }
                IsDirty = true;
            }
            /// <summary>
            /// 開始執行工作單元
            /// </summary>
            private void StartWorkUnit()
            {
                ClearWorkUnit();
                // Parameters are copied when the unit is built, so changing CellSize,
                // OverhangAngle or TransparencyValue during a run affects only a later run;
                // ForceMinY is fixed at 0.
                m_WorkUnit = new BlockSupportWorkUnit(this)
                {
                    InputMesh = m_SelectedMesh,
                    OverhangAngle = OverhangAngle,
                    CellSize = CellSize,
                    TransparencyValue = TransparencyValue,
                    SupportMeshColor = LaserToolsApp.Instance.Settings.CADSettings.SupportMeshColor,
                    ForceMinY = 0,
                };
                m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.StartAsync();
            }

            protected override void OnAccept(ref bool veto)
            {
                // Generation is asynchronous. A unit that is still running is left to finish, and
                // its completion handler clears it.
                if (IsDirty)
                {
                    // A pending change is generated on accept; once a unit is started, cleanup is
                    // skipped so the running unit is not cancelled and its support still gets
                    // added and kept.
                    CreateBlockSupport();
                    if (m_WorkUnit != null)
                    {
                        return;
                    }
                }
                Cleanup();
            }

            /// <summary>
            /// Cancel takes the shown support out of the viewport but keeps the ResultMesh
            /// reference, then Cleanup cancels and detaches any running unit.
            /// </summary>
            protected override void OnCancel(ref bool veto)
            {
                if (ResultMesh != null)
                {
                    Viewport.Entities.Remove(ResultMesh);
                }
                Cleanup();
            }

            /// <summary>
            /// Every start marks the command dirty, so accepting regenerates even when the same
            /// mesh and settings were used in an earlier run.
            /// </summary>
            protected override void OnStart()
            {
                IsDirty = true;
                SelectionSequence.Start();
            }
        }
        /// <summary>
        /// 網格支撐生成工作單元
        /// </summary>
        public class BlockSupportWorkUnit : ACommandWorkUnit
        {
            public BlockSupportWorkUnit(MeshBlockSupport cmd) : base(cmd)
            {
            }

            /// <summary>
            /// 網格單元大小
            /// </summary>
            public double CellSize { get; set; }
            /// <summary>
            /// 強制最低點
            /// </summary>
            public float ForceMinY { get; set; }
            /// <summary>
            /// 輸入的基礎網格
            /// </summary>
            public Mesh InputMesh { get; set; }
            /// <summary>
            /// 懸挑角度
            /// </summary>
            public double OverhangAngle { get; set; }
            /// <summary>
            /// 結果網格切片
            /// </summary>
            public Mesh ResultMesh { get; private set; }
            /// <summary>
            /// 支撐網格顏色
            /// </summary>
            public Color SupportMeshColor { get; set; }

            /// <summary>
            /// 要轉換成透明的值
            /// </summary>
            public int TransparencyValue { get; set; }

            protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
            {
                try
                {
                    // The busy animation started here is stopped in the finally block on every
                    // exit path, including an exception from the conversion or the generator.
                    StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                    g3.DMesh3 dMesh = EyeshotGeometry3.ToDMesh3(InputMesh, true, true);
                    // The Y/Z swap mirrors the mesh, so restore outward triangle winding; vertex normals are already swapped.
                    dMesh.ReverseOrientation(false);
                    gs.BlockSupportGenerator bs = new gs.BlockSupportGenerator(dMesh, CellSize);
                    // The generator takes the angle in degrees, so the command's OverhangAngle is
                    // passed on as a degree value.
                    bs.OverhangAngleDeg = OverhangAngle;
                    bs.ForceMinY = ForceMinY;
                    bs.DebugPrint = true;

                    bs.Generate();
                    // The generated SupportMesh is converted back to an Eyeshot Mesh; if anything
                    // above throws, ResultMesh is never set and stays null.
                    ResultMesh = EyeshotGeometry3.ToEyeshotMesh(bs.SupportMesh, true);
                    return;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    StopContinuousAnimation(worker);
                }
            }

            protected override void WorkComplete(Workspace environment)
            {
                if (ResultMesh != null)
                {
                    // TransparencyValue becomes the alpha channel over the settings color, so it
                    // must be 0 to 255 or Color.FromArgb throws; e.g. 128 gives a half-transparent
                    // support, 255 an opaque one.
                    ResultMesh.Color = Color.FromArgb(TransparencyValue, SupportMeshColor);
                    ResultMesh.ColorMethod = colorMethodType.byEntity;
                    // The unit adds the mesh to the viewport itself; the command's completion
                    // handler only records it as ResultMesh.
                    Viewport.Entities.Add(ResultMesh);
                }
            }
        }
    }
}
