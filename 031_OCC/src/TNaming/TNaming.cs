/*
 * Exposes a group of static native operations on labels, shapes and shape maps, plus a handle
 * wrapper whose only instance state is a native pointer and its ownership flag. Every static
 * method converts each argument to a native handle with getCPtr, makes one P/Invoke call, then
 * checks for a pending native error and rethrows it before returning. Shape results are wrapped as
 * owners of the native object, while stream results are wrapped without ownership. Explicit
 * disposal and the finalizer share one path, which deletes the native object at most once and only
 * when this wrapper owns it.
 */
namespace OCC.TNaming {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::OCC.SWIG;

  public class TNaming : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a
    /// P/Invoke call that receives it returns. It becomes a zero handle once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. It is cleared before the delete call,
    /// so a repeated Dispose cannot delete again.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
    /// as long as this view of it exists.
    /// </summary>
    protected object swigParent;

    public TNaming(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TNaming(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper frees the memory itself, so it keeps no parent reference.
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null to any method here hands a null
    /// pointer to native code instead of failing in C#.
    /// </summary>
    public static HandleRef getCPtr(TNaming obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Fallback for wrappers that were never disposed; it runs the same Dispose path.
    /// </summary>
    ~TNaming() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock keeps concurrent Dispose calls from both passing the non-zero check and deleting
      // the native object twice.
      lock(this) {
        // A zero handle means the wrapper is already disposed, so a second Dispose skips straight
        // to SuppressFinalize.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TNaming(swigCPtr);
          }
          // Zeroed whether or not the memory was owned, so later calls through a disposed wrapper
          // pass a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs on every Dispose, so after disposal the finalizer no longer calls back in.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The ref on mapOldNew never changes which map is used. Only its native handle is passed, so
    /// any change happens inside the native map the caller already holds.
    /// </summary>
    public static void Substitute(global::OCC.TDF.TDF_Label labelsource, global::OCC.TDF.TDF_Label labelcible, ref global::OCC.TopTools.TopTools_DataMapOfShapeShape mapOldNew) {
    OCCwrapCSharpPINVOKE.TNaming_Substitute(global::OCC.TDF.TDF_Label.getCPtr(labelsource), global::OCC.TDF.TDF_Label.getCPtr(labelcible), global::OCC.TopTools.TopTools_DataMapOfShapeShape.getCPtr(mapOldNew));
    // Native errors are recorded rather than thrown across the boundary; this check turns a
    // pending one into a C# exception right after the call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public static void Update(global::OCC.TDF.TDF_Label label, ref global::OCC.TopTools.TopTools_DataMapOfShapeShape mapOldNew) {
    OCCwrapCSharpPINVOKE.TNaming_Update(global::OCC.TDF.TDF_Label.getCPtr(label), global::OCC.TopTools.TopTools_DataMapOfShapeShape.getCPtr(mapOldNew));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// WithOld is forwarded unchanged. The two-argument overload below calls a separate native
    /// entry and passes no value for it from C#.
    /// </summary>
    public static void Displace(global::OCC.TDF.TDF_Label label, global::OCC.TopLoc.TopLoc_Location aLocation, bool WithOld) {
    OCCwrapCSharpPINVOKE.TNaming_Displace__SWIG_0(global::OCC.TDF.TDF_Label.getCPtr(label), global::OCC.TopLoc.TopLoc_Location.getCPtr(aLocation), WithOld);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public static void Displace(global::OCC.TDF.TDF_Label label, global::OCC.TopLoc.TopLoc_Location aLocation) {
    OCCwrapCSharpPINVOKE.TNaming_Displace__SWIG_1(global::OCC.TDF.TDF_Label.getCPtr(label), global::OCC.TopLoc.TopLoc_Location.getCPtr(aLocation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public static void ChangeShapes(global::OCC.TDF.TDF_Label label, ref global::OCC.TopTools.TopTools_DataMapOfShapeShape M) {
    OCCwrapCSharpPINVOKE.TNaming_ChangeShapes(global::OCC.TDF.TDF_Label.getCPtr(label), global::OCC.TopTools.TopTools_DataMapOfShapeShape.getCPtr(M));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public static void Transform(global::OCC.TDF.TDF_Label label, global::OCC.gp.gp_Trsf aTransformation) {
    OCCwrapCSharpPINVOKE.TNaming_Transform(global::OCC.TDF.TDF_Label.getCPtr(label), global::OCC.gp.gp_Trsf.getCPtr(aTransformation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// NS is converted through Standard_Transient.getCPtr, the handle accessor of its base type,
    /// while the transformation and label use their own accessors.
    /// </summary>
    public static void Replicate(global::OCC.TNaming.TNaming_NamedShape NS, global::OCC.gp.gp_Trsf T, global::OCC.TDF.TDF_Label L) {
    OCCwrapCSharpPINVOKE.TNaming_Replicate__SWIG_0(global::OCC.Standard.Standard_Transient.getCPtr(NS), global::OCC.gp.gp_Trsf.getCPtr(T), global::OCC.TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public static void Replicate(global::OCC.TopoDS.TopoDS_Shape SH, global::OCC.gp.gp_Trsf T, global::OCC.TDF.TDF_Label L) {
    OCCwrapCSharpPINVOKE.TNaming_Replicate__SWIG_1(global::OCC.TopoDS.TopoDS_Shape.getCPtr(SH), global::OCC.gp.gp_Trsf.getCPtr(T), global::OCC.TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// The result is wrapped with ownership set to true, so the returned shape wrapper is
    /// responsible for the native shape it received.
    /// </summary>
    public static global::OCC.TopoDS.TopoDS_Shape MakeShape(global::OCC.TopTools.TopTools_MapOfShape MS) {
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_MakeShape(global::OCC.TopTools.TopTools_MapOfShape.getCPtr(MS)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public static global::OCC.TopoDS.TopoDS_Shape FindUniqueContext(global::OCC.TopoDS.TopoDS_Shape S, global::OCC.TopoDS.TopoDS_Shape Context) {
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_FindUniqueContext(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S), global::OCC.TopoDS.TopoDS_Shape.getCPtr(Context)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Arr goes through the Standard_Transient handle accessor, as NS does in Replicate.
    /// </summary>
    public static global::OCC.TopoDS.TopoDS_Shape FindUniqueContextSet(global::OCC.TopoDS.TopoDS_Shape S, global::OCC.TopoDS.TopoDS_Shape Context, global::OCC.TopTools.TopTools_HArray1OfShape Arr) {
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_FindUniqueContextSet(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S), global::OCC.TopoDS.TopoDS_Shape.getCPtr(Context), global::OCC.Standard.Standard_Transient.getCPtr(Arr)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// To is declared ref but never reassigned here. The bool comes straight from the native call.
    /// </summary>
    public static bool SubstituteSShape(global::OCC.TDF.TDF_Label accesslabel, global::OCC.TopoDS.TopoDS_Shape From, ref global::OCC.TopoDS.TopoDS_Shape To) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_SubstituteSShape(global::OCC.TDF.TDF_Label.getCPtr(accesslabel), global::OCC.TopoDS.TopoDS_Shape.getCPtr(From), global::OCC.TopoDS.TopoDS_Shape.getCPtr(To));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The C# reference to theWire is never replaced, so whatever the native call does to the wire
    /// is visible only through the wrapper the caller passed in.
    /// </summary>
    public static bool OuterWire(global::OCC.TopoDS.TopoDS_Face theFace, ref global::OCC.TopoDS.TopoDS_Wire theWire) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_OuterWire(global::OCC.TopoDS.TopoDS_Face.getCPtr(theFace), global::OCC.TopoDS.TopoDS_Wire.getCPtr(theWire));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public static bool OuterShell(global::OCC.TopoDS.TopoDS_Solid theSolid, ref global::OCC.TopoDS.TopoDS_Shell theShell) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_OuterShell(global::OCC.TopoDS.TopoDS_Solid.getCPtr(theSolid), global::OCC.TopoDS.TopoDS_Shell.getCPtr(theShell));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The enum is cast to int for the native call. The returned stream is wrapped with ownership
    /// false, so this wrapper does not claim it.
    /// </summary>
    public static global::OCC.SWIG.SWIGTYPE_p_Standard_OStream Print(TNaming_Evolution EVOL, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    global::OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new global::OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_0((int)EVOL, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public static global::OCC.SWIG.SWIGTYPE_p_Standard_OStream Print(TNaming_NameType NAME, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    global::OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new global::OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_1((int)NAME, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Same pattern for a label; each Print overload reaches its own native entry, chosen by the
    /// first argument's type.
    /// </summary>
    public static global::OCC.SWIG.SWIGTYPE_p_Standard_OStream Print(global::OCC.TDF.TDF_Label ACCESS, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    global::OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new global::OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_2(global::OCC.TDF.TDF_Label.getCPtr(ACCESS), global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Allocates a new native object and takes ownership. The pending-error check runs only after
    /// the chained constructor has already stored the pointer.
    /// </summary>
    public TNaming() : this(OCCwrapCSharpPINVOKE.new_TNaming(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  }

}
