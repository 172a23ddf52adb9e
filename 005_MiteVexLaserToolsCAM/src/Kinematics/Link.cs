using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Kinematics
{
  /// <summary>
  /// <see cref="Link"/>s are components in a <see cref="KinematicModel"/>, which are connected by <see cref="Joint"/>s.
  /// Each link can have <see cref="Kinematics.Joint"/>s (kind of children links) and <see cref="AttachPoint"/>s.
  /// </summary>
  /// <remarks>
  /// <para>
  /// The <see cref="Link"/> is attached to its "parent" via the <see cref="Parent"/> object, which must be an element with a predetermined position.
  /// In the typical case, the <see cref="Parent"/> is the <see cref="ParentJoint"/> of the <see cref="Link"/>.
  /// </para>
  /// <para>
  /// The <see cref="GlobalFrame"/> will generally move with changes of the parameters of the <see cref="ParentJoint"/> and its parent(s).
  /// Changes in the <see cref="GlobalFrame"/> are announced by the event <see cref="FrameChanged"/>.
  /// </para>
  /// </remarks>
  public class Link : IComponentParent, IModelElement, IGlobalFrameProvider, INamedObject, ICollider
  {
    /// <summary>
    /// The parent of the link.
    /// </summary>
    private IGlobalFrameProvider m_Parent;
    private Frame m_GlobalFrame;
    private string m_Name;


    private ObservableCollection<Joint> m_Joints = new ObservableCollection<Joint>();
    private List<Joint> m_JointItems = new List<Joint>();

    private ObservableCollection<AttachPoint> m_AttachPoints = new ObservableCollection<AttachPoint>();
    private List<AttachPoint> m_AttachPointItems = new List<AttachPoint>();
    public bool Visible { get; set; } = true;
    public Link()
    {
    }

    /// <summary>
    /// Creates a new instance where some properties are taken from <paramref name="li"/>.
    /// </summary>
    /// <param name="li"></param>
    public Link(ModelLinkInfo li)
    {
      Name = li.Name;
      // An empty or null display name falls back to the link name.
      DisplayName = string.IsNullOrEmpty(li.DisplayName) ? Name : li.DisplayName;
      // The lists are copied, so later edits to the info object do not reach this link, and the
      // lists are never null.
      BodyNames = li.Bodies != null ? new List<string>(li.Bodies) : new List<string>();
      CollisionBodyNames = li.CollisionBodies != null ? new List<string>(li.CollisionBodies) : new List<string>();
      CollisionModelFile = li.CollisionModelFile;
    }


    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="other">Link to be copied</param>
    public Link(Link other)
    {
      Name = other.Name;
      DisplayName = other.DisplayName;
      BodyNames = other.BodyNames != null ? new List<string>(other.BodyNames) : new List<string>();
      CollisionBodyNames = other.CollisionBodyNames != null ? new List<string>(other.CollisionBodyNames) : new List<string>();
      CollisionModelFile = other.CollisionModelFile;
      // These setters run with the default empty collections in place, so no parent is reset and
      // no event fires. The copy starts with no children. DeepCopy fills them in.
      Joints = new ObservableCollection<Joint>();
      AttachPoints = new ObservableCollection<AttachPoint>();
    }

    /// <summary>
    /// The unique name of this link.
    /// </summary>
    public string Name
    {
      get { return m_Name; }
      set
      {
        // The event fires only on a real change. The old name can be null on first assignment.
        if (m_Name == value) return;
        string old_name = m_Name;
        m_Name = value;
        NameChanged?.Invoke(this, new NameChangedEventArgs(old_name, m_Name));
      }
    }

    public string DisplayName { get; set; }

    /// <summary>
    /// TMesh bodies associated to this link.
    /// </summary>
    public List<string> BodyNames { get; set; }

    /// <summary>
    /// TMesh collision bodies associated to this link.
    /// </summary>
    public List<string> CollisionBodyNames { get; set; }

    /// <summary>
    /// .csg file from which <see cref="ColliderBodies"/> is initialized.
    /// </summary>
    public string CollisionModelFile { get; set; }

    /// <summary>
    /// The collision bodies, which are defined by <see cref="CollisionBodyNames"/>.
    /// </summary>
    public List<devDept.Eyeshot.Entities.Entity> ColliderBodies { get; internal set; }

    /// <summary>
    /// Collision trees that belong to the <see cref="ColliderBodies"/>.
    /// </summary>
    public List<CollisionTree> CollisionTrees { get; internal set; }

    public IGlobalFrameProvider Parent
    {
      get { return m_Parent; }
      set
      {
        // Re-assigning the same parent is a no-op, so the frame is not reset and no event fires.
        if (m_Parent == value) return;
        // The old parent's frame event is dropped before the field changes. Otherwise the old
        // parent would go on invalidating this link's frame.
        UnregisterParentEvents();
        m_Parent = value;
        RegisterParentEvents();
        // A new parent means a new position, so the cached frame is dropped and listeners are
        // told.
        HandleChangedFrame();
      }
    }

    /// <summary>
    /// Returns <see cref="Parent"/> if the parent is a <see cref="Joint"/>; returns <c>null</c> if the parent is not a <see cref="Joint"/>, 
    /// e.g. if the <see cref="Link"/> is the root link.
    /// </summary>
    public Joint ParentJoint => Parent as Joint;

    /// <summary>
    /// Returns <see cref="Parent"/> if the parent is an <see cref="IModelElement"/>; returns <c>null</c> if the parent is not an <see cref="IModelElement"/>, 
    /// e.g. if the <see cref="Link"/> is the root link.
    /// </summary>
    public IModelElement ParentElement => m_Parent as IModelElement;

    /// <summary>
    /// All <see cref="Joint"/>s, which are attached to this link.
    /// </summary>
    public ObservableCollection<Joint> Joints
    {
      get => m_Joints;
      set
      {
        if (m_Joints == value) return;
        // Old children get Parent null and are reported as removed before the collection changes.
        if (m_Joints?.Count > 0)
        {
          // reset Parent of all existing children:
          foreach (var j in m_Joints)
            j.Parent = null;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointRemoved, m_Joints));
        }
        // Change events are moved to the new collection, so later Add or Remove calls keep the
        // children's Parent in sync.
        UnregisterJointCollectionEvents();
        m_Joints = value;
        RegisterJointCollectionEvents();
        m_JointItems = m_Joints?.ToList() ?? new List<Joint>();
        if (m_Joints?.Count > 0)
        {
          // Every item in an assigned collection is adopted, and a single JointAdded event lists
          // them all.
          foreach (var j in m_Joints)
            j.Parent = this;

          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointAdded, m_Joints));
        }
      }
    }

    /// <summary>
    /// All <see cref="AttachPoint"/>s, which are attached to this link.
    /// </summary>
    public ObservableCollection<AttachPoint> AttachPoints
    {
      get => m_AttachPoints;
      set
      {
        if (m_AttachPoints == value) return;
        if (m_AttachPoints?.Count > 0)
        {
          // reset Parent of all existing children:
          foreach (var j in m_AttachPoints)
            j.Parent = null;
          // Same handover as Joints: detach the old attach points, then adopt the new ones and
          // track the new collection.
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointRemoved, m_AttachPoints));
        }
        UnregisterAttachPointCollectionEvents();
        m_AttachPoints = value;
        RegisterAttachPointCollectionEvents();
        m_AttachPointItems = m_AttachPoints?.ToList() ?? new List<AttachPoint>();
        if (m_AttachPoints?.Count > 0)
        {
          foreach (var j in m_AttachPoints)
            j.Parent = this;

          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointAdded, m_AttachPoints));
        }
      }
    }
    public KinematicModel Model { get; set; }

    public Frame GlobalFrame
    {
      get
      {
        if (m_GlobalFrame == null || Model?.DelayJointFrameChangedEvent == true)
        {
          // The frame is built lazily as a copy of the parent's frame, or an identity frame when
          // there is no parent, and stays cached until HandleChangedFrame clears it; while the
          // model holds back its joints' frame changes it is built on every read, so it follows
          // them. Because it is a copy, changing it does not move the parent.
          m_GlobalFrame = Parent != null ? Parent.GlobalFrame.Copy() : new Frame();
        }
        return m_GlobalFrame;
      }
    }

    public bool Transparent { get; set; }

    public event EventHandler FrameChanged;
    public event EventHandler<HierarchyChangedEventArgs> HierarchyChanged;
    public event EventHandler<NameChangedEventArgs> NameChanged;

    /// <summary>
    /// The results include this link when it is a T, then each joint subtree, then each attach
    /// point subtree, in collection order. The walk is lazy, so changing a collection while
    /// enumerating it throws.
    /// </summary>
    public IEnumerable<T> RecursiveChildren<T>()
    {
      if (this is T self)
      {
        yield return self;
      }

      foreach (Joint joint in Joints)
      {
        foreach (T child in joint.RecursiveChildren<T>())
        {
          yield return child;
        }
      }
      foreach (AttachPoint attachPoint in AttachPoints)
      {
        foreach (T child in attachPoint.RecursiveChildren<T>())
        {
          yield return child;
        }
      }
    }

    /// <summary>
    /// Returns joints in depth-first order.
    /// </summary>
    /// <returns>Depth-first enumerable of <see cref="Joint"/>s</returns>
    public IEnumerable<Joint> DepthFirstJoints()
    {
      // Each joint comes before the joints under its child link. A null Child ends that branch.
      foreach (Joint joint in Joints)
      {
        yield return joint;
        if (joint.Child != null)
        {
          foreach (Joint childJoint in joint.Child.DepthFirstJoints())
          {
            yield return childJoint;
          }
        }
      }
    }

    /// <summary>
    /// Returns joints in breadth-first order.
    /// </summary>
    /// <returns>Breadth-first enumerable of <see cref="Joint"/>s</returns>
    public IEnumerable<Joint> BreadthFirstJoints()
    {
      Queue<Link> toDo = new Queue<Link>();
      toDo.Enqueue(this);
      // The loop ends when the queue is empty. FirstOrDefault returns null there, and Child links
      // that are null are never queued, so null always means the queue is empty.
      while (toDo.FirstOrDefault() != null)
      {
        Link child = toDo.Dequeue();
        foreach (Joint joint in child.Joints)
        {
          yield return joint;
          if (joint.Child != null)
          {
            toDo.Enqueue(joint.Child);
          }
        }
      }
    }

    /// <summary>
    /// Returns links in depth-first order.
    /// </summary>
    /// <returns>Depth-first enumerable of <see cref="Link"/>s</returns>
    public IEnumerable<Link> DepthFirstLinks()
    {
      // This link comes first, then each child link's subtree in joint order.
      yield return this;
      foreach (Joint childJoint in Joints)
      {
        if (childJoint.Child != null)
        {
          foreach (Link childLink in childJoint.Child.DepthFirstLinks())
          {
            yield return childLink;
          }
        }
      }
    }

    /// <summary>
    /// Returns links in breadth-first order.
    /// </summary>
    /// <returns>Breadth-first enumerable of <see cref="Link"/>s</returns>
    public IEnumerable<Link> BreadthFirstLinks()
    {
      Queue<Link> toDo = new Queue<Link>();
      toDo.Enqueue(this);
      // Same loop end as in BreadthFirstJoints: only non-null links are queued, so null means
      // empty.
      while (toDo.FirstOrDefault() != null)
      {
        Link child = toDo.Dequeue();
        yield return child;
        foreach (Joint joint in child.Joints)
        {
          if (joint.Child != null)
          {
            toDo.Enqueue(joint.Child);
          }
        }
      }
    }

    #region Events
    /// <summary>
    /// Unsubscribes update functions from <see cref="Joints"/>.
    /// </summary>
    private void UnregisterJointCollectionEvents()
    {
      if (m_Joints == null)
      {
        return;
      }
      m_Joints.CollectionChanged -= M_Joints_CollectionChanged;
    }

    /// <summary>
    /// Subscribes update functions for <see cref="Joints"/>.
    /// </summary>
    private void RegisterJointCollectionEvents()
    {
      if (m_Joints == null)
      {
        return;
      }
      m_Joints.CollectionChanged += M_Joints_CollectionChanged;
    }

    private void M_Joints_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
          // Items added to the collection are adopted by setting their Parent to this link. Items
          // that are not joints throw here.
          foreach (var j in e.NewItems)
            (j as Joint).Parent = this;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointAdded, e.NewItems));
          break;
        case NotifyCollectionChangedAction.Remove:
          foreach (var j in e.OldItems)
            (j as Joint).Parent = null;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointRemoved, e.OldItems));
          break;
        // A replace detaches the old items before adopting the new ones, and raises a removed
        // event and then an added event.
        case NotifyCollectionChangedAction.Replace:
          foreach (var j in e.OldItems)
            (j as Joint).Parent = null;
          foreach (var j in e.NewItems)
            (j as Joint).Parent = this;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointRemoved, e.OldItems));
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointAdded, e.NewItems));
          break;
        // A move changes only the order, so the parents stay the same and no event fires.
        case NotifyCollectionChangedAction.Move:
          break;
        case NotifyCollectionChangedAction.Reset:
          // A Reset from Clear gives null OldItems, so the cleared joints are taken from the last
          // known items.
          var oldJoints = m_JointItems.Where(x => !m_Joints.Contains(x)).ToList();
          foreach (var j in oldJoints)
            j.Parent = null;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointRemoved, oldJoints));
          break;
      }
      m_JointItems = m_Joints.ToList();
    }

    /// <summary>
    /// Unsubscribes update functions from <see cref="AttachPoints"/>.
    /// </summary>
    private void UnregisterAttachPointCollectionEvents()
    {
      if (m_AttachPoints == null)
      {
        return;
      }
      m_AttachPoints.CollectionChanged -= M_AttachPoints_CollectionChanged;
    }

    /// <summary>
    /// Subscribes update functions for <see cref="AttachPoints"/>.
    /// </summary>
    private void RegisterAttachPointCollectionEvents()
    {
      if (m_AttachPoints == null)
      {
        return;
      }
      m_AttachPoints.CollectionChanged += M_AttachPoints_CollectionChanged;
    }

    private void M_AttachPoints_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
          // Same parent bookkeeping as for joints, applied to attach points.
          foreach (var j in e.NewItems)
            (j as AttachPoint).Parent = this;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointAdded, e.NewItems));
          break;
        case NotifyCollectionChangedAction.Remove:
          foreach (var j in e.OldItems)
            (j as AttachPoint).Parent = null;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointRemoved, e.OldItems));
          break;
        case NotifyCollectionChangedAction.Replace:
          foreach (var j in e.OldItems)
            (j as AttachPoint).Parent = null;
          foreach (var j in e.NewItems)
            (j as AttachPoint).Parent = this;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointRemoved, e.OldItems));
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointAdded, e.NewItems));
          break;
        case NotifyCollectionChangedAction.Move:
          break;
        case NotifyCollectionChangedAction.Reset:
          // As for joints, a Clear gives null OldItems, so the cleared attach points are taken
          // from the last known items.
          var oldAttachPoints = m_AttachPointItems.Where(x => !m_AttachPoints.Contains(x)).ToList();
          foreach (var j in oldAttachPoints)
            j.Parent = null;
          HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointRemoved, oldAttachPoints));
          break;
      }
      m_AttachPointItems = m_AttachPoints.ToList();
    }
    #endregion

    public override string ToString()
    {
      return "Link \"" + Name + "\"";
    }

    /// <summary>
    /// Dropping the cache makes the next GlobalFrame read copy the parent's current frame.
    /// Listeners, such as child links, are notified in turn, so the change passes down the tree.
    /// </summary>
    private void HandleChangedFrame()
    {
      m_GlobalFrame = null;
      FrameChanged?.Invoke(this, EventArgs.Empty);
    }

    private void RegisterParentEvents()
    {
      if (m_Parent == null) return;
      m_Parent.FrameChanged += Parent_FrameChanged;
    }

    private void UnregisterParentEvents()
    {
      if (m_Parent == null) return;
      m_Parent.FrameChanged -= Parent_FrameChanged;
    }

    private void Parent_FrameChanged(object sender, EventArgs e)
    {
      HandleChangedFrame();
    }

    public Link DeepCopy(bool lightweight)
    {
      // The copy constructor copies the name lists and leaves the child collections empty. The
      // children are added below.
      Link copiedLink = new Link(this);
      // A lightweight copy keeps the structure but drops all body and collision data.
      if (lightweight)
      {
        copiedLink.BodyNames.Clear();
        copiedLink.CollisionBodyNames.Clear();
        copiedLink.CollisionModelFile = null;
      }
      foreach (Joint joint in Joints)
      {
        Joint copiedJoint = joint.DeepCopy(lightweight);
        // Adding the copies to the collections also sets their Parent to the copied link.
        copiedLink.Joints.Add(copiedJoint);
      }
      foreach (AttachPoint attachPoint in AttachPoints)
      {
        AttachPoint copiedAP = attachPoint.DeepCopy(lightweight);
        copiedLink.AttachPoints.Add(copiedAP);
      }
      return copiedLink;
    }
  }
}
