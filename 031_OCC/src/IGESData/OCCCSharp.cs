/*
 * Managed wrappers over native IGES data objects, each holding a handle to a native instance and
 * forwarding its work through the P/Invoke layer in OCCwrapCSharpPINVOKE. After each native call,
 * the forwarding methods check for a pending exception left by that layer and throw it, so a
 * native failure surfaces as a managed exception before any result is returned. Constructors that
 * take an IntPtr and an ownership flag adopt an existing native pointer, and the flag decides
 * whether disposal deletes it. The model class exposes start-section lines, the global section and
 * entity lookup. The type class is a standalone disposable pair of integers with its own CRef
 * helper. The entity subclasses add downcasting, type queries and a few accessors.
 */
namespace OCC.IGESData {
  /// <summary>
  /// Adds no managed fields, so swigCPtr is inherited from the interface-model base and every
  /// member below forwards to native code through it.
  /// </summary>
  public class IGESData_IGESModel : OCC.Interface.Interface_InterfaceModel {
    /// <summary>
    /// Adopts a native pointer that already exists; both arguments go unchanged to the base, which
    /// holds the handle and the ownership flag.
    /// </summary>
    public IGESData_IGESModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// The override has an empty body, so disposal does no extra work at this level.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }

    /// <summary>
    /// Creates a fresh native model and passes true, so this wrapper is responsible for deleting
    /// it.
    /// </summary>
    public IGESData_IGESModel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESData_IGESModel(), true) {
      // A failure in the native constructor is left pending in the P/Invoke layer; this check
      // retrieves and throws it, and the same check follows every forwarding call in this
      // document.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each DumpHeader overload maps to its own native entry point; this one forwards the caller's
    /// level, and the overload below leaves the level to native code.
    /// </summary>
    public override void DumpHeader(OCC.SWIG.SWIGTYPE_p_Standard_OStream S, int level) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DumpHeader__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), level);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpHeader(OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DumpHeader__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned sequence wrapper is constructed with ownership set, so disposing it deletes the
    /// native sequence it wraps.
    /// </summary>
    public OCC.TColStd.TColStd_HSequenceOfHAsciiString StartSection() {
      OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_StartSection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbStartLines() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_NbStartLines(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Which values of num are valid is decided natively; NbStartLines gives the count to bound a
    /// loop over this method.
    /// </summary>
    public string StartLine(int num) {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_StartLine(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void ClearStartSection() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ClearStartSection(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The list is passed by its transient handle, and the copy flag is forwarded unchanged; the
    /// one-argument overload below calls a separate entry point that takes no flag.
    /// </summary>
    public void SetStartSection(OCC.TColStd.TColStd_HSequenceOfHAsciiString list, bool copy) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetStartSection__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list), copy);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetStartSection(OCC.TColStd.TColStd_HSequenceOfHAsciiString list) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetStartSection__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The position atnum is forwarded as given, with no range check on the managed side; the
    /// overload below omits it and uses its own native entry point.
    /// </summary>
    public void AddStartLine(string line, int atnum) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_AddStartLine__SWIG_0(swigCPtr, line, atnum);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddStartLine(string line) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_AddStartLine__SWIG_1(swigCPtr, line);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a wrapper constructed with ownership set, unlike ChangeGlobalSection, whose wrapper
    /// is constructed without it.
    /// </summary>
    public IGESData_GlobalSection GlobalSection() {
      IGESData_GlobalSection ret = new IGESData_GlobalSection(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_GlobalSection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the section inside a CRef, so the caller chooses whether to keep a reference or take
    /// a copy.
    /// </summary>
    public IGESData_GlobalSection.CRef ChangeGlobalSection() {
      // Ownership is false, so this wrapper is not marked to delete the native section, and this
      // model is handed over as its parent.
      IGESData_GlobalSection ptr = new IGESData_GlobalSection(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ChangeGlobalSection(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      // The CRef struct only holds the wrapper; it adds no native call of its own.
      return new IGESData_GlobalSection.CRef(ptr);
    }

    /// <summary>
    /// Only the header's native pointer is passed; the managed header object is not changed here.
    /// </summary>
    public void SetGlobalSection(IGESData_GlobalSection header) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetGlobalSection(swigCPtr, IGESData_GlobalSection.getCPtr(header));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native boolean unchanged; the overload below takes no parameter name and calls a
    /// separate entry point.
    /// </summary>
    public bool ApplyStatic(string param) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ApplyStatic__SWIG_0(swigCPtr, param);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ApplyStatic() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ApplyStatic__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new owning wrapper, so two calls with the same num give distinct managed
    /// objects, and reference equality between them does not hold.
    /// </summary>
    public IGESData_IGESEntity Entity(int num) {
      IGESData_IGESEntity ret = new IGESData_IGESEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_Entity(swigCPtr, num), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The entity is passed by its transient handle, and the integer result comes straight from
    /// native code.
    /// </summary>
    public int DNum(IGESData_IGESEntity ent) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DNum(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The default weight defw is forwarded without any check on the managed side.
    /// </summary>
    public void SetLineWeights(double defw) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetLineWeights(swigCPtr, defw);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Output goes to the native stream S, whose pointer is taken with getCPtr; nothing is written
    /// on the managed side.
    /// </summary>
    public void PrintInfo(OCC.Standard.Standard_Transient ent, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_PrintInfo(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Declared new so that it hides the base class's static, and each class in the chain reports
    /// its own native type name.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The argument's native pointer goes to the native downcast, and whatever comes back is
    /// wrapped with ownership set.
    /// </summary>
    public static IGESData_IGESModel DownCast(OCC.Standard.Standard_Transient T) {
      IGESData_IGESModel ret = new IGESData_IGESModel(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Also hides the base static; the returned type descriptor wrapper is constructed with
    /// ownership set.
    /// </summary>
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

namespace OCC.IGESData {
  /// <summary>
  /// Unlike the entity classes, this type does not derive from a transient base; it keeps its own
  /// handle and ownership flag and does its own disposal.
  /// </summary>
  public class IGESData_IGESType : global::System.IDisposable {
    /// <summary>
    /// HandleRef ties this wrapper to the native pointer, so the wrapper cannot be collected while
    /// a P/Invoke call that uses it is still running.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; Dispose sets it back to false before deleting.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds a reference only for non-owning wrappers, keeping the object they were taken from
    /// reachable for as long as they live.
    /// </summary>
    protected object swigParent;

    public IGESData_IGESType(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// An owning wrapper needs no parent, so Parent is stored only when cMemoryOwn is false; while
    /// it is held, the parent cannot be collected and its finalizer cannot run.
    /// </summary>
    public IGESData_IGESType(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) swigParent = Parent;
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so a null argument reaches native code as a null
    /// pointer rather than being rejected here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(IGESData_IGESType obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// If an owning wrapper is never disposed, the finalizer still deletes its native object when
    /// the garbage collector reclaims the wrapper.
    /// </summary>
    ~IGESData_IGESType() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock makes an explicit Dispose and a finalizer run in turn; a second call then finds a
      // zero handle and does nothing.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Non-owning wrappers skip the delete, so memory owned elsewhere is left alone.
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so no later pass through this block
            // can issue a second delete.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IGESData_IGESType(swigCPtr);
          }
          // The handle is reset for owning and non-owning wrappers alike, so any later call on
          // this object passes a null pointer.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Once disposal has run, the finalizer has nothing left to do, so it is suppressed; when
        // Dispose is called from the finalizer this call has no further effect.
        global::System.GC.SuppressFinalize(this);
      }
    }

    public IGESData_IGESType() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESData_IGESType__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native object from the two integers, which are forwarded without any
    /// check.
    /// </summary>
    public IGESData_IGESType(int atype, int aform) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESData_IGESType__SWIG_1(atype, aform), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Type() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESType_Type(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Form() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESType_Form(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null argument goes through getCPtr as a zero handle; the comparison itself is done
    /// natively.
    /// </summary>
    public bool IsEqual(IGESData_IGESType another) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESType_IsEqual(swigCPtr, IGESData_IGESType.getCPtr(another));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Nullify() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESType_Nullify(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is constructed with ownership set, so disposing it deletes its native object
    /// through delete_IGESData_IGESType, whatever happens to this wrapper.
    /// </summary>
    public IGESData_IGESType MakeCopy() {
      IGESData_IGESType ret = new IGESData_IGESType(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESType_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps a wrapper and defers the choice between sharing the object and copying it; a default
    /// CRef has a null Ptr.
    /// </summary>
    public struct CRef {
      public IGESData_IGESType Ptr;

      public CRef(IGESData_IGESType ptr) {
        Ptr = ptr;
      }

      /// <summary>
      /// Returns the same wrapper object, so changes made through it and disposal of it both act on
      /// the shared native object.
      /// </summary>
      public IGESData_IGESType AsReference() {
        return Ptr;
      }

      /// <summary>
      /// Calls MakeCopy, so the result is a new owning wrapper; Ptr must not be null, or the call
      /// throws NullReferenceException.
      /// </summary>
      public IGESData_IGESType AsCopy() {
        return Ptr.MakeCopy();
      }

    }

  }

}

namespace OCC.IGESData {
  /// <summary>
  /// Adds only the type queries, downcasting and a default constructor to the base entity wrapper.
  /// </summary>
  public class IGESData_LabelDisplayEntity : IGESData_IGESEntity {
    public IGESData_LabelDisplayEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LabelDisplayEntity_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// As with the other DownCast methods, the result is wrapped with ownership set; what native
    /// code returns for another kind of entity is decided there.
    /// </summary>
    public static IGESData_LabelDisplayEntity DownCast(OCC.Standard.Standard_Transient T) {
      IGESData_LabelDisplayEntity ret = new IGESData_LabelDisplayEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LabelDisplayEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LabelDisplayEntity_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native entity and passes true, so this wrapper owns it.
    /// </summary>
    public IGESData_LabelDisplayEntity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESData_LabelDisplayEntity(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

namespace OCC.IGESData {
  /// <summary>
  /// Exposes level numbers as a count plus indexed access, with a separate membership test.
  /// </summary>
  public class IGESData_LevelListEntity : IGESData_IGESEntity {
    public IGESData_LevelListEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }

    /// <summary>
    /// Virtual so that subclasses can override it; pair it with LevelNumber to iterate, since the
    /// index range is checked only natively.
    /// </summary>
    public virtual int NbLevelNumbers() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_NbLevelNumbers(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual int LevelNumber(int num) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_LevelNumber(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Not virtual, unlike the two methods above; level is forwarded and the boolean comes back
    /// unchanged.
    /// </summary>
    public bool HasLevelNumber(int level) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_HasLevelNumber(swigCPtr, level);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static IGESData_LevelListEntity DownCast(OCC.Standard.Standard_Transient T) {
      IGESData_LevelListEntity ret = new IGESData_LevelListEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

namespace OCC.IGESData {
  /// <summary>
  /// Adds only the type queries, downcasting and a default constructor; it has no accessors of its
  /// own.
  /// </summary>
  public class IGESData_LineFontEntity : IGESData_IGESEntity {
    public IGESData_LineFontEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LineFontEntity_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static IGESData_LineFontEntity DownCast(OCC.Standard.Standard_Transient T) {
      IGESData_LineFontEntity ret = new IGESData_LineFontEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LineFontEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_LineFontEntity_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public IGESData_LineFontEntity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESData_LineFontEntity(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

namespace OCC.IGESData {
  /// <summary>
  /// Adds a single accessor for the transformation value on top of the type queries.
  /// </summary>
  public class IGESData_TransfEntity : IGESData_IGESEntity {
    public IGESData_TransfEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }

    /// <summary>
    /// Each call returns a new owning gp_GTrsf wrapper, so disposing it affects only that result.
    /// </summary>
    public virtual OCC.gp.gp_GTrsf Value() {
      OCC.gp.gp_GTrsf ret = new OCC.gp.gp_GTrsf(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_TransfEntity_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_TransfEntity_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static IGESData_TransfEntity DownCast(OCC.Standard.Standard_Transient T) {
      IGESData_TransfEntity ret = new IGESData_TransfEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_TransfEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_TransfEntity_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

namespace OCC.IGESData {
  /// <summary>
  /// Exposes single and multiple view kinds through one interface: a flag, a count and indexed
  /// access.
  /// </summary>
  public class IGESData_ViewKindEntity : IGESData_IGESEntity {
    public IGESData_ViewKindEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }

    public virtual bool IsSingle() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_IsSingle(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bounds the index accepted by ViewItem; the range is checked only by native code.
    /// </summary>
    public virtual int NbViews() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_NbViews(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The managed wrapper is always of this class, whatever the native entity's actual kind, and
    /// each call yields a new owning wrapper.
    /// </summary>
    public virtual IGESData_ViewKindEntity ViewItem(int num) {
      IGESData_ViewKindEntity ret = new IGESData_ViewKindEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_ViewItem(swigCPtr, num), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static IGESData_ViewKindEntity DownCast(OCC.Standard.Standard_Transient T) {
      IGESData_ViewKindEntity ret = new IGESData_ViewKindEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
