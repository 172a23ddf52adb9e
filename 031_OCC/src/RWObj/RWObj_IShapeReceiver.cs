/*
 * Keeps a native shape-receiver object and forwards named shapes to it. swigCMemOwn records
 * whether this wrapper must delete the native object. Dispose, which the finalizer also calls,
 * frees the native object at most once and then clears the handle.
 */
namespace OCC.RWObj {
  using System;
  using System.Runtime.InteropServices;
  
  public class RWObj_IShapeReceiver : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    internal RWObj_IShapeReceiver(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// A null receiver maps to a zero handle rather than throwing.
    /// </summary>
    internal static HandleRef getCPtr(RWObj_IShapeReceiver obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~RWObj_IShapeReceiver() {
      Dispose();
    }
    
    /// <summary>
    /// Clearing the flag before the delete and zeroing the handle afterwards means a second call
    /// finds a zero handle and deletes nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWObj_IShapeReceiver(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Shape, name and material go to native code as pointers, along with the root flag, in one
    /// call.
    /// </summary>
    public virtual void BindNamedShape(OCC.TopoDS.TopoDS_Shape theShape, OCC.TCollection.TCollection_AsciiString theName, RWObj_Material theMaterial, bool theIsRootShape) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_IShapeReceiver_BindNamedShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.TCollection.TCollection_AsciiString.getCPtr(theName), RWObj_Material.getCPtr(theMaterial), theIsRootShape);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
  }
}
