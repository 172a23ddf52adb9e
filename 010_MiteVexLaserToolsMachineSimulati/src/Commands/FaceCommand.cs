/*
 * Lets the user pick faces of a part's solid or mesh in the viewport, collects them into a named
 * face set on an operation, and commits that operation to a CAM setup. OnStart takes the active
 * project and hides its toolpath display. It then picks or creates a setup, lets the subclass
 * build the operation, and wraps a face-by-face selection step in a selection sequence. While the
 * step runs, pre-selection drops faces of other parts and selection changes gather into
 * m_NewFaces; when the sequence finishes those faces join the operation's face set and FacesAdded
 * is raised. Accept and Cancel end any running selection and veto closing; otherwise they restore
 * the toolpath flag, and Accept also stores the operation.
 */
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Carries a face set and its name to listeners of the face-set events.
    /// </summary>
    public class FaceSetFacesEventArgs : EventArgs
    {
        /// <summary>
        /// Shared instance with a null name and set, raised by InitializeSelection when only the
        /// sequence has changed.
        /// </summary>
        public static readonly FaceSetFacesEventArgs EmptyArgs = new FaceSetFacesEventArgs(null, null);
        public FaceSetFacesEventArgs(string faceSetName, FaceSet faceSet)
        {
            FaceSet = faceSet;
            FaceSetName = faceSetName;
        }
        public FaceSet FaceSet { get; }
        public string FaceSetName { get; }
    }

    public abstract partial class FaceSetCommand<TOperation> : ACAMCommand, IFaceSetCommand where TOperation : AOperation, IFaceSetOperation
    {
        public event EventHandler<FaceSetFacesEventArgs> FacesAdded;
        public event EventHandler<FaceSetFacesEventArgs> FacesRemoved;
        public event EventHandler<FaceSetFacesEventArgs> SelectionSequenceChanged;

        protected static readonly double s_DistanceTol = 0.1;
        /// <summary>
        /// Ten degrees in radians: π / 180 × 10 ≈ 0.1745.
        /// </summary>
        protected static readonly double s_AngleTol = Math.PI / 180.0 * 10; //0.174533

        #region Member Variables
        /// <summary>
        /// Toolpath visibility as it was when the command started, written back by OnAccept and
        /// OnCancel.
        /// </summary>
        protected bool m_JREVisible;
        /// <summary>
        /// True when OnStart had to create a setup because none was active; OnAccept then adds that
        /// setup to the project.
        /// </summary>
        protected bool m_NewSetup;
        /// <summary>
        /// When set, OnAccept swaps this operation for Operation in its parent's feature list
        /// instead of adding Operation to the setup.
        /// </summary>
        protected TOperation m_OldOp;
        protected Project m_Project;
        protected Contour m_Contour;
        /// <summary>
        /// Light blue, width 5 highlight created by ResetSelectionSets; every highlight method
        /// clears it before drawing.
        /// </summary>
        protected HighlightSet m_FaceSelectionSet;
        protected SelectionSequence m_FaceSetSequence;
        protected AnyEntitySelection m_FacesSelectionStep;
        protected FaceSet m_CurrentFaceSet;

        /// <summary>
        /// Faces picked during the current add pass; StartAddFaces replaces it with an empty list,
        /// and a finished sequence moves its faces into the face set.
        /// </summary>
        protected List<CAMGeometryFace> m_NewFaces;
        protected List<SelectedFace> m_SelectedFaces;
        protected List<Brep.Face> m_Faces;
        protected CAMGeometryFace m_CurrentFace;
        protected List<ArrowSymbol> m_ArrowSymbols;
        #endregion Member Variables

        #region Properties
        public double ConnectionMoveOffset { get; set; }
        public CAMGeometryFace CurrentFace
        {
            get => m_CurrentFace;
            // Setting null leaves the old highlight in place, because HighlightFace returns at
            // once on null.
            set
            {
                m_CurrentFace = value;
                HighlightFace(m_CurrentFace);
            }
        }
        /// <summary>
        /// Both read through Operation, so they throw until Operation is set.
        /// </summary>
        public FaceSet CurrentFaceSet => Operation.FaceSet;
        public string CurrentFaceSetName { get => Operation.CurrentFaceSetName; }

        DocumentModel IFaceSetCommand.Viewport => Viewport;
        IFaceSetOperation IFaceSetCommand.Operation => Operation;

        public virtual TOperation Operation { get; set; }
        public SelectionElementTypes SelectionElements { get; set; }
        public CAMSetup Setup { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Creation form: no CAM object is passed, so Operation starts out null.
        /// </summary>
        public FaceSetCommand(string jobDispName, string jobFullName, string statusBarText) : this(null, jobDispName, jobFullName, statusBarText) { }

        /// <summary>
        /// Editing form: the operation handed over is the one edited; InitializeOperation works on
        /// a copy of it.
        /// </summary>
        public FaceSetCommand(object camObject, string jobDispName, string jobFullName, string statusBarText) : base(camObject, jobDispName, jobFullName, statusBarText)
        {
            // The as cast leaves Operation null when camObject is null or not a TOperation.
            Operation = camObject as TOperation;
        }

        /// <summary>
        /// A running sequence is cancelled before it is replaced. The new sequence wraps
        /// m_FacesSelectionStep, so that step must already exist; OnStart creates it before calling
        /// here.
        /// </summary>
        public void InitializeSelection()
        {
            if (m_FaceSetSequence != null && m_FaceSetSequence.State == InteractionStates.Started)
            {
                m_FaceSetSequence.Cancel();
            }

            m_FaceSetSequence = new SelectionSequence(new List<ASelectionStep>() { m_FacesSelectionStep });
            m_FaceSetSequence.OnSequenceFinish += M_FaceSetSequence_OnSequenceFinish;
            m_FaceSetSequence.OnCancel += M_FaceSetSequence_OnCancel;
            m_FaceSetSequence.Viewport = Viewport;
            SelectionSequence = m_FaceSetSequence;
            SelectionSequenceChanged?.Invoke(this, FaceSetFacesEventArgs.EmptyArgs);
        }

        /// <summary>
        /// FacesRemoved is raised while the set is still attached, and only then is an emptied set
        /// dropped from the operation by name.
        /// </summary>
        public void RemoveFace(CAMGeometryFace f)
        {
            CurrentFaceSet.RemoveFace(f);

            if (f == CurrentFace)
            {
                CurrentFace = null;
            }
            FacesRemoved?.Invoke(this, new FaceSetFacesEventArgs(CurrentFaceSetName, CurrentFaceSet));
            if (CurrentFaceSet.Faces.Count == 0)
            {
                Operation.RemoveFaceSet(CurrentFaceSetName);
            }
        }

        /// <summary>
        /// The faces are enumerated three times (ForEach, Contains, Count), so pass a materialised
        /// collection. The event fires only for non-empty input, but the empty-set check always
        /// runs: passing no faces while the set is already empty still removes it.
        /// </summary>
        public void RemoveFaces(IEnumerable<CAMGeometryFace> faces)
        {
            faces.ForEach(f => CurrentFaceSet.RemoveFace(f));
            if (faces.Contains(CurrentFace))
            {
                CurrentFace = null;
            }
            if (faces.Count() > 0)
            {
                FacesRemoved?.Invoke(this, new FaceSetFacesEventArgs(CurrentFaceSetName, CurrentFaceSet));
            }
            if (CurrentFaceSet.Faces.Count == 0)
            {
                Operation.RemoveFaceSet(CurrentFaceSetName);
            }
        }

        /// <summary>
        /// Needs InitializeSelection to have run first, since m_FaceSetSequence is read without a
        /// null check. Each call starts a fresh m_NewFaces list and rewinds the sequence to its
        /// single step.
        /// </summary>
        public void StartAddFaces()
        {
            if (m_FaceSetSequence.State == InteractionStates.Started)
            {
                m_FaceSetSequence.Cancel();
            }
            ClearHighlight();

            m_NewFaces = new List<CAMGeometryFace>();
            m_FaceSetSequence.App = App;
            m_FaceSetSequence.Viewport = Viewport;
            m_FaceSetSequence.ResetToStep(0);
            m_FaceSetSequence.Start();
        }

        #endregion Constructor
        #region Methods

        protected void Initialise()
        {
            // Default offset of 10 set by subclasses that call Initialise.
            ConnectionMoveOffset = 10;
        }

        protected abstract void InitializeOperation();

        /// <summary>
        /// First it finishes a running selection: the current step is accepted and any error is
        /// ignored. It then vetoes so the command stays open. Only when nothing is running does it
        /// restore the toolpath flag, register a newly created setup and store the operation.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_FaceSetSequence != null && m_FaceSetSequence.State == InteractionStates.Started)
            {
                try
                {
                    m_FaceSetSequence.CurrentStep.Accept();
                }
                catch
                {
                    //continue
                }
                veto = true;
            }
            else if (m_FacesSelectionStep != null && m_FacesSelectionStep.State == InteractionStates.Started)
            {
                try
                {
                    m_FacesSelectionStep.Accept();
                }
                catch
                {
                    //continue
                }

                veto = true;
            }
            if (!veto)
            {
                try
                {
                    ClearHighlight();
                    if (m_Project?.RenderManager != null)
                    {
                        m_Project.RenderManager.ShowToolpath = m_JREVisible;
                    }
                    if (m_NewSetup)
                    {
                        // m_Project is not null here, because OnStart throws when there is no
                        // active project.
                        m_Project.CAMSetups.Add(Setup);
                    }
                    if (m_OldOp != null)
                    {
                        // Edit mode: the edited operation is swapped for the working Operation in
                        // its parent's feature list.
                        m_OldOp.Parent.Features.Replace(m_OldOp, Operation);
                    }
                    else
                    {
                        Setup.Features.Add(Operation);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Mirrors OnAccept: a running selection is cancelled and closing is vetoed. Otherwise only
        /// the highlight and the toolpath flag are restored; the setup and operation are left
        /// untouched.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            if (m_FaceSetSequence != null && m_FaceSetSequence.State == InteractionStates.Started)
            {
                m_FaceSetSequence.Cancel();
                veto = true;
            }
            else if (m_FacesSelectionStep != null && m_FacesSelectionStep.State == InteractionStates.Started)
            {
                m_FacesSelectionStep.Cancel();
                veto = true;
            }
            else
            {
                try
                {
                    ClearHighlight();
                    if (m_Project?.RenderManager != null)
                    {
                        m_Project.RenderManager.ShowToolpath = m_JREVisible;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Throws when there is no project or the project has no parts, so the later steps can
            // rely on m_Project.
            m_Project = LaserToolsApp.Instance.ActiveProject;
            if (m_Project == null || m_Project.Parts.Count == 0)
            {
                throw new Exception("No active project or no parts in project.");
            }
            m_JREVisible = m_Project.RenderManager.ShowToolpath;
            m_Project.RenderManager.ShowToolpath = false;

            // The highlight set must exist before any highlight call, including those made by
            // InitializeOperation.
            ResetSelectionSets();

            Setup = m_Project.ActiveCAMSetup;
            if (Setup == null)
            {
                Setup = new CAMSetup(Resources.Resources.sCAMSetup, m_Project);
                m_NewSetup = true;
            }


            // Runs before the selection step is built, so the pre-selection filter can see
            // Operation and its Part.
            InitializeOperation();

            var key = SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            var format = StringUtil.TryFormat(Resources.Resources.sCAMLaserWeldSelectEdges, key);
            // The step picks single faces on solids or meshes, and only those whose parent is a
            // Part.
            m_FacesSelectionStep = new AnyEntitySelection(SelectionModes.SelectByFace, SelectionFilterTypes.Solid | SelectionFilterTypes.Mesh, Resources.Resources.sCAMSelectAlignmentFaces);
            m_FacesSelectionStep.ValidParentTypes.Add(typeof(Part));
            m_FacesSelectionStep.OnStart += M_FaceStep_OnStart;
            m_FacesSelectionStep.OnSelectionChanged += M_FaceStep_OnSelectionChanged;
            m_FacesSelectionStep.OnPreSelection += M_FacesSelectionStep_OnPreSelection;
            m_FacesSelectionStep.OnStop += M_FaceStep_OnStop;


            (UIProvider as UserControlBaseUICommand).InitState();

            // Runs last because it wraps m_FacesSelectionStep, which is created just above.
            InitializeSelection();
        }

        /// <summary>
        /// Walks AddedItems backwards so RemoveAt does not shift entries not yet visited. Example:
        /// items [A on part1, B on part2] with Operation.Part = part1: i=1 removes B, i=0 keeps A.
        /// If Operation or its Part is null, every face passes.
        /// </summary>
        private void M_FacesSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var selectedFace = e.AddedItems[i] as SelectedFace;
                if (selectedFace != null)
                {
                    var part = Document.GetFeatureForParentStack(selectedFace.Parents) as Part;
                    if (Operation != null && Operation.Part != null && Operation.Part != part)
                    {
                        e.AddedItems.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Hook for subclasses to filter or extend picked faces; by default the list is returned
        /// unchanged.
        /// </summary>
        protected virtual List<SelectedFace> ProcessNewFaces(List<SelectedFace> newFaces)
        {
            return newFaces;
        }

        protected void ResetSelectionSets()
        {
            m_FaceSelectionSet = new HighlightSet(Viewport)
            {
                Color = Color.LightBlue,
                LineWidth = 5,
            };
        }

        public void HighlightFace(CAMGeometryFace face)
        {
            if (face == null)
                return;
            m_FaceSelectionSet.Clear(true);
            m_FaceSelectionSet.Add(new SelectedFace(face.Parents, face.Body, face.FaceIndex));
        }

        /// <summary>
        /// Draws m_NewFaces, which is null until StartAddFaces has run.
        /// </summary>
        public void HighlightFaces()
        {
            m_FaceSelectionSet.Clear(true);
            foreach (var item in m_NewFaces)
            {
                m_FaceSelectionSet.Add(new SelectedFace(item.Parents, item.Body, item.FaceIndex));
            }
        }

        public void HighlightFaces(List<CAMGeometryFace> faces)
        {
            m_FaceSelectionSet.Clear(true);
            foreach (var item in faces)
            {
                m_FaceSelectionSet.Add(new SelectedFace(item.Parents, item.Body, item.FaceIndex));
            }
        }

        public void ClearHighlight()
        {
            if (m_FaceSelectionSet != null)
            {
                m_FaceSelectionSet.Clear(true);
            }
        }

        /// <summary>
        /// Nothing happens when no faces were picked. The part of the first picked face becomes
        /// Operation.Part if none is set yet. If the operation has no face set, one is created
        /// under the current name and activated. All picked faces are then added and listeners are
        /// told.
        /// </summary>
        protected void M_FaceSetSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            ClearHighlight();
            if (m_NewFaces.Count > 0)
            {
                var newPart = Document.GetFeatureForParentStack(m_NewFaces[0].Parents) as Part;
                if (Operation.Part == null)
                {
                    Operation.Part = newPart;
                }
                if (Operation.FaceSet == null)
                {
                    AddOrGetFaceSet(CurrentFaceSetName, newPart, true);
                }
                for (int i = 0; i < m_NewFaces.Count; i++)
                {
                    Operation.FaceSet.AddFace(m_NewFaces[i]);
                }
                FacesAdded?.Invoke(this, new FaceSetFacesEventArgs(CurrentFaceSetName, Operation.FaceSet));
            }
        }

        protected void M_FaceSetSequence_OnCancel(object sender, SelectionStepEventArgs e)
        {
            m_FaceSelectionSet.Clear(true);
        }

        protected void M_FaceStep_OnStart(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection += Faces_PreSelection;
        }

        /// <summary>
        /// A face is accepted only when there is no face set yet, or when its part is the set's
        /// source feature. Because &amp;&amp; binds tighter than ||, the second test reads "no set,
        /// or the face is neither in the set nor already picked". When a set exists, the first test
        /// adds a new face and the second then finds it already picked. With no set, the second
        /// test passes at once, so a face is added each time it appears in AddedItems.
        /// </summary>
        protected void M_FaceStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var item in e.AddedItems.OfType<SelectedFace>())
            {
                var newPart = Document.GetFeatureForParentStack(item.Parents) as Part;
                if (newPart != null)
                {
                    if (CurrentFaceSet == null || (CurrentFaceSet != null && newPart == CurrentFaceSet.SourceFeature))
                    {
                        if (CurrentFaceSet != null && !CurrentFaceSet.Faces.Any(f => f.Body == item.Item && f.FaceIndex == item.Index)
                            && !m_NewFaces.Any(f => f.Body == item.Item && f.FaceIndex == item.Index))
                        {
                            m_NewFaces.Add(new CAMGeometryFace(item, newPart));
                        }
                        if (CurrentFaceSet == null || !CurrentFaceSet.Faces.Any(f => f.Body == item.Item && f.FaceIndex == item.Index)
                            && !m_NewFaces.Any(f => f.Body == item.Item && f.FaceIndex == item.Index))
                        {
                            m_NewFaces.Add(new CAMGeometryFace(item, newPart));
                        }
                    }
                }
            }

            // Deselected faces are matched by body and face index, and every matching entry is
            // removed.
            foreach (var item in e.RemovedItems.OfType<SelectedFace>())
            {
                m_NewFaces.RemoveAll(f => f.Body == item.Item && f.FaceIndex == item.Index);
            }
        }

        /// <summary>
        /// Unhooks the pre-selection handler that M_FaceStep_OnStart attached. It then builds
        /// bodyFaces: one entry per face index of the first picked face's body, all tied to that
        /// face's part.
        /// </summary>
        protected void M_FaceStep_OnStop(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection -= Faces_PreSelection;
            if (m_NewFaces != null && m_NewFaces.Count > 0)
            {
                var newPart = Document.GetFeatureForParentStack(m_NewFaces[0].Parents) as Part;
                var ents2 = m_NewFaces.First().Body;
                var bodyFaces = new List<CAMGeometryFace>();
                for (int i = 0; i < ents2.Faces.Length; i++)
                {
                    bodyFaces.Add(new CAMGeometryFace(new SelectedFace(m_NewFaces[0].Parents, ents2, i), newPart));
                }
            }
        }

        protected void Faces_PreSelection(object sender, SelectionChangedEventArgs e)
        {
        }
        /// <summary>
        /// Switching to a different set name while a selection runs cancels the current step first,
        /// ignoring any error. The name comparison reads Operation, so Operation must already be
        /// set.
        /// </summary>
        public FaceSet AddOrGetFaceSet(string name, AFeature sourceFeature, bool activate)
        {
            if (name != CurrentFaceSetName && m_FaceSetSequence != null && m_FaceSetSequence.State == InteractionStates.Started)
            {
                try
                {
                    m_FaceSetSequence.CurrentStep.Cancel();
                }
                catch { }
            }

            return Operation.AddOrGetFaceSet(name, sourceFeature, activate);
        }

        #endregion Methods
    }
}
