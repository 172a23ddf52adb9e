/*
 * Defines the event-argument types for adding, removing and replacing features, and the abstract
 * base for features that form a tree under a document. Each feature owns an entity collection and
 * a child FeatureCollection. When children are added, removed or replaced, their entity
 * collections are inserted into or removed from this feature's collection, their Parent is
 * reassigned, and an out-of-date child marks this feature out of date. A feature whose entity
 * collection is transformable keeps its own local frame, composed onto the nearest transformable
 * ancestor. Other features report that ancestor's global frame, or their own frame when there is
 * none. Features are built fresh from a name and document, or rebuilt from the XML that
 * CreateXElement writes, and their Dirty flag follows changes on their input features.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using Block = devDept.Eyeshot.Block;
using System;
using System.Windows;
namespace MiteVex.LaserTools.Core.Features
{
    
    
    /// <summary>
    /// Carries the features touched by a collection change together with their positions in the
    /// parent; an index of -1 is passed by NotifyAnyFeatureChanged when the feature has no parent.
    /// </summary>
    public class FeatureEventArgs : EventArgs
    {
        public FeatureEventArgs(IFeatureParent parent, AFeature f, int index)
        {
            Features = new List<AFeature>{f};
            Indices = new List<int>{index};
            Parent = parent;
        }
        /// <summary>
        /// Both sequences are materialised with ToList, so a null sequence throws
        /// ArgumentNullException and later changes to the passed sequences do not reach these
        /// lists.
        /// </summary>
        public FeatureEventArgs(IFeatureParent parent, IEnumerable<AFeature> features, IEnumerable<int> indices)
        {
            Features = features.ToList();
            Indices = indices.ToList();
            Parent = parent;
        }

        public List<AFeature> Features { get; }
        public List<int> Indices { get; }
        public IFeatureParent Parent { get; }
    }
    /// <summary>
    /// Pairs the features taken out with those put in; Children_FeaturesReplaced detaches every old
    /// feature before attaching the new ones. Both sides must be non-null, but the parent may be
    /// null.
    /// </summary>
    public class FeatureReplacedEventArgs : EventArgs
    {
        public FeatureReplacedEventArgs(IFeatureParent parent, AFeature oldF, AFeature newF)
        {
            if (oldF == null)
            { throw new ArgumentNullException("oldF"); }
            if (newF == null)
            { throw new ArgumentNullException("newF"); }
            OldFeatures = new List<AFeature>{oldF};
            NewFeatures = new List<AFeature>{newF};
            Parent = parent;
        }
        public FeatureReplacedEventArgs(IFeatureParent parent, IEnumerable<AFeature> oldF, IEnumerable<AFeature> newF)
        {
            if (oldF == null)
            { throw new ArgumentNullException("oldF"); }
            if (newF == null)
            { throw new ArgumentNullException("newF"); }
            OldFeatures = oldF.ToList();
            NewFeatures = newF.ToList();
            Parent = parent;
        }
        public List<AFeature> NewFeatures { get; }
        public List<AFeature> OldFeatures { get; }
        public IFeatureParent Parent { get; }
    }
    /// <summary>
    /// Base feature: a node in the feature tree that is also an IFeatureParent for its own
    /// children, with frame handling, visibility and enabled state, and active, dirty and status
    /// tracking. Derived classes supply Compute and may extend serialization through
    /// CreateXElement.
    /// </summary>
    public abstract class AFeature : ANamedObject, IFeatureParent, ITransformable, IGlobalFrameProvider, IHaveDirtyFlag,IHaveActiveFlag, IDisposable, ICommandResult
    {      
        
        /// <summary>
        /// Backing field for Parent; the name constructor sets it straight to the document,
        /// bypassing the setter, so no transformable-parent lookup or ParentChanged happens there.
        /// </summary>
        private IFeatureParent m_Parent;
        
        private bool m_Disposed;
        /// <summary>
        /// Nearest ancestor feature with Transformable true, found by UpdateTransformableParent;
        /// null when the walk reaches a non-feature parent or null first.
        /// </summary>
        protected AFeature m_TransformableParent;
        protected bool m_Visible;
        protected Frame m_LocalFrame;
        /// <summary>
        /// Cached global frame; null means stale, and a transformable feature rebuilds it on the
        /// next GlobalFrame read through UpdateGlobalFrame.
        /// </summary>
        protected Frame m_GlobalFrame;
        /// <summary>
        /// Name of the attribute a feature built on a root point stores that root's ID under.
        /// </summary>
        public const string RootID = "RootID";
        public abstract void Compute();
        public string CommandTypeName {get; set;}
        public DocumentWrapper Doc {get; private set;}
        public AFeatureEntityCollection Entities {get; private set;}        
        public FeatureCollection<AFeature> Features {get; private set;}
        /// <summary>
        /// A transformable feature composes its own frame. A non-transformable one reports its
        /// transformable ancestor's frame, or its LocalFrame when it has none. Example: Doc &gt; A
        /// (transformable) &gt; B (plain) gives B.GlobalFrame == A.GlobalFrame.
        /// </summary>
        public virtual Frame GlobalFrame {
            get {
                if (Transformable)
                {
                    if (m_GlobalFrame == null)
                    {
                        UpdateGlobalFrame();
                    }
                    return m_GlobalFrame;
                }
                else if (m_TransformableParent != null)
                {
                    return m_TransformableParent.GlobalFrame;
                }
                else
                {
                    return LocalFrame;
                }
            }
            set
            {
                m_GlobalFrame = value.Copy();
                // Derives the local frame from the new global one, relative to the transformable
                // ancestor if there is one, so both frames stay consistent.
                UpdateLocalFrame();
                if (Transformable)
                {
                    this.Entities.LocalFrame = m_LocalFrame;
                }
                // Children that use this feature as their transformable parent listen to
                // FrameChanged through Parent_FrameChanged and clear their cached global frames.
                NotifyFrameChanged();
            }
        }
        /// <summary>
        /// Recomputed from GlobalFrame on every read, so it always reflects the current frame
        /// chain.
        /// </summary>
        public Transformation GlobalTransform { get { return GlobalFrame.GetTransform(); } }
        public ObservableCollection<AFeature> InputFeatures { get; }
        public bool IsSystemFeature { get; set; }
        public virtual Frame LocalFrame {
            get { return m_LocalFrame; }
            set
            {
                m_LocalFrame = value.Copy();
                // Clearing the cache makes the next GlobalFrame read recompose it from the new
                // local frame and the ancestor's current frame.
                m_GlobalFrame = null;
                if(Transformable)
                {
                    this.Entities.LocalFrame = value;
                }
                NotifyFrameChanged();
            }
        }
        public ObservableCollection<OriginSymbol> OriginSymbols {get; private set;}
        /// <summary>
        /// Forwards to the entity collection's color management; the feature holds no color state
        /// of its own.
        /// </summary>
        public Color? StatusOverrideColor
        {
            get { return this.Entities.ColorManagement.StatusOverrideColor; }
            set { this.Entities.ColorManagement.StatusOverrideColor = value; }
        }
        public IFeatureParent Parent {
            get { return m_Parent; }
            // Only the feature tree assigns this, from the child collection handlers below;
            // assigning the current parent again is a no-op and raises no events.
            internal set
            {
                IFeatureParent newParent = value;
                
                // If the parent is unchanged
                if (newParent == m_Parent) { return; }
                
                // Change parent
                m_Parent = value;
                
                // Because the parent changed the global frame changed
                // notify events need to be hooked up and unhooked correctly
                RefreshTransformableParent();
                
                // Notify Parent Changed
                NotifyParentChanged();
            }
        }
        /// <summary>
        /// Inverse of Transformable: a feature without a transformable entity collection cannot
        /// carry its own transform.
        /// </summary>
        public bool ReadOnlyTransform { get { return !Transformable; } }
        public bool Selectable { get; private set; }
        /// <summary>
        /// Fixed at construction: true when the entity collection is a transformable one, and never
        /// changed afterwards.
        /// </summary>
        public bool Transformable { get; private set; }
        
        /// <summary>
        /// Gets or sets the transparency alpha. The smaller the value the more transparent the objects will be.
        /// </summary>
        public int TransparencyAlpha
        {
            get { return this.Entities.ColorManagement.TransparencyAlpha; }
            set { this.Entities.ColorManagement.TransparencyAlpha = value; }
        }
        public bool Transparent
        {           
            get { return this.Entities.ColorManagement.Transparent; }
            set { this.Entities.ColorManagement.Transparent = value; }
        }
        /// <summary>
        /// Entity visibility and VisibleChanged are touched only on an actual change. The value is
        /// always pushed to every child, though, so setting a parent to true again re-shows a child
        /// that was hidden on its own.
        /// </summary>
        public virtual bool Visible {
            get { return m_Visible; }
            set
            {                
                if (m_Visible != value)
                {
                    m_Visible = value;
                    
                    this.Entities.SetVisibility(this, value);
                    NotifyVisibleChanged();
                }
                foreach (AFeature f in this.Features)
                {
                    f.Visible = value;
                }
            }
        }
        /// <summary>
        /// EnabledChanged and AnyEnabledChanged fire only when the value actually changes;
        /// m_Enabled starts true.
        /// </summary>
        public virtual bool Enabled {
            get { return m_Enabled; }
            set {
                if (m_Enabled != value)
                {
                    m_Enabled = value;
                    NotifyEnabledChanged();
                }
            }
        }
        protected bool m_Enabled = true;
        /// <summary>
        /// Derived classes set this in their own constructors; the base never sets it, so it stays
        /// false by default.
        /// </summary>
        public bool SupportsGrid {
            get;
            protected set;
        }
        public bool Disposed => m_Disposed;

        // Public Events for external Applications

        public static event EventHandler<EntityEventArgs> AnyEntityAdded;            
        public static event EventHandler<EntityEventArgs> AnyEntityRemoved;            
        public static event EventHandler AnyFeatureActiveChanged;        
        public static event EventHandler<FeatureEventArgs> AnyFeatureChanged;
        public static event EventHandler AnyFrameChanged;
        public static event EventHandler AnyVisibleChanged;
        public static event EventHandler AnyEnabledChanged;
        
        // Local private Events
        public event EventHandler            Changed;
        public event EventHandler<EntityEventArgs>          EntityAdded;
        public event EventHandler<EntityEventArgs>          EntityRemoved;
        public event EventHandler            FrameChanged;
        public event EventHandler EnabledChanged;
        public event EventHandler VisibleChanged;
        /// <summary>
        /// Raised from the Parent setter after the transformable parent has been recomputed and
        /// FrameChanged has fired.
        /// </summary>
        protected event EventHandler ParentChanged;

        /// <summary>
        /// Rebuilds a feature from XML. Name, ID and ParentID attributes are required: a missing
        /// one makes .Value throw, and malformed ID text makes ulong.Parse throw.
        /// </summary>
        protected AFeature(XElement elmt, FeatureSerializationContext serData, AFeatureEntityCollection coll) 
        {
            
            Dirty = new Flag(this);
            Status = new FeatureStatus(this);
            Doc = serData.Doc;
            this.Entities = coll;
            // The entity collection reads its content before Transformable is decided, so the
            // collection must already be fully loaded when this feature links its BlockRef below.
            this.Entities?.ReadXElement(elmt.Element("Entities"), serData);
            Name = elmt.Attribute("Name").Value;
            // The ID is registered right away, so features read later can find this one as their
            // parent or as an input.
            serData.Features.Add(this, ulong.Parse(elmt.Attribute("ID").Value));
            m_Visible = elmt.BoolAttribute("Visible", true);
            IsSystemFeature = elmt.BoolAttribute("IsSystemFeature", false);
            // Checks the interface here, while the name constructor tests for the
            // TransformableFeatureEntityCollection class; the cast on the next lines assumes the
            // concrete class.
            Transformable = Entities is ITransformableEntityCollection;
            if(Transformable)
            {

                m_LocalFrame = Frame.FromXElement(elmt.Element("LocalFrame"));
                ((TransformableFeatureEntityCollection)this.Entities).BlockRef.Feature = this;
            }
            else
            {
                m_LocalFrame = new Frame();
            }
            m_GlobalFrame = null;
            CommandTypeName = elmt.Attribute("CommandTypeName")?.Value;
            XAttribute activeAttrib = elmt.Attribute("Active");
            if (activeAttrib != null)
            {
                // A missing Active attribute means active, matching what CreateXElement writes for
                // a default feature.
                Active = new Flag(this, activeAttrib.AsBool());
            }
            else
            {
                Active = new Flag(this, true);
            }
            Active.Changed += this.Active_Changed;
            // Features must exist before this feature is added to a parent. The parent's
            // Children_FeaturesAdded sets Parent, which can refresh this feature's children
            // through RefreshTransformableParent.
            Features = new FeatureCollection<AFeature>(Doc, this);
            ulong i = ulong.Parse(elmt.Attribute("ParentID").Value);
            
            // A ParentID of 0 is what CreateXElement writes when the parent is not a feature. Such
            // a feature is not attached anywhere here and keeps a null parent.
            if (i != 0)
            {
                
                // Parent is a feature, add to parent
                IFeatureParent parent = serData.Features[i];
                // The lookup works only when the parent was read earlier, so parents must come
                // before their children in the XML.
                if (parent != null)
                {
                    parent.Features.Add(this);
                }
                else
                {
                    // Parent is not a feature or feature was not found, so add to doc
                    Doc.Features.Add(this);
                }
            }
            
            Features.FeaturesAdded += this.Children_FeaturesAdded;
            Features.FeaturesRemoved += this.Children_FeaturesRemoved;
            Features.FeaturesReplaced += this.Children_FeaturesReplaced;            
            InputFeatures = new ObservableCollection<AFeature>();
            XElement inputFeatures = elmt.Element("InputFeatures");
            if (inputFeatures != null)
            {
                // Input IDs may refer to any registered feature; entries that resolve to null are
                // skipped and not kept as inputs.
                List<AFeature> inputFeats = serData.Features.GetObjectsForList(inputFeatures.Value).ToList();
                foreach(AFeature inputFeat in inputFeats)
                {                    
                    if (inputFeat != null)
                    {                        
                        InputFeatures.Add(inputFeat);
                        // Events are wired directly because InputFeatures_CollectionChanged is
                        // attached only afterwards, which keeps each input from being registered
                        // twice.
                        RegisterInputFeatureEvents(inputFeat);
                    }
                }
            }            
            InputFeatures.CollectionChanged += this.InputFeatures_CollectionChanged;
            
            OriginSymbols = new ObservableCollection<OriginSymbol>();
        }
        /// <summary>
        /// Builds a new feature in the document. A null collection becomes a fixed,
        /// non-transformable one, and only a TransformableFeatureEntityCollection makes the feature
        /// transformable.
        /// </summary>
        protected AFeature(string n, DocumentWrapper doc, AFeatureEntityCollection entityColl)
          : base(n)
        {
            
            Doc = doc;
            m_Visible = true;
            m_LocalFrame = new Frame();
            m_GlobalFrame = null;
            Transformable = false;
            
            // Create Entity Collection
            if (entityColl == null)
            {
                this.Entities = new FixedFeatureEntityCollection();
            } 
            else if (entityColl is TransformableFeatureEntityCollection)
            {
                this.Entities = entityColl;
                ((TransformableFeatureEntityCollection)this.Entities).BlockRef.Feature = this;
                Transformable = true;
            }
            else
            {
                this.Entities = entityColl;
            }
            OriginSymbols = new ObservableCollection<OriginSymbol>();
            m_Parent = doc;
            
            Features = new FeatureCollection<AFeature>(doc, this);
            Features.FeaturesAdded += this.Children_FeaturesAdded;
            Features.FeaturesRemoved += this.Children_FeaturesRemoved;
            Features.FeaturesReplaced += this.Children_FeaturesReplaced;
            InputFeatures = new ObservableCollection<AFeature>();
            InputFeatures.CollectionChanged += this.InputFeatures_CollectionChanged;
            Dirty = new Flag(this);
            Active = new Flag(this, true);
            Active.Changed += this.Active_Changed;
            Status = new FeatureStatus(this);
        }
        /// <summary>
        /// Raises only the static notification; Dirty is left untouched because it tracks inputs
        /// for Compute, not this feature's own activation.
        /// </summary>
        private void Active_Changed(object sender, EventArgs e)
        {
            // Since Dirty is a flag used by each derived class's Compute method
            // and that has nothing to do with this active changed. We, instead, 
            // notify the doc that the features are out of date.
            AnyFeatureActiveChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// For each added child: its entities join this collection, then Parent is set, which
        /// refreshes its frame chain, then its status is watched. Afterwards this feature is marked
        /// out of date.
        /// </summary>
        private void Children_FeaturesAdded(object sender, FeatureEventArgs e) 
        {            
            foreach (AFeature f in e.Features)
            {
                this.Entities.InsertChildCollection(f.Entities);
                f.Parent = this;
                f.Status.StatusChanged += Children_StatusChanged;
            }
            Status.Status = FeatureStatusEnum.OutOfDate;
        }
        /// <summary>
        /// Mirrors the add handler: the status handler is detached first, and Parent = null clears
        /// the child's transformable parent before its entities leave this collection.
        /// </summary>
        private void Children_FeaturesRemoved(object sender, FeatureEventArgs e) 
        {            
            foreach (AFeature f in e.Features)
            {
                f.Status.StatusChanged -= Children_StatusChanged;
                f.Parent = null;
                this.Entities.RemoveChildCollection(f.Entities);
            }
            Status.Status = FeatureStatusEnum.OutOfDate;
        }
        /// <summary>
        /// Detaches all old features before attaching new ones, so a feature listed on both sides
        /// ends up attached with a single status handler.
        /// </summary>
        private void Children_FeaturesReplaced(object sender, FeatureReplacedEventArgs e) 
        {
            foreach(AFeature f in e.OldFeatures)
            {
                f.Status.StatusChanged -= Children_StatusChanged;
                f.Parent = null;
                this.Entities.RemoveChildCollection(f.Entities);
            }
            foreach (AFeature f in e.NewFeatures)
            {
                this.Entities.InsertChildCollection(f.Entities);
                f.Parent = this;
                f.Status.StatusChanged += Children_StatusChanged;
            }
            Status.Status = FeatureStatusEnum.OutOfDate;
        }
        /// <summary>
        /// Only a child going OutOfDate propagates up; a child that becomes OK leaves this
        /// feature's status as it is, since Compute is what clears it.
        /// </summary>
        private void Children_StatusChanged(object sender, StatusEventArgs e)
        {
            FeatureStatus stat = sender as FeatureStatus;
            if (stat != null)
            {
                if (stat.Status == FeatureStatusEnum.OutOfDate)
                {
                    Status.Status = FeatureStatusEnum.OutOfDate;
                }
            }
        }
        /// <summary>
        /// Checks direct children first, then, when recurse is set, searches depth-first; this
        /// feature itself is never matched.
        /// </summary>
        public bool Contains(AFeature f, bool recurse) 
        {            
            // Loop through Features collection 1 level deep
             if (this.Features.Contains(f)) {
                return true;
             }
            
            // Recursive Search Option
            if (recurse) {
                foreach(AFeature f1 in this.Features) {
                    if (f1.Contains(f, recurse)) {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Serializes with full entity content; CreateXElement's flag lets derived types choose
        /// otherwise.
        /// </summary>
        public virtual XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            return this.CreateXElement(ctx, true);
        }
        public void Destroy() 
        {
            // Iterates a ToList snapshot, so the loop is unaffected if a child's Destroy changes
            // this collection; descendants are destroyed before this feature's own entities.
            foreach (AFeature f in this.Features.ToList())
            {
                f.Destroy();
            }
            this.Entities.Destroy();
        }

        /// <summary>
        /// Walks up through feature parents and returns the first that is a T. The first
        /// non-feature parent, such as the document, is tested against T before the walk stops.
        /// This feature itself is not tested, and default(T) means no match.
        /// </summary>
        public T GetAncestor<T>() where T : class
        {
            IFeatureParent parent = Parent;
            while (parent != null)
            {
                T asAncestor = parent as T;
                if (asAncestor != null)
                {
                    return asAncestor;
                }
                else
                {
                    AFeature asFeature = parent as AFeature;
                    if(asFeature != null)
                    {
                        parent = asFeature.Parent;
                    }
                    else
                    {
                        return default(T);
                    }
                }
            }
            return default(T);
        }
        /// <summary>
        /// Builds the block-reference chain from the document root down to this feature, with the
        /// innermost reference on top. Example: Doc &gt; A (transformable) &gt; B &gt; C
        /// (transformable): C recurses into A, which pushes the root reference and then A's
        /// BlockRef, and C pushes its own BlockRef last.
        /// </summary>
        public Stack<BlockReference> GetReferenceStack(Stack<BlockReference> stack = null)
        {
            if (stack == null)
            {
                stack = new Stack<BlockReference>();
            }
            IFeatureParent root = Parent;
            while (root is AFeature)
            {
                root = ((AFeature)root).Parent;
            }
            // Only the top of the recursion reaches the root branch, so the root reference is
            // pushed once; a chain that does not end at Doc gets no root reference.
            if (m_TransformableParent != null)
            {
                m_TransformableParent.GetReferenceStack(stack);
            }
            else if(root == Doc)
            {
                // close loop, roots always call for Doc.RootBlock reference
                stack.Push(new BlockReference(Doc.RootBlockName));
            }
            if (Transformable)
            {
                stack.Push(((TransformableFeatureEntityCollection)Entities).BlockRef);
            }
            return stack;
        }
        /// <summary>
        /// The recursive overload may add the same block more than once across the subtree;
        /// Distinct removes the repeats.
        /// </summary>
        public List<Block> GetUsedBlocks()
        {
            List<Block> result = new List<Block> {  };
            GetUsedBlocks(ref result);
            return result.Distinct().ToList();
        }
        public void SetSelectable(bool val, bool recurse)
        {
            if (recurse)
            {
                IFeatureParent parent = this;
                foreach (AFeature f in parent.Features)
                {
                    f.SetSelectable(val, recurse);
                }
            }
        }
        /// <summary>
        /// Entities is updated before the events fire, so handlers see the entity already in the
        /// collection.
        /// </summary>
        protected internal virtual void AddEntity(Entity ent)
        {
            this.Entities.Add(ent);
            NotifyEntityAdded(ent);
        }
        /// <summary>
        /// The events fire only when the collection reports the entity was actually removed.
        /// </summary>
        public virtual bool RemoveEntity(Entity ent)
        {
            if (this.Entities.Remove(ent))
            {
                NotifyEntityRemoved(ent);
            }
            return true;
        }
        /// <summary>
        /// Adds this feature's collection block when it is transformable, then recurses into every
        /// child depth-first, so non-transformable levels still contribute their descendants'
        /// blocks.
        /// </summary>
        protected virtual void GetUsedBlocks(ref List<Block> result)
        {
            ITransformableEntityCollection col = Entities as ITransformableEntityCollection;
            if (col != null)
            {
                result.Add(col.CollectionBlock);
            }
            foreach (AFeature f in Features)
            {
                f.GetUsedBlocks(ref result);
            }
        }
        private void NotifyAnyFeatureChanged()
        {
            // The index is looked up in the parent's Features; a feature with no parent reports
            // -1.
            AnyFeatureChanged?.Invoke(this, new FeatureEventArgs(this.Parent, this, Parent != null ? Parent.Features.IndexOf(this) : -1));
        }
        private void NotifyParentChanged()
        {
            if(ParentChanged!=null)
            {
                ParentChanged(this,EventArgs.Empty);
            }        
        }
        /// <summary>
        /// Handles FrameChanged from the transformable ancestor: the cached global frame is cleared
        /// and the event is raised again, so this feature's own listeners hear about the ancestor's
        /// move.
        /// </summary>
        private void Parent_FrameChanged(object sender, EventArgs e)
        {
            m_GlobalFrame = null;
            NotifyFrameChanged();
        }        
        private void NotifyVisibleChanged()
        {
            VisibleChanged?.Invoke(this, EventArgs.Empty);
            AnyVisibleChanged?.Invoke(this, EventArgs.Empty);
        }
        private void NotifyEnabledChanged()
        {
            EnabledChanged?.Invoke(this, EventArgs.Empty);
            AnyEnabledChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Transformable case: the local frame is composed onto the ancestor's global frame, or
        /// copied when there is no ancestor. Non-transformable case: the ancestor's or its own
        /// frame instance is used directly.
        /// </summary>
        protected virtual void UpdateGlobalFrame()
        {
            if (Transformable)
            {
                if (m_TransformableParent != null)
                {
                    m_GlobalFrame = m_TransformableParent.GlobalFrame.ToGlobalFrame(m_LocalFrame);
                }
                else
                {                    
                    m_GlobalFrame = m_LocalFrame.Copy();
                }
            }
            else
            {
                if (m_TransformableParent != null)
                {
                    m_GlobalFrame = m_TransformableParent.GlobalFrame;
                }
                else
                {
                    m_GlobalFrame = m_LocalFrame;
                }
            }
        }
        /// <summary>
        /// Inverse of UpdateGlobalFrame: it expresses m_GlobalFrame relative to the transformable
        /// ancestor; with no cached global frame it leaves m_LocalFrame unchanged.
        /// </summary>
        protected virtual void UpdateLocalFrame()
        {
            if (m_GlobalFrame != null)
            {
                if (m_TransformableParent != null)
                {
                    m_LocalFrame = m_TransformableParent.GlobalFrame.ToLocalFrame(m_GlobalFrame);
                }
                else
                {
                    m_LocalFrame = m_GlobalFrame.Copy();
                }
            }
        }
        /// <summary>
        /// Climbs feature parents until one is transformable; stops with null at the first
        /// non-feature or null parent.
        /// </summary>
        private void UpdateTransformableParent()
        {            
            IFeatureParent newParent = Parent;            
            m_TransformableParent = null;
            // While parent is not null & parent is a feature
            while(newParent != null && newParent is AFeature)
            {
                // check to see if parent isTransformable and assign to member variable
                AFeature feature = newParent as AFeature;
                if(feature.Transformable)
                {
                    m_TransformableParent = feature;
                    break;
                }
                newParent = feature.Parent;
            }                   
        }
        /// <summary>
        /// Runs whenever Parent changes. It always clears the cached global frame, but it rewires
        /// FrameChanged and notifies only when the transformable ancestor is different.
        /// </summary>
        private void RefreshTransformableParent()
        {
            m_GlobalFrame = null;
            AFeature previousTransformableParent = m_TransformableParent;
            UpdateTransformableParent();
            
            // If the transformation parent changed
            if(previousTransformableParent != m_TransformableParent)
            {
                // Unregister events from the past transformable parent
                if (previousTransformableParent != null)
                {
                    previousTransformableParent.FrameChanged -= this.Parent_FrameChanged;
                }
                
                // Register events on the new transformable parent
                if(m_TransformableParent != null)                        
                {
                    m_TransformableParent.FrameChanged += this.Parent_FrameChanged;
                }                       
                
                // Notify Frame Changed
                NotifyFrameChanged();
                // A transformable feature stays the transformable parent of its own children, so
                // only a plain feature passes the change down to its subtree.
                if (!Transformable)
                {
                    foreach (AFeature f in this.Features)
                    {
                        f.RefreshTransformableParent();
                    }
                }
            }
        }
        /// <summary>
        /// Writes the attributes the XML constructor reads back. This feature must already have an
        /// ID in ctx.Features, and so must its parent and inputs.
        /// </summary>
        protected virtual XElement CreateXElement(FeatureSerializationContext ctx, bool serializeEntityContent)
        {
            XElement elmt = new XElement("Feature");                
            elmt.SetAttributeValue("Type", this.GetType().FullName);
            elmt.SetAttributeValue("Name", this.Name);
            elmt.SetAttributeValue("ID", ctx.Features[this].ToString());
            elmt.SetAttributeValue("Visible", this.Visible.ToString());
            if(IsSystemFeature)
            {
                elmt.SetAttributeValue("IsSystemFeature", IsSystemFeature);
            }
            // A parent that is not a feature, such as the document, is written as ParentID 0,
            // which the XML constructor reads as not attached to any feature.
            if(Parent != null && Parent.GetType().IsSubclassOf(typeof(AFeature)))
            {
                elmt.SetAttributeValue("ParentID", ctx.Features[(AFeature)Parent]);
            }
            else
            {
                elmt.SetAttributeValue("ParentID", 0);
            }                
            elmt.Add(this.Entities.ToXElement("Entities",ctx.Entities, serializeEntityContent));
            if (Transformable)
            {                
                // Only transformable features store a LocalFrame, which matches the constructor
                // reading it only in that case.
                elmt.Add(this.m_LocalFrame.ToXElement("LocalFrame"));
            }
            if (InputFeatures.Count > 0)
            {
                string inputFeats = ctx.Features.GetListString(InputFeatures);
                elmt.Add(new XElement("InputFeatures",inputFeats));
            }            
            elmt.SetAttributeValue("Active", Active.Value);
            if (!string.IsNullOrEmpty(CommandTypeName))
            {
                elmt.SetAttributeValue("CommandTypeName", CommandTypeName);
            }
            return elmt;
        }
        /// <summary>
        /// Raises the instance event before the static one, so local listeners run first.
        /// </summary>
        protected void NotifyChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
            NotifyAnyFeatureChanged();
        }
        protected void NotifyEntityAdded(Entity ent) 
        {
            EntityAdded?.Invoke(this, new EntityEventArgs(ent));                        
            AnyEntityAdded?.Invoke(this, new EntityEventArgs(ent));  
        }
        protected void NotifyEntityRemoved(Entity ent) 
        {            
            EntityRemoved?.Invoke(this, new EntityEventArgs(ent));            
            AnyEntityRemoved?.Invoke(this, new EntityEventArgs(ent));
        }
        /// <summary>
        /// Both the transformable children's Parent_FrameChanged and the Input_FrameChanged of
        /// dependent features are subscribed here.
        /// </summary>
        protected void NotifyFrameChanged()
        {            
            FrameChanged?.Invoke(this, EventArgs.Empty);            
            AnyFrameChanged?.Invoke(this, EventArgs.Empty);
        }        

        #region IHaveActiveFlag, IHaveDirtyFlag Implementation
        public Flag Active { get; }
        public Flag Dirty { get; }
        /// <summary>
        /// Keeps event subscriptions in step with InputFeatures membership. Move changes no
        /// membership, so it needs no work, and Reset unregisters only the items listed in
        /// OldItems.
        /// </summary>
        private void InputFeatures_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {          
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        foreach (object item in e.NewItems)
                        {
                            AFeature input = item as AFeature;
                            if (input != null)
                            {
                                RegisterInputFeatureEvents(input);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        foreach (object item in e.OldItems)
                        {
                            AFeature input = item as AFeature;
                            if (input != null)
                            {
                                UnregisterInputFeatureEvents(input);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    if (e.NewItems != null)
                    {
                        foreach (object item in e.NewItems)
                        {
                            AFeature input = item as AFeature;
                            if (input != null)
                            {
                                RegisterInputFeatureEvents(input);
                            }
                        }
                    }
                    if (e.OldItems != null)
                    {
                        foreach (object item in e.OldItems)
                        {
                            AFeature input = item as AFeature;
                            if (input != null)
                            {
                                UnregisterInputFeatureEvents(input);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    if (e.OldItems != null)
                    {
                        foreach (object item in e.OldItems)
                        {
                            AFeature input = item as AFeature;
                            if (input != null)
                            {
                                UnregisterInputFeatureEvents(input);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    break;
            }
        }
        public FeatureStatus Status { get; }
        
        /// <summary>
        /// Subscribes to the three changes of an input that can make this feature's computed result
        /// out of date; UnregisterInputFeatureEvents removes the same three.
        /// </summary>
        private void RegisterInputFeatureEvents(AFeature input)
        {
            input.Active.Changed += this.Input_ActiveChanged;
            input.Dirty.Changed += this.Input_DirtyChanged;
            input.FrameChanged += this.Input_FrameChanged;
        }
        /// <summary>
        /// Any frame change on an input marks this feature dirty.
        /// </summary>
        private void Input_FrameChanged(object sender, EventArgs e)
        {
            if (sender is AFeature)
            {
                Dirty.Value = true;
            }
        }
        private void UnregisterInputFeatureEvents(AFeature input)
        {
            input.Active.Changed -= this.Input_ActiveChanged;
            input.Dirty.Changed -= this.Input_DirtyChanged;
            input.FrameChanged -= this.Input_FrameChanged;
        }
        
        /// <summary>
        /// Only an input turning dirty marks this feature dirty; an input becoming clean leaves
        /// this flag as it is.
        /// </summary>
        private void Input_DirtyChanged(object sender, EventArgs e)
        {
            AFeature input = sender as AFeature;
            if (input != null)
            {
                if (input.Dirty)
                {
                    Dirty.Value = true;
                }
            }
        }
        /// <summary>
        /// Activating or deactivating an input both mark this feature dirty.
        /// </summary>
        private void Input_ActiveChanged(object sender, EventArgs e)
        {
            if (sender is AFeature)
            {
                Dirty.Value = true;
            }
        }
        #endregion

        /// <summary>
        /// m_Disposed makes repeat calls do nothing; the managed cleanup runs only on the Dispose()
        /// path, where disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    // Dispose managed state (managed objects)
                    AnyEntityAdded = null;
                    AnyEntityRemoved = null;
                    AnyFeatureActiveChanged = null;
                    AnyFeatureChanged = null;
                    AnyFrameChanged = null;                    
                    InputFeatures.CollectionChanged -= this.InputFeatures_CollectionChanged;
                    Changed = null;
                    EntityAdded = null;
                    EntityRemoved = null;
                    FrameChanged = null;
                    ParentChanged = null;
                    this.Entities?.Dispose(); 
                    this.Features?.Dispose();
                    InputFeatures.Clear();
                    OriginSymbols.Clear();
                    m_GlobalFrame = null;
                    m_LocalFrame = null;
                    m_Parent = null;
                    m_TransformableParent = null;
                }
                m_Disposed = true;
            }
        }
        /// <summary>
        /// Suppressing finalization is safe here because Dispose(true) has already done the managed
        /// cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
