/*
 * Remeshes one picked mesh on a background worker and swaps each result into the document in place
 * of a working copy. Picking a mesh highlights it, stores it as SelectedMesh and creates that
 * working copy. UpdateMesh or UpdateRemesh then start a MeshRemeshWorkUnit on the working mesh
 * with the command's current parameters. Every parameter property raises Dirty only when its value
 * changes, and a run starts only while Dirty is set. The completion handler puts the result where
 * the working mesh stood, hides the original and clears Dirty, so further calls wait for the next
 * change. Cancelling removes the working mesh and shows the original; accepting keeps the result
 * and removes the original.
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
        /// 網格Remesh命令
        /// </summary>
        public class MeshRemesh : AGeometry3DCommand
        {
            /// <summary>
            /// 網格Remesh工作單元
            /// </summary>
            private MeshRemeshWorkUnit m_WorkUnit;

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
            /// 是否要保留邊界
            /// </summary>
            private bool m_PreserveBoundaries;
            /// <summary>
            /// 避免法線翻轉
            /// </summary>
            private bool m_PreventNormalFlips;
            /// <summary>
            /// 迭代次數
            /// </summary>
            private int m_Iterations;
            /// <summary>
            /// 目標邊長
            /// </summary>
            private double m_TargetEdgeLength;
            /// <summary>
            /// 目標投影模式
            /// </summary>
            private g3.Remesher.TargetProjectionMode m_TargetProjectionMode;
            /// <summary>
            /// 重建網格的類型
            /// </summary>
            private RemeshType m_RemeshType;

            /// <summary>
            /// Dirty and Working are created once with the command, so OnStart does not reset them
            /// and a restart keeps their last values.
            /// </summary>
            public MeshRemesh() : base(true, true, false, typeof(MeshRemesh).Name, typeof(MeshRemesh).FullName, typeof(MeshRemesh).Name)
            {
                UIProvider = new UserControlBaseUICommand()
                {
                    Command = this,
                    SideControlType = typeof(SCMeshRemesh),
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
            /// 是否被修改
            /// </summary>
            public Flag Dirty { get; private set; }
            /// <summary>
            /// 迭代次數
            /// </summary>
            public int Interations
            {
                get
                {
                    return m_Iterations;
                }
                set
                {
                    // Setting the same value is a no-op; a different one marks the working mesh
                    // out of date, e.g. changing 5 to 10 iterations sets Dirty so the next
                    // UpdateRemesh runs.
                    if (m_Iterations != value)
                    {
                        m_Iterations = value;
                        Dirty.Value = true;
                    }
                }
            }
            /// <summary>
            /// 是否要保留邊界
            /// </summary>
            public bool PreserveBoundaries
            {
                get
                {
                    return m_PreserveBoundaries;
                }
                set
                {
                    // Same guard as the other parameters: only a real change of the boundary
                    // option raises Dirty.
                    if (m_PreserveBoundaries != value)
                    {
                        m_PreserveBoundaries = value;
                        Dirty.Value = true;
                    }
                }
            }
            /// <summary>
            /// 避免法線翻轉
            /// </summary>
            public bool PreventNormalFlips
            {
                get
                {
                    return m_PreventNormalFlips;
                }
                set
                {
                    if (m_PreventNormalFlips != value)
                    {
                        m_PreventNormalFlips = value;
                        Dirty.Value = true;
                    }
                }
            }
            /// <summary>
            /// 重建網格的類型
            /// </summary>
            public RemeshType RemeshType
            {
                get
                {
                    return m_RemeshType;
                }
                set
                {
                    if (m_RemeshType != value)
                    {
                        m_RemeshType = value;
                        Dirty.Value = true;
                    }
                }
            }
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
                    // A new pick replaces the working mesh with a copy of the new selection and
                    // raises Dirty; picking the same item again changes nothing.
                    if (value != m_SelectedMesh)
                    {
                        m_SelectedMesh = value;
                        m_WorkingMesh = m_SelectedMesh.Copy(Viewport.Document);
                        Dirty.Value = true;
                    }
                }
            }
            /// <summary>
            /// 目標邊長
            /// </summary>
            public double TargetEdgeLength
            {
                get
                {
                    return m_TargetEdgeLength;
                }
                set
                {
                    // Compared with exact double equality, so any difference, e.g. 0.5 to
                    // 0.5000001, counts as a change and raises Dirty.
                    if (m_TargetEdgeLength != value)
                    {
                        m_TargetEdgeLength = value;
                        Dirty.Value = true;
                    }
                }
            }
            /// <summary>
            /// 目標投影模式
            /// </summary>
            public g3.Remesher.TargetProjectionMode TargetProjectionMode
            {
                get
                {
                    return m_TargetProjectionMode;
                }
                set
                {
                    if (value != m_TargetProjectionMode)
                    {
                        m_TargetProjectionMode = value;
                        Dirty.Value = true;
                    }
                }
            }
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
                // Needs both a working mesh and a pending change; with no mesh picked, the call
                // does nothing.
                if (m_WorkingMesh != null && Dirty)
                {
                    StartWorkUnit();
                }
            }

            /// <summary>
            /// 更新Remesh屬性
            /// </summary>
            public void UpdateRemesh()
            {
                // Uses the same guard as UpdateMesh. After a finished run the working mesh is the
                // last result, so a parameter change remeshes that result rather than the
                // original.
                if (m_WorkingMesh != null && Dirty)
                {
                    StartWorkUnit();
                }
            }

            /// <summary>
            /// 清理資源
            /// </summary>
            private void Cleanup()
            {
                SelectionSequence.Cancel();
                m_SelectedMeshSet.Clear(true);
            }

            private void MeshSelectStep_OnStop(object sender, EventArgs e)
            {
                ASelectionStep step = sender as ASelectionStep;
                // Only a Mesh as the first picked item is taken; the highlight is reset to hold
                // just that item before the viewport is regenerated and repainted.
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
            /// A pending change is run on accept and the method returns; the original is removed
            /// later by the completion handler once the command is no longer Active. Without a
            /// pending change, the current result stays and the original goes now.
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
            /// The unit is cleared first, which detaches its handlers, so nothing can reinsert a
            /// result after the working mesh is removed below.
            /// </summary>
            protected override void OnCancel(ref bool veto)
            {
                ClearWorkUnit();
                Cleanup();
                if (m_WorkingMesh != null)
                {
                    m_WorkingMesh.RemoveFrom(Viewport.Document);
                    m_WorkingMesh = null;
                }
                // Null-conditional because a cancel before any pick has no original to show again.
                SelectedMesh?.SetVisibility(true);
                Viewport.Invalidate();

            }
            protected override void OnStart()
            {
                // A fresh highlight set is made for every start, in light coral with line width 4;
                // Cleanup clears it on accept or cancel.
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
                // Handlers come off before CancelAsync so a cancelled unit cannot touch the
                // document, and Working is reset even when no unit was running.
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
                // An ended unit goes through the same clearing path as a replaced one, which sets
                // Working back to false.
                ClearWorkUnit();
            }

            /// <summary>
            /// 工作單元完成
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
            {
                // Completions from a unit that has already been replaced fail this check and are
                // ignored.
                if (sender == m_WorkUnit)
                {
                    // 用反轉方式，把製作好的mesh 加到物件清單中
                    var list = m_WorkingMesh.GetParentEntityList(Viewport.Document);
                    // The position is read before the working mesh is removed, so the result is
                    // inserted at the same index of the same entity list; e.g. a working mesh at
                    // index 2 is replaced by the result at index 2.
                    int index = list.IndexOf(m_WorkingMesh.Item as Entity);
                    m_WorkingMesh.RemoveFrom(Viewport.Document);
                    if (m_WorkUnit.ResultMesh != null)
                    {
                        list.Insert(index, m_WorkUnit.ResultMesh);
                        // The result becomes the working mesh under the same parents, so the next
                        // run remeshes it.
                        m_WorkingMesh = new SelectedItem(m_WorkingMesh.Parents, m_WorkUnit.ResultMesh);
                    }
                    else
                    {
                        // With no result, a new copy of the original takes the removed working
                        // mesh's place, so the next run starts from the original again.
                        m_WorkingMesh = SelectedMesh.Copy(Viewport.Document);
                    }
                    SelectedMesh.SetVisibility(false);
                    // After an accept made while the unit ran, the command is inactive, so the
                    // original is removed here to complete that accept.
                    if (!Active)
                    {
                        SelectedMesh.RemoveFrom(Viewport.Document);
                    }
                    // Cleared even when no result came back, so UpdateRemesh waits for the next
                    // parameter change before running again.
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
                // Iterations, target edge length, boundary option and remesh type are copied from
                // the command when the unit is built, so later changes need another run.
                m_WorkUnit = new MeshRemeshWorkUnit(this)
                {
                    InputMesh = m_WorkingMesh.Item as Mesh,
                    Iterations = Interations,
                    TargetEdgeLength = TargetEdgeLength,
                    PreserveBoundaries = PreserveBoundaries,
                    RemeshType = RemeshType
                };
                m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
                m_WorkUnit.StartAsync();
                // Set after the unit starts; ClearWorkUnit resets it when the unit ends, is
                // replaced or is cancelled.
                Working.Value = true;
            }
        }
    }
}
