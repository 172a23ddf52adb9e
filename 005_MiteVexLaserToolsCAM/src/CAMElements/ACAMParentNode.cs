/*
 * Abstract base for CAM tree nodes that own child nodes, carrying a name, a local frame, a lazily
 * cached global frame and change events. The global frame is derived from an attachment target,
 * else from the parent, else from the local frame; assigning a global frame works backwards to the
 * local one. Between BeginUpdate and EndUpdate, notifications are collected instead of raised: an
 * add and a remove of the same element cancel out, and EndUpdate raises what is left. Child
 * storage is left to subclasses, and the replace and path-length helpers work only through those
 * abstract members and the ACAMMove descendants they return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public abstract class ACAMParentNode : ACAMNode, IAttachable, ITransformable, IGlobalFrameProvider, INamedObject
    {
        /// <summary>
        /// Pending removals for the current batch, allocated by BeginUpdate and read only while
        /// m_Updating is true.
        /// </summary>
        private List<ACAMNode> m_ElementsRemovedList;
        private List<ACAMNode> m_ElementsAddedList;
        private bool m_FrameChanged;
        private bool m_Updating;
        /// <summary>
        /// Name held before the first rename in the current batch; null means no rename has been
        /// recorded yet.
        /// </summary>
        private string m_NameChangedOldName;
        private Frame m_LocalFrame;
        /// <summary>
        /// Cache of the global frame; null marks it stale, and the next GlobalFrame read rebuilds
        /// it.
        /// </summary>
        private Frame m_GlobalFrame;

        private string m_Name;
        private bool m_Disposed;

        public event EventHandler<CAMElementEventArgs> ElementsAdded;
        public event EventHandler<CAMElementEventArgs> ElementsRemoved;
        public event EventHandler FrameChanged;
        public event EventHandler<NameChangedEventArgs> NameChanged;

        public List<Part> ActiveParts { get; set; }
        public Tool ActiveTool { get; set; }
        public ToolHolder ActiveToolHolder { get; set; }

        public virtual Frame GlobalFrame
        {
            get
            {
                // Lazy rebuild, so a stale cache costs nothing until someone reads the frame.
                if (m_GlobalFrame == null)
                    UpdateGlobalFrame();
                return m_GlobalFrame;
            }
            set
            {
                // Storing a copy keeps later changes to the caller's Frame from leaking in.
                if (value != null)
                    m_GlobalFrame = value.Copy();
                else
                    m_GlobalFrame = null;
                // Null leaves the local frame unchanged unless the node is attached, so null acts
                // as "invalidate" rather than "erase".
                UpdateLocalFrame();
                NotifyFrameChanged();
            }
        }

        /// <summary>
        /// Built from GlobalFrame on each read, so it may trigger a rebuild of the cached frame.
        /// </summary>
        public Transformation GlobalTransform => GlobalFrame.GetTransform();
        public virtual Frame LocalFrame
        {
            get { return m_LocalFrame; }
            set
            {
                m_LocalFrame = value.Copy();
                // The cached global frame depended on the old local frame and must be rebuilt from
                // the new one.
                m_GlobalFrame = null;
                NotifyFrameChanged();
            }
        }

        public virtual string Name
        {
            get { return m_Name; }
            set
            {
                // Assigning an equal name is a no-op, null included, so no event is raised.
                if (string.Compare(m_Name, value) != 0)
                {
                    string oldName = m_Name;
                    m_Name = value;
                    // If a NameChanged handler throws, the old name is restored before the
                    // exception propagates, so a rejected rename leaves no trace.
                    try
                    {
                        NotifyNameChanged(oldName, m_Name);
                    }
                    catch
                    {
                        m_Name = oldName;
                        throw;
                    }
                }
            }
        }

        public bool CreateRenderEntity { get; set; }

        public bool ReadOnlyTransform => false;

        public Attachment Attachment { get; }

        /// <summary>
        /// Copy constructor: frames are copied, ActiveTool and ActiveToolHolder are shared
        /// references, and ActiveParts becomes a new list holding the same parts. A fresh
        /// Attachment is bound to the same target with the same relative frame.
        /// </summary>
        protected ACAMParentNode(ACAMParentNode other, bool registerParentFrameChanges) : base(other)
        {
            m_Name = other.Name;
            m_LocalFrame = other.m_LocalFrame.Copy();
            m_GlobalFrame = other.m_GlobalFrame?.Copy();
            ActiveTool = other.ActiveTool;
            ActiveToolHolder = other.ActiveToolHolder;
            if (other.ActiveParts != null)
                ActiveParts = new List<Part>(other.ActiveParts);
            else
                ActiveParts = null;
            // Only when asked does the node drop its cached global frame on parent or parent-frame
            // changes.
            if (registerParentFrameChanges)
            {
                ParentChanged += ACAMParentElementBase_ParentChanged;
                ParentFrameChanged += ACAMParentElementBase_ParentFrameChanged;
            }

            Attachment = new Attachment(this);

            if (other.Attachment.AttachedTo != null)
            {
                Attachment.AttachTo(other.Attachment.AttachedTo);
                Attachment.SetRelativeFrame(other.Attachment.RelativeFrame, true);
            }
        }

        /// <summary>
        /// A new node starts with a default Frame and no cached global frame, so the global frame
        /// is computed on first read.
        /// </summary>
        protected ACAMParentNode(string n, Project p, bool registerParentFrameChanges) : base(p)
        {
            m_Name = n;
            m_LocalFrame = new Frame();
            m_GlobalFrame = null;
            if (registerParentFrameChanges)
            {
                ParentChanged += ACAMParentElementBase_ParentChanged;
                ParentFrameChanged += ACAMParentElementBase_ParentFrameChanged;
            }

            Attachment = new Attachment(this);
        }

        protected ACAMParentNode(XElement elmt, CAMDefinitionSerializationContext ctx, bool registerParentFrameChanges) :
            base(elmt, ctx)
        {
            // A missing Name attribute makes Attribute return null, and .Value then throws.
            Name = elmt.Attribute("Name").Value;
            // Reads the element written by ConvertToXElement; going through the setter also clears
            // the cached global frame.
            LocalFrame = Frame.FromXElement(elmt.Element("Frame"));
            if (registerParentFrameChanges)
            {
                ParentChanged += ACAMParentElementBase_ParentChanged;
                ParentFrameChanged += ACAMParentElementBase_ParentFrameChanged;
            }

            Attachment = new Attachment(this);
        }

        public abstract int Count { get; }

        public abstract void Add(ACAMNode elmt);
        public abstract void AddRange(IEnumerable<ACAMNode> elmts);

        public abstract void Clear();

        public abstract bool Contains(ACAMNode elmt);
        public abstract ACAMNode GetElementAt(int idx);
        public abstract List<T> GetElements<T>(bool recurse = true, bool includeEndOfParentElements = false)
            where T : ACAMNode;

        public abstract T GetFirstElement<T>(bool recurse) where T : class;
        public abstract T GetLastElement<T>(bool recurse) where T : class;
        public abstract int IndexOf(ACAMNode elmt);
        public abstract void Insert(int insertIdx, ACAMNode elmt);
        public abstract void Insert(int insertIdx, IEnumerable<ACAMNode> elmts);
        public abstract bool Remove(ACAMNode elmt);
        public abstract void RemoveAt(int idx);
        public abstract void RemoveItems(IEnumerable<ACAMNode> elmt);


        /// <summary>
        /// Only the local frame is stored; the global frame is rebuilt from the tree after loading.
        /// </summary>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("Name", Name);
            elmt.Add(LocalFrame.ToXElement("Frame"));
            return elmt;
        }

        #region Replace Objects
        /// <summary>
        /// Swaps one direct child for a sequence at the same index, e.g. [A,B,C] with
        /// Replace(B,[X,Y]) gives [A,X,Y,C]. Does nothing if elmt is not a direct child.
        /// </summary>
        public void Replace(ACAMNode elmt, IEnumerable<ACAMNode> replacement)
        {
            int elmtIdx = IndexOf(elmt);
            if (elmtIdx == -1)
                return;

            RemoveAt(elmtIdx);
            Insert(elmtIdx, replacement);
        }
        /// <summary>
        /// Acts only if elements sit back to back among the direct children, starting at the first
        /// one's index. E.g. [A,B,C,D] with Replace([B,C],X) gives [A,X,D], while Replace([B,D],X)
        /// stops at index 2 and changes nothing. An empty sequence makes First() throw.
        /// </summary>
        public void Replace(IEnumerable<ACAMNode> elements, ACAMNode replacement)
        {
            int elmtIdx = IndexOf(elements.First());
            if (elmtIdx == -1)
                return;

            int idx = 0;
            foreach (ACAMNode elmt in elements)
            {
                if (GetElementAt(elmtIdx+idx) != elmt)
                    return;
                idx++;
            }

            RemoveItems(elements);
            Insert(elmtIdx, replacement);
        }
        /// <summary>
        /// Same contiguity check as the overload above, but a whole sequence is inserted where the
        /// run began.
        /// </summary>
        public void Replace(IEnumerable<ACAMNode> elements, IEnumerable<ACAMNode> replacement)
        {
            int elmtIdx = IndexOf(elements.First());
            if (elmtIdx == -1)
                return;

            int idx = 0;
            foreach (ACAMNode elmt in elements)
            {
                if (GetElementAt(elmtIdx+idx) != elmt)
                    return;
                idx++;
            }

            RemoveItems(elements);
            Insert(elmtIdx, replacement);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Replaces at this level first, then recurses into every child parent. Count is re-read
        /// each pass because the replacement may have changed it, so inserted parents are searched
        /// too.
        /// </summary>
        internal new void ReplaceOperationElements(ACAMNode elmt, IEnumerable<ACAMNode> replacement, bool recurse)
        {
            Replace(elmt, replacement);
            if (recurse)
            {
                for (int idx = 0; idx < Count; idx++)
                {
                    if (GetElementAt(idx) is ACAMParentNode parent)
                        parent.ReplaceOperationElements(elmt, replacement, recurse);
                }
            }
        }
        /// <summary>
        /// Same two-step pattern, using the contiguous-run Replace at each level.
        /// </summary>
        internal new void ReplaceOperationElements(IEnumerable<ACAMNode> elements, ACAMNode replacement, bool recurse)
        {
            Replace(elements, replacement);
            if (recurse)
            {
                for (int idx = 0; idx < Count; idx++)
                {
                    if (GetElementAt(idx) is ACAMParentNode parent)
                        parent.ReplaceOperationElements(elements, replacement, recurse);
                }
            }
        }
        /// <summary>
        /// Same two-step pattern, with both sides as sequences.
        /// </summary>
        internal new void ReplaceOperationElements(IEnumerable<ACAMNode> elements, IEnumerable<ACAMNode> replacement, bool recurse)
        {
            Replace(elements, replacement);
            if (recurse)
            {
                for (int idx = 0; idx < Count; idx++)
                {
                    if (GetElementAt(idx) is ACAMParentNode parent)
                        parent.ReplaceOperationElements(elements, replacement, recurse);
                }
            }
        }
        #endregion

        /// <summary>
        /// Assigning null through the setter drops the cache and also raises FrameChanged, or flags
        /// it during a batch.
        /// </summary>
        private void ACAMParentElementBase_ParentChanged(object sender, EventArgs e)
        {
            GlobalFrame = null;
        }

        private void ACAMParentElementBase_ParentFrameChanged(object sender, EventArgs e)
        {
            GlobalFrame = null;
        }
        /// <summary>
        /// Priority: attachment target first, then parent, then the node alone. Parent.GlobalFrame
        /// may in turn rebuild its own cache, so one read can walk up the whole chain.
        /// </summary>
        private void UpdateGlobalFrame()
        {
            if (Attachment?.AttachedTo != null)
            {
                m_GlobalFrame = Attachment.AttachedTo.GlobalFrame.ToGlobalFrame(Attachment.RelativeFrame);
            }
            else if (Parent != null)
            {
                m_GlobalFrame = Parent.GlobalFrame.ToGlobalFrame(m_LocalFrame);
            }
            else
            {
                m_GlobalFrame = m_LocalFrame?.Copy();
            }
        }
        /// <summary>
        /// Inverse of UpdateGlobalFrame, with the same priority. When not attached and
        /// m_GlobalFrame is null, the local frame is left as it is.
        /// </summary>
        private void UpdateLocalFrame()
        {
            // Attached object
            if (Attachment?.AttachedTo != null)
            {
                m_LocalFrame = Attachment.RelativeFrame.Copy();
            }
            // Parent object (attachment overrides parent)
            else if (m_GlobalFrame != null)
            {
                if (Parent != null)
                {
                    m_LocalFrame = Parent.GlobalFrame.ToLocalFrame(m_GlobalFrame);
                }
                else
                {
                    m_LocalFrame = m_GlobalFrame.Copy();
                }
            }
        }

        /// <summary>
        /// Nested calls are ignored rather than counted, so a single EndUpdate closes the batch no
        /// matter how many BeginUpdate calls were made.
        /// </summary>
        public void BeginUpdate()
        {
            if (m_Updating)
                return;
            m_Updating = true;
            m_ElementsAddedList = new List<ACAMNode>();
            m_ElementsRemovedList = new List<ACAMNode>();
            m_FrameChanged = false;
            m_NameChangedOldName = null;
        }
        /// <summary>
        /// Raises in a fixed order: frame, name, removed, added. Calling it outside a batch does
        /// nothing.
        /// </summary>
        public void EndUpdate()
        {
            if (!m_Updating)
                return;
            m_Updating = false;
            if (m_FrameChanged)
                NotifyFrameChanged();
            // No event if the name was changed back, e.g. "A" to "B" to "A", or if the first
            // recorded old name was null or empty.
            if (!string.IsNullOrEmpty(m_NameChangedOldName) && string.Compare(m_Name, m_NameChangedOldName) != 0)
                NotifyNameChanged(m_NameChangedOldName, m_Name);
            if (m_ElementsRemovedList.Count > 0)
                NotifyElementsRemoved(new CAMElementEventArgs(m_ElementsRemovedList));
            if (m_ElementsAddedList.Count > 0)
                NotifyElementsAdded(new CAMElementEventArgs(m_ElementsAddedList));
        }

        /// <summary>
        /// Adding an element removed earlier in the same batch cancels both. E.g. remove X then add
        /// X yields no event for X.
        /// </summary>
        protected void NotifyElementsAdded(CAMElementEventArgs args)
        {
            if (m_Updating)
            {
                foreach (ACAMNode element in args.Elements)
                {
                    if (m_ElementsRemovedList.Contains(element))
                        m_ElementsRemovedList.Remove(element);
                    else
                        m_ElementsAddedList.Add(element);
                }
            }
            else
            {
                ElementsAdded?.Invoke(this, args);
            }
        }

        /// <summary>
        /// The mirror of NotifyElementsAdded: removing an element added earlier in the batch
        /// cancels the pending add.
        /// </summary>
        protected void NotifyElementsRemoved(CAMElementEventArgs args)
        {
            if (m_Updating)
            {
                foreach (ACAMNode element in args.Elements)
                {
                    if (m_ElementsAddedList.Contains(element))
                        m_ElementsAddedList.Remove(element);
                    else
                        m_ElementsRemovedList.Add(element);
                }
            }
            else
            {
                ElementsRemoved?.Invoke(this, args);
            }
        }
        /// <summary>
        /// Any number of frame changes in a batch collapse into one FrameChanged at EndUpdate.
        /// </summary>
        protected void NotifyFrameChanged()
        {
            if (m_Updating)
            {
                m_FrameChanged = true;
            }
            else
            {
                FrameChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void NotifyNameChanged(string oldName, string newName)
        {
            if (m_Updating)
            {
                // Only the first old name is kept, so EndUpdate can compare the name before the
                // batch with the final one.
                if (m_NameChangedOldName == null)
                    m_NameChangedOldName = oldName;
            }
            else
            {
                NameChanged?.Invoke(this, new NameChangedEventArgs(oldName, newName));
            }
        }

        /// <summary>
        /// Sums the curve lengths of every ACAMMove in the subtree; returns 0.0 when there are
        /// none.
        /// </summary>
        public double GetTotalLength()
        {
            double path_length = 0.0;
            foreach(ACAMMove m in GetElements<ACAMMove>(true))
            {
                path_length += m.MoveCurve.Length();
            }
            return path_length;
        }

        /// <summary>
        /// Fraction of the total path length at which pos projects. E.g. total 100, with 50 of
        /// moves before the closest and 5 along it, gives 0.55.
        /// </summary>
        public double GetParamOnElement(Point3D pos, out ACAMMove closestMove)
        {
            double total_path_length = GetTotalLength();
            double pointMovePath = GetLengthOnElement(pos, out closestMove, out double l);
            double t = pointMovePath/total_path_length;

            return t;
        }

        /// <summary>
        /// Walks the moves in GetElements order, adding full lengths until the closest move, then
        /// only the partial length on it. E.g. moves of 30, 20, 40 with the closest third and 5
        /// along it give 55.
        /// </summary>
        public double GetLengthOnElement(Point3D pos, out ACAMMove closestMove, out double lengthOnMove)
        {
            double length = 0.0;

            GetClosestMove(pos,out closestMove, out List<ACAMMove> moves, out lengthOnMove);
            
            // Works on a copy, so removing items does not alter the moves list handed back through
            // the out parameter.
            var ordered_moves = moves.ToList();
            while (ordered_moves.Count > 0)
            {
                var move = ordered_moves.First();
                ordered_moves.RemoveAt(0);

                if (move == closestMove)
                {
                    length += lengthOnMove;
                    break;
                }
                else
                {
                    length += move.MoveCurve.Length();
                }
            }

            return length;
        }

        /// <summary>
        /// Returns the nearest move and the curve parameter of its nearest point. List.Sort is not
        /// stable, so among equal distances the winner is not tied to tree order.
        /// </summary>
        public ACAMMove GetClosestMove(Point3D pos, out List<ACAMMove> moves, out double tClosest)
        {
            moves = GetElements<ACAMMove>(true);

            // Each move is paired with its distance from pos and the parameter of its nearest
            // point; moves at the same distance are all kept.
            var ad = moves.Select(mk => {
                mk.MoveCurve.ClosestPointTo(pos, out double t);
                var dist = mk.MoveCurve.PointAt(t).DistanceTo(pos);
                return new KeyValuePair<double, (double t, ACAMMove)>(dist, (t, mk));

            });

            var adlist = ad.ToList();
            adlist.Sort((a,b)=> { return a.Key.CompareTo(b.Key); });
            
            // With no moves, First() throws InvalidOperationException.
            tClosest = adlist.First().Value.t;
            return adlist.First().Value.Item2;
        }
        public void GetClosestMove(Point3D pos, out ACAMMove closestMove, out List<ACAMMove> moves, out double lengthOnMove)
        {
            moves = GetElements<ACAMMove>(true);

            // Same pairing as the overload above; an empty tree makes First() throw.
            var ad = moves.Select(mk => {
                mk.MoveCurve.ClosestPointTo(pos, out double t);
                var dist = mk.MoveCurve.PointAt(t).DistanceTo(pos);
                return new KeyValuePair<double, (double t, ACAMMove)>(dist, (t, mk));
            });

            var adlist = ad.ToList();
            adlist.Sort((a, b) => { return a.Key.CompareTo(b.Key); });

            closestMove = adlist.First().Value.Item2;
            // Converts the curve parameter of the nearest point into arc length along the move,
            // which GetLengthOnElement adds to the preceding full lengths.
            closestMove.MoveCurve.GetLengthFromParam(adlist.First().Value.t, out lengthOnMove);
        }

        /// <summary>
        /// Variant that returns only the nearest move, discarding the parameter.
        /// </summary>
        public ACAMMove GetClosestMove(Point3D pos)
        {
            var moves = GetElements<ACAMMove>(true);

           // Same pairing as above; no moves makes First() throw.
           var ad = moves.Select(mk => {
                mk.MoveCurve.ClosestPointTo(pos, out double t);
                var dist = mk.MoveCurve.PointAt(t).DistanceTo(pos);
                return new KeyValuePair<double, (double t, ACAMMove)>(dist, (t, mk));

            });

            var adlist = ad.ToList();
            adlist.Sort((a,b)=> { return a.Key.CompareTo(b.Key); });
            
            return adlist.First().Value.Item2;
        }

        protected override void Dispose(bool disposing)
        {
            // Repeated calls are ignored after the first.
            if (m_Disposed)
                return;
            if(disposing)
            {
                // Events are cleared before Name is set to null below, so that rename reaches no
                // handler.
                ElementsAdded = null;
                ElementsRemoved = null;
                NameChanged = null;
                FrameChanged = null;
                ActiveParts?.Clear();
                ActiveParts = null;
                ActiveTool = null;
                ActiveToolHolder = null;
                m_GlobalFrame = null;
                m_LocalFrame = null;
                Name = null;

                // Disabling comes before detaching the attachment; base.Dispose runs in every
                // case, whether or not disposing is true.
                Attachment.Disable();
                Attachment.Detach();
            }
            m_Disposed = true;
            base.Dispose(disposing);
        }
    }
}
