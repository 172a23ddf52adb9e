/*
 * Keeps a feature tree, taken from the document wrapper, together with a cache of computed model
 * states, and shows the chosen state's entities in the viewport. Slot i of the cache holds the
 * state before root feature i, and slot 0 is the initial state. Feature collection events register
 * handlers, keep the sketch and body collections in step, shift the end-of-part marker and clear
 * cached states from the changed position onward. Update and the SetToState methods start a
 * background thread that fills missing slots in order, one feature at a time. The result is posted
 * back to the UI context, where assigning CurrentState swaps the viewport entities. ReadModelData
 * and GetModelData load and save the entity list and the marker.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Interfaces;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD
{
    /// <summary>
    /// Represents the CAD model and its internal state.
    /// </summary>
    public class Model : IDataModelWithViewport
    {
        internal static readonly string s_AdditionalEntitiesBlock = "_____NVLT_Additional_____";

        /// <summary>
        /// Entities this model currently has in the viewport. UpdateEntitiesFromState keeps the
        /// list equal to the current state's entities, the entity lookups search only this list,
        /// and it is what gets saved.
        /// </summary>
        private List<Entity> m_ModelEntities = new List<Entity>();

        /// <summary>
        /// Set while ResetFeatureStatesAfter runs. Its own OK to OutOfDate status changes would
        /// otherwise re-enter it through AFeature_StatusChanged.
        /// </summary>
        private bool m_UpdatingFeatureState = false;
        private ModelState m_CurrentState;
        /// <summary>
        /// A null slot means the state was never computed or has been cleared. SetState pads the
        /// list with nulls, so it can be longer or shorter than the feature count plus one.
        /// </summary>
        private List<ModelState> m_States;
        /// <summary>
        /// The running compute thread, if any. A finished thread clears this field itself, and
        /// ComputeState polls it to know when to stop waiting.
        /// </summary>
        private Thread m_ComputeThread;
        /// <summary>
        /// Generation counter. Each compute thread increments it on start and keeps its own value,
        /// so a posted result is dropped if a newer thread has started since.
        /// </summary>
        private int m_ThreadIdx = 1;
        /// <summary>
        /// Position at which AddFeature inserts and Update computes up to, where -1 means no
        /// marker, that is, the end of the list. The add and remove handlers write this field
        /// directly, so only the property raises EndOfPartChanged.
        /// </summary>
        private int m_EndOfPartIndex;

        /// <summary>
        /// Viewport and Doc must be assigned before CurrentState is set, because its setter calls
        /// UpdateEntitiesFromState. The origin folder comes last because adding it fires the
        /// feature handlers and calls Update, which need the state list and the subscriptions in
        /// place.
        /// </summary>
        public Model(DocumentWrapper doc, DocumentModel viewport, bool createOriginFolder)
        {
            Viewport = viewport;
            Doc = doc;
            Bodies = new ModelBodyCollection(this);
            Sketches = new ModelSketchCollection(this);
            Sketches3D = new ModelSketch3DCollection(this);
            Doc.Features.FeaturesAdded += Features_FeaturesAdded;
            Doc.Features.FeaturesRemoved += Features_FeaturesRemoved;
            Doc.Features.FeaturesReplaced += Features_FeatureReplaced;
            Bodies.ItemAdded += Bodies_ItemAdded;
            Bodies.ItemRemoved += Bodies_ItemRemoved;
            Doc.ActiveFeatureChanged += Doc_ActiveFeatureChanged;

            // The marker starts after whatever features the document already holds. It raises
            // EndOfPartChanged only if that count is nonzero, because the field starts at 0.
            EndOfPartIndex = Features.Count;

            // Slot 0, the initial state every computation starts from.
            m_States = new List<ModelState>() { new ModelState(this) };
            CurrentState = m_States.First();

            BrepBodyDisplayInfo = new EntityDisplayInfo() { Color = viewport.Settings.CADSettings.BRepColor };
            MeshBodyDisplayInfo = new EntityDisplayInfo() { Color = viewport.Settings.CADSettings.MeshColor };
            PointCloudBodyDisplayInfo = new EntityDisplayInfo() { LineWeight = viewport.Settings.CADSettings.PointCloudWeight };

            if (createOriginFolder)
            {
                CreateOriginFolder();
            }
        }

        public DocumentModel Viewport { get; private set; }
        public DocumentWrapper Doc { get; private set; }
        public FeatureCollection<AFeature> Features { get { return Doc?.Features; } }
        public ModelSketchCollection Sketches { get; }
        public ModelSketch3DCollection Sketches3D { get; }
        public ModelBodyCollection Bodies { get; }

        public event EventHandler CurrentStateChanged;
        public event EventHandler EndOfPartChanged;

        /// <summary>
        /// The event fires only when the value really changes. Setting the same index again is
        /// silent.
        /// </summary>
        public int EndOfPartIndex
        {
            get { return m_EndOfPartIndex; }
            set
            {
                if (m_EndOfPartIndex == value)
                {
                    return;
                }
                m_EndOfPartIndex = value;
                EndOfPartChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public ModelState CurrentState
        {
            get { return m_CurrentState; }
            private set
            {
                // The entities are synced before the event is raised, so listeners see the
                // viewport already showing the new state.
                m_CurrentState = value;
                UpdateEntitiesFromState();
                CurrentStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Feature created by default on model creation.
        /// </summary>
        public WorkPointFeature OriginPoint { get; private set; }
        /// <summary>
        /// Default work axis features always available.
        /// </summary>
        public WorkAxisFeature XAxis { get; private set; }
        public WorkAxisFeature YAxis { get; private set; }
        public WorkAxisFeature ZAxis { get; private set; }
        /// <summary>
        /// Default work plane features always available.
        /// </summary>
        public WorkPlaneFeature XYPlane { get; private set; }
        public WorkPlaneFeature XZPlane { get; private set; }
        public WorkPlaneFeature YZPlane { get; private set; }

        public EntityDisplayInfo BrepBodyDisplayInfo { get; set; }
        public EntityDisplayInfo MeshBodyDisplayInfo { get; set; }
        public EntityDisplayInfo PointCloudBodyDisplayInfo { get; set; }

        /// <summary>
        /// Add feature. Should be performed on main thread.
        /// </summary>
        public void AddFeature(AFeature f)
        {
            if (EndOfPartIndex >= 0)
            {
                Features.InsertAt(f, EndOfPartIndex);
            }
            else
            {
                Features.Add(f);
            }
        }

        /// <summary>
        /// Picks the target index: the marker, or the feature count when there is none. An active
        /// feature overrides it: the state before that feature, or the state after it for a 2D or
        /// 3D sketch, so the sketch's own result is included. Example: an active sketch at index 3
        /// gives 4, so features 0 through 3 are computed.
        /// </summary>
        public void Update(bool waitForCompletion = false)
        {
            int idx = EndOfPartIndex;
            if (idx < 0)
            {
                idx = Features.Count;
            }
            if (Doc.ActiveFeature != null)
            {
                
                idx = Features.IndexOf(Doc.ActiveFeature);
                if (Doc.ActiveFeature is Sketch || Doc.ActiveFeature is Sketch3D)
                {
                    idx++;
                }                
            }            
            SetToStateBefore(idx, waitForCompletion);
        }
        public void SetToStateBefore(AFeature f, bool waitForCompletion)
        {
            SetToStateBefore(Features.IndexOf(f), waitForCompletion);
        }
        public void SetToStateAfter(AFeature f, bool waitForCompletion)
        {
            SetToStateAfter(Features.IndexOf(f), waitForCompletion);
        }
        /// <summary>
        /// The state after feature idx is the state before idx + 1.
        /// </summary>
        public void SetToStateAfter(int idx, bool waitForCompletion)
        {
            SetToStateBefore(idx + 1, waitForCompletion);
        }

        /// <summary>
        /// Computes all features from tree root up to, but not including feature at given index.
        /// </summary>
        public void SetToStateBefore(int fIdx, bool waitForCompletion)
        {
            ComputeState(fIdx, waitForCompletion);
            if (waitForCompletion)
            {
                CurrentState = GetState(fIdx);
            }
        }

        /// <summary>
        /// When waiting, the thread is told not to post, and this method polls every 50 ms until
        /// the target slot is filled or the thread has cleared m_ComputeThread on exit. The
        /// exception covers a thread that ended without filling the slot, for example because an
        /// earlier feature failed and left later slots null.
        /// </summary>
        public void ComputeState(int fIdx, bool waitForCompletion)
        {
            StartComputeThread(fIdx, !waitForCompletion);
            if (!waitForCompletion)
            {
                return;
            }
            // Clamped the same way the thread clamps its index, so the slot being waited for is
            // one the thread actually fills.
            fIdx = Math.Min(fIdx, Features.Count);
            while (GetState(fIdx) == null && m_ComputeThread != null)
            {
                Thread.Sleep(50);
            }

            if (GetState(fIdx) == null)
            {
                throw new Exception("State cannot be computed.");
            }
        }

        /// <summary>
        /// Removing the feature from its parent raises the removal events, which unhook handlers
        /// and clear states, before the feature is disposed.
        /// </summary>
        public void DeleteFeature(AFeature f)
        {
            f.Parent.Features.Remove(f);
            f.Dispose();
        }

        /// <summary>
        /// Stops any previous computation so that at most one thread at a time walks and writes
        /// m_States.
        /// </summary>
        private void AbortComputeThread()
        {
            m_ComputeThread?.Abort();
            m_ComputeThread = null;
        }
        /// <summary>
        /// The index and the post flag travel to the thread as one boxed tuple, unpacked in
        /// ComputeThreadMain.
        /// </summary>
        private void StartComputeThread(int fIdx, bool updateModelState)
        {
            AbortComputeThread();
            m_ComputeThread = new Thread(new ParameterizedThreadStart(ComputeThreadMain))
            {
                Name = $"Model update thread {m_ThreadIdx}"
            };
            m_ComputeThread.Start((fIdx, updateModelState));
        }
        /// <summary>
        /// Works in three passes. The first pass reuses cached slots and computes only missing
        /// ones, stopping at the first failure with i at the failing feature. The second pass nulls
        /// every slot from there to the target so stale states are not shown. The third pass picks
        /// the last non-null slot up to the target, or slot 0. Example: target 4 and feature 2
        /// fails. Slots 1 and 2 are kept, slots 3 and 4 become null, and slot 2 is shown.
        /// </summary>
        private void ComputeThreadMain(object args)
        {
            // Taken on the thread itself. Each newer thread raises the counter past this value,
            // which invalidates this thread's posted update.
            int threadIdx = ++m_ThreadIdx;
            (int fIdx, bool updateModelState) = ((int, bool))args;
            // Slots beyond the last feature cannot be computed, so larger targets are capped at
            // the feature count.
            fIdx = Math.Min(fIdx, Features.Count);
            try
            {
                // Make sure all body-feature links are set.
                UpdateBodyFeatureLinks();
                // Go ahead and compute the next state.
                int i = 0;
                for (; i < fIdx; i++)
                {
                    ModelState computedState = GetState(i);
                    ModelState nextState = GetState(i + 1);
                    if (nextState == null)
                    {
                        nextState = ComputeFeature(Features[i], computedState);
                        SetState(i + 1, nextState);
                        if (nextState == null)
                        {
                            break;
                        }
                    }
                }
                for (; i < fIdx; i++)
                {
                    SetState(i + 1, null);
                }
                ModelState toShow = m_States[0];
                for (i = 0; i < fIdx; i++)
                {
                    ModelState nextState = GetState(i + 1);
                    if (nextState != null)
                    {
                        toShow = nextState;
                    }
                }
                // CurrentState and the viewport are touched only on the UI context. The posted
                // callback compares generations so an older thread cannot overwrite a newer
                // result.
                if (updateModelState)
                {
                    Viewport.UIContext.Post((object d) =>
                    {
                        if (threadIdx != m_ThreadIdx)
                        {
                            return;
                        }
                        CurrentState = toShow;
                        Viewport.Invalidate();
                    }, null);
                }
            }
            catch { }
            finally
            {
                // Clears the field only if it still refers to this thread. A thread started
                // meanwhile by StartComputeThread keeps its reference.
                Interlocked.CompareExchange(ref m_ComputeThread, null, Thread.CurrentThread);
            }
        }
        /// <summary>
        /// Returns the state after f, or null on failure, and null stops the chain in
        /// ComputeThreadMain. A disabled feature passes on a new state built from its input and
        /// skips its children. Otherwise, children run first in order, each child's output feeding
        /// the next. For a state operator, the last child output goes to Compute unless the
        /// operator handles its children itself. Any other feature is computed on itself, and a new
        /// state built from its input is passed on.
        /// </summary>
        private ModelState ComputeFeature(AFeature f, ModelState prevState)
        {
            ModelState newState = null;
            if (!f.Enabled)
            {
                // feature not enabled, copy input state to next state
                return new ModelState(prevState);
            }

            // Compute feature's child features first ...
            IModelStateOperator mso = f as IModelStateOperator;         
            // Operators that compute their own children get the unmodified input state.
            if (mso != null)
            {
                if (!mso.SelfComputesChildren && f.Features.Count > 0)
                {
                    foreach (AFeature cf in f.Features)
                    {
                        newState = ComputeFeature(cf, prevState);
                        prevState = newState;
                        if (newState == null)
                        {
                            break;
                        }
                    }
                    // A null prevState here means a child returned null and the loop stopped. The
                    // parent is marked as failed without running its own Compute.
                    if (prevState == null)
                    {
                        f.Status.Status = FeatureStatusEnum.Error;
                        f.Status.Message = "Error in child feature computation";
                        return null;
                    }
                }
                // Pass the previous model state and have feature operate on it.
                // The result is actually a new state, which becomes the predecessor to the 
                // features that follow.
                newState = mso.Compute(prevState);
            }
            else
            {
                if (f.Features.Count > 0)
                {
                    foreach (AFeature cf in f.Features)
                    {
                        newState = ComputeFeature(cf, prevState);
                        prevState = newState;
                        if (newState == null)
                        {
                            break;
                        }
                    }
                }
                if (prevState == null)
                {
                    f.Status.Status = FeatureStatusEnum.Error;
                    f.Status.Message = "Error in child feature computation";
                    return null;
                }
                // A plain feature does not produce a state of its own. The next feature gets a new
                // state built from the input, and the feature's own Compute result lives in the
                // feature.
                newState = new ModelState(prevState);
                try
                {
                    f.Compute();
                    f.Status.Status = FeatureStatusEnum.OK;
                }
                catch (Exception ex)
                {
                    f.Status.Status = FeatureStatusEnum.Error;
                    f.Status.Message = ex.Message;
                    f.Status.Exception = ex;
                    return null;
                }
            }
            // Only OK and Warning let computation continue. This also catches an operator that set
            // an error status on itself without throwing.
            if (f.Status.Status != FeatureStatusEnum.OK && f.Status.Status != FeatureStatusEnum.Warning)
            {
                return null;
            }
            return newState;
        }

        /// <summary>
        /// Update model entities by removing any not in this model, and adding any missing ones.
        /// </summary>
        private void UpdateEntitiesFromState()
        {
            if (Viewport == null || Doc.ActiveFeature is Sketch)
            {
                // No need to do anything while sketch is active
                return;
            }

            // Takes every model entity out first. The final AddRange adds the whole list back,
            // which avoids adding duplicates.
            Viewport.Entities.RemoveAll(e => m_ModelEntities.Contains(e));
            
           
            List<Entity> stateEntities = CurrentState.GetEntities(this);
            for (int i = m_ModelEntities.Count - 1; i >= 0; i--)
            {
                if (!stateEntities.Contains(m_ModelEntities[i]))
                {
                    m_ModelEntities.RemoveAt(i);
                }
            }
            List<Entity> toRegen = new List<Entity>();
            foreach (Entity ent in stateEntities)
            {
                if (!m_ModelEntities.Contains(ent))
                {
                    m_ModelEntities.Add(ent);
                    toRegen.Add(ent);
                }
            }
            if (Viewport.Settings.DisplaySettings.RegenAfterLoad)
            {
                // Regeneration of the new entities runs in parallel. Kept entities are not
                // regenerated.
                toRegen.AsParallel().ForAll(ent => ent.Regen(Viewport.Settings.DisplaySettings.VisualRefinementTolerance));
            }                
            Viewport.Entities.AddRange(m_ModelEntities);            
        }
        /// <summary>
        /// With an element, the entity list comes from the stored list string resolved through the
        /// context, and the marker defaults to -1. Without one, the data is older: every B-rep,
        /// mesh and sketch entity in the context is taken, and there is no marker. Bodies are then
        /// swapped one at a time so the body handlers update every cached state.
        /// </summary>
        internal void ReadModelData(XElement elmt, List<Body> bodies, CADModelSerializationContext ctx)
        {
            if (elmt != null)
            {
                XElement entElmt = elmt.Element("ModelEntities");
                if (entElmt != null)
                {
                    m_ModelEntities = ctx.Entities.GetEntitiesForList(entElmt.Value).ToList();
                }
                EndOfPartIndex = elmt.IntAttribute("EOP", -1);
            }
            else
            {
                // Backwards compatibility
                List<Entity> allEnts = ctx.Entities.AllEntities();  
                m_ModelEntities = new List<Entity>();
                m_ModelEntities.AddRange(allEnts.OfType<Brep>());
                m_ModelEntities.AddRange(allEnts.OfType<Mesh>());               
                m_ModelEntities.AddRange(allEnts.OfType<SketchEntity>());
                EndOfPartIndex = -1;
            }

            // Removes through the collection rather than clearing it, so ItemRemoved fires for
            // each body and Bodies_ItemRemoved strips it from the states.
            while (Bodies.Count > 0)
            {
                Bodies.Remove(Bodies[0]);
            }
            foreach (Body b in bodies)
            {
                Bodies.Add(b);
            }
        }
        /// <summary>
        /// Writes the same "ModelEntities" element and "EOP" attribute that ReadModelData reads
        /// back.
        /// </summary>
        internal XElement GetModelData(string elmtName, CADModelSerializationContext ctx)
        {
            XElement elmt = new XElement(elmtName);
            elmt.Add(new XElement("ModelEntities",
                    ctx.Entities.GetListString(m_ModelEntities)));
            elmt.SetAttributeValue("EOP", EndOfPartIndex);
            return elmt;
        }

        #region Feature events
        /// <summary>
        /// When the active feature stops being a sketch, any sketch still open is closed keeping
        /// its changes, and errors from that are ignored. When a different sketch becomes active
        /// while another is open, the user chooses whether to keep the open sketch's changes before
        /// the new sketch enters edit mode.
        /// </summary>
        private void Doc_ActiveFeatureChanged(object sender, EventArgs e)
        {
            if (Viewport == null)
            {
                return;
            }
            if (!(Doc.ActiveFeature is Sketch) && Viewport.CurrentSketch != null)
            {
                try
                {
                    Viewport.CurrentSketch.Exit(true);
                }
                catch
                {
                    // ignore
                }
            }
            if (Doc.ActiveFeature is Sketch sk)
            {
                if (Viewport.CurrentSketch != sk.SketchEntity)
                {
                    if (Viewport.CurrentSketch != null)
                    {
                        DialogResult res = XtraMessageBox.Show("Another sketch is already active. Keep changes?", "Info", MessageBoxButtons.YesNo);
                        if (res == DialogResult.Yes)
                        {
                            Viewport.CurrentSketch.Exit(true);
                        }
                        else if (res == DialogResult.No)
                        {
                            Viewport.CurrentSketch.Exit(false);
                        }
                    }
                    sk.SketchEntity.Edit(Viewport);
                }
            }
        }
        /// <summary>
        /// The old features are no longer in the collection, so the position used to clear states
        /// is the lowest index of the new ones. Removal runs before adding so bodies and sketches
        /// of the old features are released first.
        /// </summary>
        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            HandleFeaturesRemoved(e.OldFeatures, e.NewFeatures.Min(f => Features.IndexOf(f)), e.Parent == Doc);
            HandleFeaturesAdded(e.NewFeatures, e.Parent == Doc);
        }
        /// <summary>
        /// Each removed feature is handled with the index it had before removal, which sets the
        /// marker shift and the state reset.
        /// </summary>
        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {            
            for (int i = 0; i < e.Features.Count; i++)
            {
                HandleFeatureRemoved(e.Features[i], e.Indices[i], e.Parent == Doc);
            }
        }

        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            HandleFeaturesAdded(e.Features, e.Parent == Doc);
        }
        #endregion

        #region Model state updates
        /// <summary>
        /// The body change is applied to every cached state, skipping null slots, so cached states
        /// stay consistent without recomputation.
        /// </summary>
        private void Bodies_ItemRemoved(object sender, ModelItemCollectionChangedEventArgs<Body> e)
        {
            foreach (ModelState ms in m_States)
            {
                ms?.RemoveBody(e.Item);
            }            
        }

        private void Bodies_ItemAdded(object sender, ModelItemCollectionChangedEventArgs<Body> e)
        {
            foreach (ModelState ms in m_States)
            {
                ms?.AddBody(e.Item);
            }
        }

        /// <summary>
        /// A status that leaves OK at a root feature invalidates every later state. Features not
        /// found at root, index -1, are ignored.
        /// </summary>
        private void AFeature_StatusChanged(object sender, StatusEventArgs e)
        {
            if (m_UpdatingFeatureState)
            {
                return;
            }
            if (e.Feature.Status.Status != FeatureStatusEnum.OK)
            {
                int idx = Features.IndexOf(e.Feature);
                if (idx == -1)
                {
                    return;
                }
                ResetFeatureStatesAfter(idx);
            }
        }

        /// <summary>
        /// Turning a feature on or off changes what every later feature receives, so states from
        /// its position onward are cleared.
        /// </summary>
        private void AFeature_EnabledChanged(object sender, EventArgs e)
        {
            if (m_UpdatingFeatureState)
            {
                return;
            }
            if (!(sender is AFeature f))
            {
                return;
            }
            int idx = Features.IndexOf(f);
            if (idx == -1)
            {
                return;
            }
            ResetFeatureStatesAfter(idx);
        }

        /// <summary>
        /// Slots up to and including fIdx are kept, because they are the state before fIdx. Slots
        /// fIdx + 1 onward are cleared, OK features become OutOfDate, and the list is trimmed to
        /// feature count plus one. Example: 5 features and fIdx 2 keeps slots 0 to 2, clears 3 to
        /// 5, and trims an 8-slot list to 6.
        /// </summary>
        private void ResetFeatureStatesAfter(int fIdx)
        {
            m_UpdatingFeatureState = true;
            try
            {
                for (int i = fIdx; i < Features.Count; i++)
                {
                    AFeature f = Features[i];
                    if (f.Status.Status == FeatureStatusEnum.OK)
                    {
                        f.Status.Status = FeatureStatusEnum.OutOfDate;
                    }
                    ClearState(i + 1);
                }
                while (m_States.Count > Features.Count + 1)
                {
                    m_States.RemoveAt(m_States.Count - 1);
                }
            }
            finally
            {
                m_UpdatingFeatureState = false;
            }
        }
        #endregion

        #region State collection
        /// <summary>
        /// Never grows the list. A slot past the end already reads as null.
        /// </summary>
        private void ClearState(int idx)
        {
            if (m_States.Count > idx)
            {
                m_States[idx] = null;
            }
        }
        /// <summary>
        /// Pads with nulls up to idx, so a later slot can be filled before the slots in between
        /// exist.
        /// </summary>
        private void SetState(int idx, ModelState ms)
        {
            while (m_States.Count <= idx)
            {
                m_States.Add(null);
            }
            m_States[idx] = ms;
        }
        /// <summary>
        /// An index past the end yields null, so callers treat "not computed" and "out of range"
        /// the same way.
        /// </summary>
        private ModelState GetState(int idx)
        {
            if (m_States.Count > idx)
            {
                return m_States[idx];
            }
            return null;
        }
        #endregion

        #region Feature collection change handling
        /// <summary>
        /// Paired with UnregisterFeatureEvents. The add handlers call this, and the remove handlers
        /// call the other, once per feature.
        /// </summary>
        private void RegisterFeatureEvents(AFeature f)
        {
            f.Status.StatusChanged += AFeature_StatusChanged;
            f.EnabledChanged += AFeature_EnabledChanged;
        }

        private void UnregisterFeatureEvents(AFeature f)
        {
            f.Status.StatusChanged -= AFeature_StatusChanged;
            f.EnabledChanged -= AFeature_EnabledChanged;
        }

        /// <summary>
        /// Children are walked with root false. They get handlers, body links and sketch
        /// registration, but no marker shift and no reset. At root, the marker field is moved up
        /// when a feature lands at or before it. The reset starts at the smallest root index among
        /// the added features, with the flattened tree's last index as the starting upper bound.
        /// Example: added at root indices 3 and 5, so the reset starts at 3.
        /// </summary>
        private void HandleFeaturesAdded(IEnumerable<AFeature> features, bool root = true)
        {
            // Removing causes add and remove events, so only handle on root to avoid mismatch            
            List<AFeature> flatTree = root ? Features.RecursiveFeaturesInOrder : null;
            int minIdx = root ? flatTree.Count - 1 : -1;

            foreach (AFeature f in features)
            {
                RegisterFeatureEvents(f);
                if (f is AModelFeature af)
                {
                    UpdateBodyFeatureLinks();
                }
                else if (f is Sketch s)
                {
                    Sketches.Add(s);
                }
                else if (f is Sketch3D s3)
                {
                    Sketches3D.Add(s3);
                }
                if (root)
                {
                    if (Features.IndexOf(f) <= EndOfPartIndex)
                    {
                        m_EndOfPartIndex++;
                    }
                    minIdx = Math.Min(minIdx, Features.IndexOf(f));
                }
                HandleFeaturesAdded(f.Features, false);
            }
            if (root)
            {
                ResetFeatureStatesAfter(minIdx);
            }
        }
        /// <summary>
        /// The single-feature form of the adder. Here the reset index is f's position in the
        /// flattened tree rather than at root.
        /// </summary>
        private void HandleFeatureAdded(AFeature f, bool root = true)
        {
            RegisterFeatureEvents(f);
            if (f is AModelFeature af)
            {
                UpdateBodyFeatureLinks();                
            }
            else if (f is Sketch s)
            {
                Sketches.Add(s);
            }
            else if (f is Sketch3D s3)
            {
                Sketches3D.Add(s3);
            }
            HandleFeaturesAdded(f.Features, false);
            if (root)
            {
                if (Features.IndexOf(f) <= EndOfPartIndex)
                {
                    m_EndOfPartIndex++;
                }
                ResetFeatureStatesAfter(Features.RecursiveFeaturesInOrder.IndexOf(f));
            }
        }

        /// <summary>
        /// Bodies created by a removed model feature are removed, looping backward so removals do
        /// not skip entries. Body links are refreshed once after the loop. At root, each feature
        /// moves the marker down when idx is before it. Children recurse with root false and index
        /// -1, so they neither move the marker nor reset states.
        /// </summary>
        private void HandleFeaturesRemoved(IEnumerable<AFeature> features, int idx, bool root = true)
        {            
            bool addModFeat = false;
            foreach (AFeature f in features)
            {               
                if (f is AModelFeature mf)
                {
                    // Setting the body for undo/redo freaks out about the command register count
                    // so we'll do it ourselves
                    for (int i = Bodies.Count - 1; i >= 0; i--)
                    {
                        if (Bodies[i].CreatedBy == mf)
                        {
                            Bodies.Remove(Bodies[i]);
                        }
                    }
                    addModFeat = true;
                }
                else if (f is Sketch s)
                {
                    Sketches.Remove(s);
                }
                else if (f is Sketch3D s3)
                {
                    Sketches3D.Remove(s3);
                }
                if (root)
                {
                    // Removing a feature before the marker moves it up by one; the event is
                    // not raised, the same as when adding.
                    if (idx < EndOfPartIndex)
                    {
                        m_EndOfPartIndex--;
                    }
                }
                UnregisterFeatureEvents(f);
                HandleFeaturesRemoved(f.Features, -1, false);
            }
            if (addModFeat)
            {
                UpdateBodyFeatureLinks();
            }
            if (root)
            {
                ResetFeatureStatesAfter(idx);
            }
        }
        /// <summary>
        /// Used per feature by the FeaturesRemoved handler. Unlike the plural form, it refreshes
        /// body links right after removing the feature's bodies.
        /// </summary>
        private void HandleFeatureRemoved(AFeature f, int idx, bool root = true)
        {
            if (f is AModelFeature mf)
            {
                for (int i = Bodies.Count - 1; i >= 0; i--)
                {
                    if (Bodies[i].CreatedBy == mf)
                    {
                        Bodies.Remove(Bodies[i]);
                    }
                }
                UpdateBodyFeatureLinks();
            }
            else if (f is Sketch s)
            {
                Sketches.Remove(s);
            }
            else if (f is Sketch3D s3)
            {
                Sketches3D.Remove(s3);
            }
            if (root)
            {
                if (idx < EndOfPartIndex)
                {
                    m_EndOfPartIndex--;
                }
            }
            UnregisterFeatureEvents(f);
            HandleFeaturesRemoved(f.Features, -1, false);
            if (root)
            {
                ResetFeatureStatesAfter(idx);
            }
        }
        /// <summary>
        /// Update the features affecting each body and body creator.
        /// </summary>
        private void UpdateBodyFeatureLinks()
        {
            foreach (Body b in Bodies)
            {
                var modFeatsInTree = Features.RecursiveFeaturesInOrder.OfType<AModelFeature>().Where(mf => mf.TargetBody == b);
                List<AModelFeature> affecting = new List<AModelFeature>();
                if (b.CreatedBy != null)
                {
                    affecting.Add(b.CreatedBy);
                }
                affecting.AddRange(modFeatsInTree);
                for (int i = 0; i < affecting.Count; i++)
                {
                    if (i < b.AffectedBy.Count)
                    {
                        if (b.AffectedBy[i] != affecting[i])
                        {
                            b.AffectedBy[i] = affecting[i];
                        }
                    }
                    else
                    {
                        b.AffectedBy.Add(affecting[i]);
                    }
                }
                for (int i = b.AffectedBy.Count - 1; i >= affecting.Count; i--)
                {
                    b.AffectedBy.RemoveAt(i);
                }
            }

            Log.Debug("New Model state:");
            foreach (Body b in Bodies)
            {
                b.DebugPrint();
            }
        }
        #endregion

        #region Entity interface
        /// <summary>
        /// Bodies and their entities are matched by shared ID. A null argument returns null.
        /// </summary>
        public Body GetBody(MeshWithIDs mesh)
        {
            if (mesh == null)
            {
                return null;
            }
            return Bodies.FirstOrDefault(b => b.ID == mesh.ID);
        }
        public Body GetBody(BrepWithIDs brep)
        {
            if (brep == null)
            {
                return null;
            }
            return Bodies.FirstOrDefault(b => b.ID == brep.ID);
       }
        public Body GetBody(PointCloudWithIDs pc)
        {
            if (pc == null)
            {
                return null;
            }
            return Bodies.FirstOrDefault(b => b.ID == pc.ID);
        }
        /// <summary>
        /// Dispatches on the selected item's entity type. Any other type returns null.
        /// </summary>
        public Body GetBody(SelectedItem item)
        {
            if (item.Item is BrepWithIDs brep)
            {
                return Bodies.FirstOrDefault(b => b.ID == brep.ID);
            }
            else if (item.Item is MeshWithIDs mesh)
            {
                return Bodies.FirstOrDefault(b => b.ID == mesh.ID);
            }
            else if (item.Item is PointCloudWithIDs pc)
            {
                return Bodies.FirstOrDefault(b => b.ID == pc.ID);
            }
            return null;
        }
        /// <summary>
        /// Searches only the entities currently shown, so a body absent from the current state
        /// returns null.
        /// </summary>
        public Entity GetEntity(Body body)
        {
            return m_ModelEntities.OfType<IHaveID>().FirstOrDefault(m => m.ID == body.ID) as Entity;
        }
        /// <summary>
        /// Returns null unless the body's type matches the entity type asked for, so a mismatched
        /// call does not search.
        /// </summary>
        public MeshWithIDs GetMesh(Body body)
        {
            if (body == null || body.BodyType != BodyTypes.Mesh)
            {
                return null;
            }
            return m_ModelEntities.OfType<MeshWithIDs>().FirstOrDefault(m => m.ID == body.ID);
        }
        public BrepWithIDs GetBrep(Body body)
        {
            if (body == null || body.BodyType != BodyTypes.Brep)
            {
                return null;
            }
            return m_ModelEntities.OfType<BrepWithIDs>().FirstOrDefault(b => b.ID == body.ID);
        }
        public PointCloudWithIDs GetPointCloud(Body body)
        {
            if (body == null || body.BodyType != BodyTypes.PointCloud)
            {
                return null;
            }
            return m_ModelEntities.OfType<PointCloudWithIDs>().FirstOrDefault(b => b.ID == body.ID);
        }
        /// <summary>
        /// Matches the sketch whose own entity is the selected item.
        /// </summary>
        public Sketch GetSketch(SelectedItem si)
        {
            return Sketches.FirstOrDefault(s => s.SketchEntity == si.Item);
        }
        /// <summary>
        /// A 3D sketch is matched by any entity it owns, so selecting any of its pieces finds it.
        /// </summary>
        public Sketch3D GetSketch3D(SelectedItem si)
        {
            return Sketches3D.FirstOrDefault(s => s.Entities.OwnedEntities.Contains(si.Item));
        }
        #endregion

        #region Setup
        /// <summary>
        /// Builds the hidden system features: an origin at (0, 0, 0), three axes through it along
        /// the unit vectors, and three planes, each spanned by two of those directions. All of them
        /// refer to OriginPoint rather than a fixed point. They are added to the folder before the
        /// folder enters the document, so the document's add handler reaches them by recursing into
        /// the folder.
        /// </summary>
        private void CreateOriginFolder()
        {
            Folder root = new Folder("Root", Doc);

            OriginPoint = new WorkPointFeature("Origin", this, new WorkPointDefinition()
            {
                Point = new FixedPointComponent(0, 0, 0)
            });
            OriginPoint.IsSystemFeature = true;
            OriginPoint.Visible = false;
            root.Features.Add(OriginPoint);

            XAxis = new WorkAxisFeature("X-Axis", this, new WorkAxisDefinition()
            {
                Axis = new AxisByPointAndDirComponent()
                {
                    Root = new PointWorkPointComponent(OriginPoint),
                    Dir = new FixedDirectionComponent(new Vector3D(1, 0, 0))
                }
            });
            XAxis.IsSystemFeature = true;
            XAxis.Visible = false;
            root.Features.Add(XAxis);

            YAxis = new WorkAxisFeature("Y-Axis", this, new WorkAxisDefinition()
            {
                Axis = new AxisByPointAndDirComponent()
                {
                    Root = new PointWorkPointComponent(OriginPoint),
                    Dir = new FixedDirectionComponent(new Vector3D(0, 1, 0))
                }
            });
            YAxis.IsSystemFeature = true;
            YAxis.Visible = false;
            root.Features.Add(YAxis);

            ZAxis = new WorkAxisFeature("Z-Axis", this, new WorkAxisDefinition()
            {
                Axis = new AxisByPointAndDirComponent()
                {
                    Root = new PointWorkPointComponent(OriginPoint),
                    Dir = new FixedDirectionComponent(new Vector3D(0, 0, 1))
                }
            });
            ZAxis.IsSystemFeature = true;
            ZAxis.Visible = false;
            root.Features.Add(ZAxis);

            XYPlane = new WorkPlaneFeature("XY-Plane", this, new WorkPlaneDefinition()
            {
                Plane = new PlaneByPointAndAxesComponent()
                {
                    Root = new PointWorkPointComponent(OriginPoint),
                    XAxis = new FixedDirectionComponent(new Vector3D(1, 0, 0)),
                    YAxis = new FixedDirectionComponent(new Vector3D(0, 1, 0))
                }
            });
            XYPlane.IsSystemFeature = true;
            XYPlane.Visible = false;
            root.Features.Add(XYPlane);

            // This plane's own X and Y directions are the model's X and Z unit vectors.
            XZPlane = new WorkPlaneFeature("XZ-Plane", this, new WorkPlaneDefinition()
            {
                Plane = new PlaneByPointAndAxesComponent()
                {
                    Root = new PointWorkPointComponent(OriginPoint),
                    XAxis = new FixedDirectionComponent(new Vector3D(1, 0, 0)),
                    YAxis = new FixedDirectionComponent(new Vector3D(0, 0, 1))
                }
            });
            XZPlane.IsSystemFeature = true;
            XZPlane.Visible = false;
            root.Features.Add(XZPlane);

            YZPlane = new WorkPlaneFeature("YZ-Plane", this, new WorkPlaneDefinition()
            {
                Plane = new PlaneByPointAndAxesComponent()
                {
                    Root = new PointWorkPointComponent(OriginPoint),
                    XAxis = new FixedDirectionComponent(new Vector3D(0, 1, 0)),
                    YAxis = new FixedDirectionComponent(new Vector3D(0, 0, 1))
                }
            });
            YZPlane.IsSystemFeature = true;
            YZPlane.Visible = false;
            root.Features.Add(YZPlane);

            Doc.Features.Add(root);
            // With an empty document, the marker was 0 at construction and adding the folder at
            // index 0 moved it to 1. This call therefore computes through the folder and waits
            // until CurrentState is assigned.
            Update(true);
        }
        #endregion
    }
}
