/*
 * Smooths one picked mesh on a background worker and swaps each result into the document in place
 * of a working copy. Picking a mesh highlights it, stores it as SelectedMesh and creates that
 * working copy. UpdateMesh or UpdateSmooth then start a MeshIterativeSmoothWorkUnit, which runs
 * g3.MeshIterativeSmooth on the working mesh. On completion the result is inserted where the
 * working mesh stood and becomes the new working mesh, and the original is hidden. Dirty marks a
 * working mesh that lags behind the selection, Working marks a running unit, and each new unit
 * first cancels and detaches the previous one. Cancelling removes the working mesh and shows the
 * original again; accepting keeps the result and removes the original.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.UserControls.SideControls;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Commands
{
    namespace Meshes
    {
        /// <summary>
        /// 網格平滑命令
        /// </summary>
        public class MeshIterativeSmooth : AGeometry3DCommand
        {
            /// <summary>
            /// 網格Smooth工作單元
            /// </summary>
            private MeshIterativeSmoothWorkUnit m_WorkUnit;

            /// <summary>
            /// 高亮狀態當前的原始網格
            /// </summary>
            private HighlightSet m_SelectedMeshSet;
            /// <summary>
            /// 過程中用來生成的網格
            /// </summary>
            private SelectedItem m_WorkingMesh;
            /// <summary>
            /// 管理當前選擇的原始網格
            /// </summary>
            private SelectedItem m_SelectedMesh;

            /// <summary>
            /// The only selection step reports through its OnStop event, handled by
            /// MeshSelectStep_OnStop. The flags are built here, not in OnStart, so a restart does
            /// not reset them.
            /// </summary>
            public MeshIterativeSmooth() : base(true, true, false, typeof(MeshIterativeSmooth).Name, typeof(MeshIterativeSmooth).FullName, typeof(MeshIterativeSmooth).Name)
            {
                UIProvider = new UserControlBaseUICommand()
                {
                    Command = this,
                    SideControlType = typeof(SCMeshIterativeSmooth),
                    UseCommandSideControl = true,
                };
                SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
                {
                    new EntityByTypeSelection(typeof(Mesh), SelectionModes.Single, selectionFilterType.Mesh, Resources.Resources.sSelectMesh)
                });
                SelectionSequence[0].OnStop += MeshSelectStep_OnStop;
                Dirty = new Flag(this);
                Working = new Flag(this);
            }

            /// <summary>
            /// Alpha
            /// </summary>
            public double Alpha { get; set; }
            /// <summary>
            /// 是否被修改
            /// </summary>
            public Flag Dirty { get; private set; }
            /// <summary>
            /// 迭代次數
            /// </summary>
            public int Iterations { get; set; }
            /// <summary>
            /// 是否需要重新計算
            /// </summary>
            public bool RequiresUpdate { get; set; }
            /// <summary>
            /// 管理當前選擇的原始網格
            /// </summary>
            public SelectedItem SelectedMesh
            {
                get
                {
                    return m_SelectedMesh;
                }
                private set
                {
                    // Re-picking the same item is ignored, so no second working copy is made and
                    // Dirty is not raised.
                    if (value != m_SelectedMesh)
                    {
                        m_SelectedMesh = value;
                        // Each new selection gets its own working copy, and the work unit smooths
                        // that copy, never the original.
                        m_WorkingMesh = m_SelectedMesh.Copy(Viewport.Document);
                        Dirty.Value = true;
                    }
                }
            }
            /// <summary>
            /// 平滑化的類型
            /// </summary>
            public g3.MeshIterativeSmooth.SmoothTypes SmoothType { get; set; }
            public override CommandUIControl UIProvider { get; protected set; }
            /// <summary>
            /// 是否正在執行
            /// </summary>
            public Flag Working { get; private set; }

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
            /// 正式更新
            /// </summary>
            public void UpdateMesh()
            {
                // Runs only while Dirty is set; after a completed run clears it, further calls do
                // nothing until another selection raises it.
                if (m_WorkingMesh != null && Dirty)
                {
                    StartWorkUnit();
                }
            }

            /// <summary>
            /// 更新平滑化屬性
            /// </summary>
            public void UpdateSmooth()
            {
                // Starts whenever a working mesh exists, ignoring Dirty. After a finished run the
                // working mesh is the last result, so each call smooths that result further
                // instead of starting again from the original.
                if (m_WorkingMesh != null)
                {
                    StartWorkUnit();
                }
            }

            /// <summary>
            /// 清理資源
            /// </summary>
            private void Cleanup()
            {
                // m_SelectedMeshSet is created in OnStart, so Cleanup relies on the command having
                // been started.
                SelectionSequence.Cancel();
                m_SelectedMeshSet.Clear(true);
            }

            private void MeshSelectStep_OnStop(object sender, EventArgs e)
            {
                ASelectionStep step = sender as ASelectionStep;
                // Only a Mesh as the first picked item is taken; any other pick leaves the
                // previous selection and highlight in place.
                if (step.Selection.Count > 0 && step.Selection[0].Item is Mesh mesh)
                {
                    SelectedMesh = step.Selection[0];

                    m_SelectedMeshSet.Clear(true);
                    m_SelectedMeshSet.Add(step.Selection[0], false, true);
                    Viewport.RootBlock.Entities.Regen();

                    Viewport.Invalidate();
                }
            }
            /// <summary>
            /// With a pending change, accepting starts a final run and returns; the completion
            /// handler then removes the original, because by then the command is no longer Active.
            /// Without one, the result already in the document is kept and the original removed
            /// now.
            /// </summary>
            protected override void OnAccept(ref bool veto)
            {
                Cleanup();
                if (Dirty)
                {
                    UpdateMesh();
                    return;
                }
                SelectedMesh.RemoveFrom(Viewport.Document);
                Viewport.Invalidate();
            }
            /// <summary>
            /// The unit is cleared before the working mesh is removed, and its handlers are
            /// detached, so no completion can reinsert a result afterward.
            /// </summary>
            protected override void OnCancel(ref bool veto)
            {
                Cleanup();
                ClearWorkUnit();
                if (m_WorkingMesh != null)
                {
                    m_WorkingMesh.RemoveFrom(Viewport.Document);
                    m_WorkingMesh = null;
                }
                // Nothing is shown again if the command is cancelled before any mesh is selected,
                // because SelectedMesh is still null.
                SelectedMesh?.SetVisibility(true);
                Viewport.Invalidate();

            }
            protected override void OnStart()
            {
                // A fresh highlight set is made for every start, in light coral with line width 4,
                // and Cleanup clears it on accept or cancel.
                m_SelectedMeshSet = new HighlightSet(Viewport)
                {
                    Color = Color.LightCoral,
                    LineWidth = 4
                };

                SelectionSequence.Start();
            }

            /// <summary>
            /// 清理工作單元
            /// </summary>
            private void ClearWorkUnit()
            {
                // Handlers are detached before CancelAsync so a cancelled unit cannot change the
                // document; Working is reset even when no unit existed.
                if (m_WorkUnit != null)
                {
                    m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                    m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
                    m_WorkUnit.CancelAsync();
                    m_WorkUnit = null;
                }
                Working.Value = false;
            }

            /// <summary>
            /// 工作單元結束
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void M_WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
            {
                // When a unit ends it is detached and cancelled through the same path as a
                // replacement, which drops Working to false.
                ClearWorkUnit();
            }

            /// <summary>
            /// 工作單元完成
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
            {
                // Comparing with m_WorkUnit ignores a completion from a unit that has already been
                // replaced.
                if (sender == m_WorkUnit)
                {
                    // 用反轉方式，把製作好的mesh 加到物件清單中
                    var list = m_WorkingMesh.GetParentEntityList(Viewport.Document);
                    // The index is read before removal so the result can take the working mesh's
                    // place in the same list; e.g. a copy at index 3 is removed and the result
                    // inserted at 3.
                    int index = list.IndexOf(m_WorkingMesh.Item as Entity);
                    m_WorkingMesh.RemoveFrom(Viewport.Document);
                    if (m_WorkUnit.ResultMesh != null)
                    {
                        // The result becomes the new working mesh under the same parents, so the
                        // next run starts from it.
                        list.Insert(index, m_WorkUnit.ResultMesh);
                        m_WorkingMesh = new SelectedItem(m_WorkingMesh.Parents, m_WorkUnit.ResultMesh);
                    }
                    else
                    {
                        // Without a result, a fresh copy of the original replaces the removed
                        // working mesh, so the next run starts over from the original.
                        m_WorkingMesh = SelectedMesh.Copy(Viewport.Document);
                    }
                    SelectedMesh.SetVisibility(false);
                    // If the command was accepted while the unit ran, it is no longer Active, so
                    // the original is removed here to finish the accept.
                    if (!Active)
                    {
                        SelectedMesh.RemoveFrom(Viewport.Document);
                    }
                    Dirty.Value = false;
                }
            }
            /// <summary>
            /// 開始執行工作單元
            /// </summary>
            private void StartWorkUnit()
            {
                ClearWorkUnit();
                if (m_WorkingMesh == null)
                {
                    return;
                }
                // Parameters are copied when the unit is created, so changing Alpha, Iterations or
                // SmoothType during a run needs another start to take effect.
                m_WorkUnit = new MeshIterativeSmoothWorkUnit(this)
                {
                    InputMesh = m_WorkingMesh.Item as Mesh,
                    SmoothType = SmoothType,
                    IsFinal = false,
                    Alpha = Alpha,
                    Iterations = Iterations
                };
                m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
                m_WorkUnit.StartAsync();
                Working.Value = true;
            }
        }
        /// <summary>
        /// 網格Smooth的工作單元
        /// </summary>
        class MeshIterativeSmoothWorkUnit : ACommandWorkUnit
        {
            public MeshIterativeSmoothWorkUnit(MeshIterativeSmooth cmd) : base(cmd)
            {

            }

            /// <summary>
            /// Alpha
            /// </summary>
            public double Alpha { get; set; }
            /// <summary>
            /// 輸入的網格
            /// </summary>
            public Mesh InputMesh { get; set; }
            /// <summary>
            /// 是否為最終Smooth計算
            /// </summary>
            public bool IsFinal { get; set; }
            /// <summary>
            /// 迭代次數
            /// </summary>
            public int Iterations { get; set; }
            /// <summary>
            /// 輸出的網格
            /// </summary>
            public Mesh ResultMesh { get; private set; }
            /// <summary>
            /// 平滑化的類型
            /// </summary>
            public g3.MeshIterativeSmooth.SmoothTypes SmoothType { get; set; }
            protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
            {
                try
                {
                    StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                    var dmesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, true, true);

                    // Every vertex id of the mesh is passed, so no vertex is left out of
                    // smoothing.
                    var mesh_vids = dmesh.VertexIndices().ToArray();
                    g3.MeshIterativeSmooth sm = new g3.MeshIterativeSmooth(dmesh, mesh_vids, false);
                    sm.SmoothType = SmoothType;
                    sm.Alpha = Alpha;
                    // Rounds sets how many smoothing passes run; e.g. Iterations of 5 gives five
                    // passes over all vertices.
                    sm.Rounds = Iterations;
                    // Smooth changes dmesh in place, and the converted-back mesh below is the
                    // unit's result.
                    sm.Smooth();

                    ResultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(dmesh, true);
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
                    // Display properties are cloned from the input so the result is drawn like the
                    // working mesh it replaces.
                    MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
                }
            }
        }
    }
}
