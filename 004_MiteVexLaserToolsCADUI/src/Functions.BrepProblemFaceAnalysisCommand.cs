/*
 * Lets the user pick faces, then validates the B-Rep body of each picked face and turns the faces
 * whose body reports a problem into ProblemFaceNode entries. OnStart begins the one-step selection
 * sequence. When it finishes, the picked faces are copied, the sequence is cancelled, and
 * AnalyzeFaces fills FaceNodes and raises ResultChanged. SelectFaces selects faces by index on the
 * last analysed body, and SelectFace draws one face's tessellation as a temporary entity.
 * Accepting or cancelling runs Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Checks the B-Rep bodies of the selected faces with Eyeshot's IsValid()
    /// and collects the affected faces as result nodes.
    /// </summary>
    public class BrepProblemFaceAnalysisCommand : AGeometry3DCommand
    {
        #region Variables

        private Brep m_Brep;
        private ASelectionStep m_FaceSelectionStep;
        private List<SelectedFace> m_SelectedFaces;
        private List<SelectedFace> m_ProblemFaces;

        #endregion

        public BrepProblemFaceAnalysisCommand() : this(null)
        {
        }

        public BrepProblemFaceAnalysisCommand(object feature) : base(true, true, false, typeof(BrepAnalysisCommand).Name, typeof(BrepAnalysisCommand).FullName, typeof(BrepAnalysisCommand).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepProblemFaceAnalysisSC)
            };
            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.RemoveFromSelection, SelectionFilterTypes.Faces, Resources.Resources.sSelectFaces);
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_FaceSelectionStep });
            SelectionSequence.OnStepStart += SelectionSequence_OnStepStart;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
            FaceNodes = new List<ProblemFaceNode>();
        }

        #region Properties

        public StringBuilder AnalysisResult { get; private set; }

        #endregion

        public List<ProblemFaceNode> FaceNodes { get; private set; }

        private void SelectionSequence_OnStepStart(object sender, SelectionStepEventArgs e)
        {
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.Invalidate();
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            var definition = Document.Definition;

            // With nothing picked the list is empty, so AnalyzeFaces yields no nodes but still
            // raises ResultChanged.
            m_SelectedFaces = m_FaceSelectionStep.Selection.Any()
                ? m_FaceSelectionStep.Selection.OfType<SelectedFace>().ToList()
                : new List<SelectedFace>();

            // The faces are already copied into m_SelectedFaces, so cancelling the sequence here
            // does not lose them before AnalyzeFaces runs.
            SelectionSequence.Cancel();
            Viewport.Invalidate();

            AnalyzeFaces();
        }

        private void AnalyzeFaces()
        {
            // Cleared on each run, so a repeated analysis replaces the old nodes instead of
            // appending to them.
            FaceNodes.Clear();
            foreach (var face in m_SelectedFaces)
            {
                var findex = BRepUtil.GetFace(face);
                var brep = face.Item as Brep;
                // SelectFaces picks its face indices on this body (the last picked face's).
                m_Brep = brep;
                // A face without parametric data causes a Rebuild of the whole body before it is
                // validated.
                if (findex.Parametric == null)
                {
                    brep.Rebuild(0, false);
                }
                // A new builder is made for each face, so AnalysisResult ends up holding only the
                // report of the last body checked. Any non-empty report counts as a problem.
                AnalysisResult = new StringBuilder();
                brep.IsValid(AnalysisResult);
                if (AnalysisResult.ToString().Length > 0)
                {
                    // The index of the picked face is found by comparing each body face with ==
                    // against findex. A match stores that index together with the body's whole
                    // report. Two picked faces on one body validate that body twice and give two
                    // nodes.
                    for (int i = 0; i < brep.Faces.Length; i++)
                    {
                        if (brep.Faces[i] == findex)
                        {
                            var node = new ProblemFaceNode(brep, i, AnalysisResult.ToString());
                           FaceNodes.Add(node);
                        }
                    }
                }
            }
            ResultChanged?.Invoke(this, System.EventArgs.Empty);
        }

        public void SelectFaces(HashSet<int> faces)
        {
            // The selection is cleared first, so an empty set, or a call before any analysis,
            // leaves nothing selected.
            Viewport.SelectionMgr.ClearSelection(false, true);

            // m_Brep is the body of the analysed faces; before an analysis this returns after
            // clearing the selection.
            if (m_Brep == null)
                return;

            Viewport.SelectionFilterMode = selectionFilterType.Face;

            foreach (var faceIndex in faces)
            {
                var selectedFace = new SelectedFace(null, m_Brep, faceIndex);
                selectedFace.Select(true);

                Viewport.SelectionMgr.AddToSelection(selectedFace, false, false);
            }

            Viewport.Invalidate();
        }
        public void SelectFace(Brep brep, int index, bool zoomToEnity = false)
        {
            // Any earlier highlight is removed first, so only one face is drawn at a time.
            Viewport.TempEntities.Clear();

            // Any failure, such as an index outside brep.Faces, is swallowed, and the viewport is
            // still invalidated.
            try
            {
              var mesh =  brep.Faces[index].Tessellation;
                // An empty tessellation returns early; the finally block still invalidates the
                // viewport.
                if (mesh.PointArray.Length== 0)
                    return;
                mesh.Regen(0.1);
                // Alpha 175 of 255 draws the highlight translucent over the body.
                Viewport.TempEntities.Add(mesh, System.Drawing.Color.FromArgb(175,App.ActiveViewport.Settings.SelectionSettings.HighlightRemoveColor));
                if (zoomToEnity)
                {
                    try
                    {
                        // The mesh is a preview only while ZoomFit runs and is removed in the
                        // finally block. The temporary entity stays as the visible highlight.
                        AddPreviewEntity(mesh);
                        Viewport.ZoomFit(new List<Entity> { mesh }, false, 50);
                    }
                    catch { }
                    finally
                    {
                        ClearPreview();
                        Viewport.Invalidate();
                    }
                }
                Viewport.Invalidate();
            }
            catch { }
            finally
            {
                Viewport.Invalidate();
            }
        }

        #region AGeometry3DCommand

        public override CommandUIControl UIProvider { get; protected set; }

        private void Cleanup()
        {
            ClearPreview();
            Viewport.TempEntities.Clear();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        #endregion

        /// <summary>
        /// Typed points are ignored; input comes only from face selection.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        protected override void OnAccept(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        #region Events

        public event EventHandler ResultChanged;

        #endregion

        #region ACommand

        protected override void OnStart()
        {
            // Without a visible viewport, the command cancels itself before any selection starts.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            SelectionSequence.Start();
        }

        #endregion
    }
}
