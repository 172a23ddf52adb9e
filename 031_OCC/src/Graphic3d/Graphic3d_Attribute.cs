/*
 * Wraps a native graphics attribute record so managed code can read and write its identifier and
 * data type and query its stride through interop calls. Each instance holds a handle to native
 * memory and a flag saying whether it owns that memory. Dispose, called directly or by the
 * finalizer, frees owned memory once and then zeroes the handle. After every native call, any
 * exception recorded during the call is rethrown in managed code.
 */
namespace OCC.Graphic3d {
public class Graphic3d_Attribute : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built over memory owned elsewhere pass
  /// false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner object only for non-owning wrappers, so the owner stays reachable and is not
  /// collected while this borrowed view is in use.
  /// </summary>
  protected object swigParent;
  
  public Graphic3d_Attribute(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Graphic3d_Attribute(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// managed code throwing NullReferenceException.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Attribute obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Attribute() {
    Dispose();
  }

  /// <summary>
  /// The lock, and clearing the flag before the delete call, make repeated or concurrent calls
  /// delete the native object at most once. Later calls find a zero handle and only suppress
  /// finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Attribute(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    public Graphic3d_TypeOfAttribute Id {
      set {
        // The enum is passed as its underlying integer. The getter casts back, and a native value
        // with no matching member still casts without error.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Attribute_Id_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Graphic3d_TypeOfAttribute ret = (Graphic3d_TypeOfAttribute)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Attribute_Id_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    public Graphic3d_TypeOfData DataType {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Attribute_DataType_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Graphic3d_TypeOfData ret = (Graphic3d_TypeOfData)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Attribute_DataType_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 

  public int Stride() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Attribute_Stride__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int Stride(Graphic3d_TypeOfData theType) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Attribute_Stride__SWIG_1((int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Attribute MakeCopy() {
    // The result is wrapped as owning, so disposing it deletes the returned pointer and leaves
    // this object's handle untouched.
    Graphic3d_Attribute ret = new Graphic3d_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Attribute_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Attribute() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Attribute(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// AsReference returns the same wrapper and shares its native object. AsCopy goes through
    /// MakeCopy and throws NullReferenceException if Ptr is null.
    /// </summary>
    public struct CRef
    {
        public Graphic3d_Attribute Ptr;
        public CRef(Graphic3d_Attribute ptr) { Ptr = ptr; }
        public Graphic3d_Attribute AsReference() { return Ptr; }
        public Graphic3d_Attribute AsCopy() { return Ptr.MakeCopy(); }
    }
}
}
