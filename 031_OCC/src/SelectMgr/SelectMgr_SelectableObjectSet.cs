/*
 * Wraps a native set of selectable objects that exposes a BVH tree per subset, plus a nested
 * Iterator for walking its members. The wrapper holds a HandleRef to native memory and an
 * ownership flag, and Dispose or the finalizer deletes the native set only when that flag is set.
 * Calls such as Append, Remove, ChangeSubset, MarkDirty and UpdateBVH forward to the native set,
 * which keeps all membership and tree state; nothing is cached in C#. Each call checks for a
 * pending native exception and rethrows it.
 */
namespace OCC.SelectMgr {
  public class SelectMgr_SelectableObjectSet : System.IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable during each P/Invoke call that receives it, so the
    /// finalizer cannot delete the native set partway through a call.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native set; Dispose clears it before deleting, so a
    /// second Dispose cannot delete again.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers; it keeps the owner referenced while this wrapper still
    /// uses memory the owner is responsible for.
    /// </summary>
    protected object swigParent;

    public SelectMgr_SelectableObjectSet(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only when cMemoryOwn is false; for an owning wrapper the argument is
    /// ignored.
    /// </summary>
    public SelectMgr_SelectableObjectSet(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr      = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle instead of throwing, so native calls receive a null
    /// pointer for a null argument.
    /// </summary>
    public static System.Runtime.InteropServices.HandleRef getCPtr(SelectMgr_SelectableObjectSet obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }
    /// <summary>
    /// Runs only if Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~SelectMgr_SelectableObjectSet() {
      Dispose();
    }

    /// <summary>
    /// Locks this so an explicit Dispose and the finalizer cannot both pass the zero check; zeroing
    /// the handle makes later Dispose calls do nothing, and a non-owning wrapper only drops its
    /// handle.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_SelectableObjectSet(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }
    /// <summary>
    /// Lets a caller choose between sharing this wrapper and taking a native copy; AsCopy goes
    /// through MakeCopy, so its result owns its own memory, and a CRef with a null Ptr throws
    /// NullReferenceException there.
    /// </summary>
    public struct CRef {
        public SelectMgr_SelectableObjectSet Ptr;
        public CRef(SelectMgr_SelectableObjectSet ptr) { Ptr = ptr; }
        public SelectMgr_SelectableObjectSet AsReference() { return Ptr; }
        public SelectMgr_SelectableObjectSet AsCopy() { return Ptr.MakeCopy(); }
    }

    /// <summary>
    /// Allocates a native set that this wrapper owns; the pending-exception check runs only after
    /// the chained constructor has stored the pointer.
    /// </summary>
    public SelectMgr_SelectableObjectSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SelectableObjectSet(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native result unchanged; membership is tracked only natively, so Contains asks
    /// the native set each time.
    /// </summary>
    public bool Append(OCC.SelectMgr.SelectMgr_SelectableObject theObject) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_Append(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(OCC.SelectMgr.SelectMgr_SelectableObject theObject) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No subset is passed, so any choice of subset is made natively from theObject.
    /// </summary>
    public void ChangeSubset(OCC.SelectMgr.SelectMgr_SelectableObject theObject) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_ChangeSubset(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theCam goes through Standard_Transient.getCPtr as a handle, and theWinSize through
    /// Graphic3d_Vec2i.getCPtr as a plain value pointer.
    /// </summary>
    public void UpdateBVH(OCC.Graphic3d.Graphic3d_Camera theCam, OCC.Graphic3d.Graphic3d_Vec2i theWinSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_UpdateBVH(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCam), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theWinSize));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void MarkDirty() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_MarkDirty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(OCC.SelectMgr.SelectMgr_SelectableObject theObject) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_Contains(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_IsEmpty__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum is cast to int, so its values must match the native numbering exactly; for example
    /// BVHSubset_2dPersistent is sent as 2.
    /// </summary>
    public bool IsEmpty(OCC.SelectMgr.SelectMgr_SelectableObjectSet.BVHSubset theSubset) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_IsEmpty__SWIG_1(swigCPtr, (int)theSubset);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theIndex is passed as given, with no range check in C#; the result is a new owning wrapper,
    /// so each call gives a distinct C# object.
    /// </summary>
    public OCC.SelectMgr.SelectMgr_SelectableObject GetObjectById(OCC.SelectMgr.SelectMgr_SelectableObjectSet.BVHSubset theSubset, int theIndex) {
      OCC.SelectMgr.SelectMgr_SelectableObject ret = new OCC.SelectMgr.SelectMgr_SelectableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_GetObjectById(swigCPtr, (int)theSubset, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built with ownership false and no parent, so disposing the returned wrapper never deletes
    /// the native tree handle.
    /// </summary>
    public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_TreeT_double_3_t_t BVH(OCC.SelectMgr.SelectMgr_SelectableObjectSet.BVHSubset theSubset) {
      OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_TreeT_double_3_t_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_TreeT_double_3_t_t(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_BVH(swigCPtr, (int)theSubset), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Produces a native copy owned by the returned wrapper, which must be disposed separately from
    /// this set.
    /// </summary>
    public OCC.SelectMgr.SelectMgr_SelectableObjectSet MakeCopy() {
      OCC.SelectMgr.SelectMgr_SelectableObjectSet ret = new OCC.SelectMgr.SelectMgr_SelectableObjectSet(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Values reach native code as their int numbers, so they must stay in step with the native
    /// enum; BVHSubsetNb is one past the last subset, that is, the count 5 of subsets 0 to 4.
    /// </summary>
    public enum BVHSubset {
      BVHSubset_3d = 0,
      BVHSubset_3dPersistent = 1,
      BVHSubset_2dPersistent = 2,
      BVHSubset_ortho3dPersistent = 3,
      BVHSubset_ortho2dPersistent = 4,
      BVHSubsetNb = 5
    }

    /// <summary>
    /// Holds a native iterator with the same HandleRef, ownership flag and Dispose pattern as the
    /// set, but has no parent field.
    /// </summary>
    public class Iterator : System.IDisposable {
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;

      /// <summary>
      /// Internal, so outside code builds iterators through the public constructors, which always
      /// own the native iterator.
      /// </summary>
      internal Iterator(System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr    = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(Iterator obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~Iterator() {
        Dispose();
      }

      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_SelectableObjectSet_Iterator(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          }
          System.GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// Takes no set; Init is the way to bind one to this iterator afterwards.
      /// </summary>
      public Iterator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SelectableObjectSet_Iterator__SWIG_0(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public Iterator(OCC.SelectMgr.SelectMgr_SelectableObjectSet theSet) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SelectableObjectSet_Iterator__SWIG_1(OCC.SelectMgr.SelectMgr_SelectableObjectSet.getCPtr(theSet)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Rebinds the same native iterator to theSet, so one Iterator can be reused across sets; a
      /// null theSet reaches native code as a zero pointer through getCPtr.
      /// </summary>
      public void Init(OCC.SelectMgr.SelectMgr_SelectableObjectSet theSet) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_Iterator_Init(swigCPtr, OCC.SelectMgr.SelectMgr_SelectableObjectSet.getCPtr(theSet));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// More, Next and Value all work on the position held in the native iterator behind swigCPtr.
      /// </summary>
      public bool More() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_Iterator_More(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Next() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_Iterator_Next(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Each call returns a new owning wrapper, even when it is called twice on the same element.
      /// </summary>
      public OCC.SelectMgr.SelectMgr_SelectableObject Value() {
        OCC.SelectMgr.SelectMgr_SelectableObject ret = new OCC.SelectMgr.SelectMgr_SelectableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObjectSet_Iterator_Value(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }
}
