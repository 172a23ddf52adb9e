/*
 * Wraps a native bounds buffer on top of the generic native buffer wrapper. It adds Init for a
 * bound count with optional colors, counters for used and maximum bounds, JSON dumping and runtime
 * type queries. Ownership and disposal come from the base class. After every native call, any
 * exception recorded during it is rethrown.
 */
namespace OCC.Graphic3d {
using System;

public class Graphic3d_BoundBuffer : OCC.NCollection.NCollection_Buffer {
  public Graphic3d_BoundBuffer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this override does nothing when the base class invokes it.
  /// </summary>
  protected override void disposeUnused() {  
  }

  /// <summary>
  /// Private and marked new, so within this class it hides the base member of the same name; it
  /// forwards to checkTransientInheritance.
  /// </summary>
  private new void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The allocator is passed as its base transient handle. The native object is created first and
  /// wrapped as owning before the exception check.
  /// </summary>
  public Graphic3d_BoundBuffer(OCC.NCollection.NCollection_BaseAllocator theAlloc) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_BoundBuffer(OCC.Standard.Standard_Transient.getCPtr(theAlloc)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged. The two counters below are separate native fields, and
  /// their setters write directly, with no C# check that NbBounds stays within NbMaxBounds.
  /// </summary>
  public bool Init(int theNbBounds, bool theHasColors) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_Init(swigCPtr, theNbBounds, theHasColors);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overrides call the bounds buffer's own native dump in place of the base buffer's. The
  /// one-argument form leaves the depth to the native side.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public int NbBounds {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_NbBounds_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_NbBounds_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    public int NbMaxBounds {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_NbMaxBounds_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_NbMaxBounds_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
  /// <summary>
  /// Hides the base DownCast. The result is always a new owning wrapper and never null, even when
  /// the native pointer it receives is zero, so callers cannot test a failed cast against null.
  /// </summary>
  public static new Graphic3d_BoundBuffer DownCast(OCC.Standard.Standard_Transient T) {
    Graphic3d_BoundBuffer ret = new Graphic3d_BoundBuffer(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper over the native type descriptor for this class.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BoundBuffer_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
