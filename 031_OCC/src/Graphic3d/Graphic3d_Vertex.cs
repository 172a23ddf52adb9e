/*
 * Wraps a three-coordinate vertex held behind an unmanaged pointer. Every member forwards that
 * pointer to an OCCwrapCSharpPINVOKE entry point and then rethrows any exception the call left
 * pending, so an error surfaces as a .NET exception right after the call that caused it. The
 * ownership flag given at construction decides whether the pointed object gets deleted: an owning
 * wrapper deletes it once, in Dispose or the finalizer, while a non-owning one only drops the
 * pointer. MakeCopy and CRef.AsCopy give independently owned copies, whereas CRef.AsReference
 * shares one wrapper.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_Vertex : System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the pointed object. Dispose clears the flag before the delete, so
    /// a second Dispose or the finalizer never deletes it again.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers. It keeps the object that owns the memory reachable, and so
    /// uncollected, for as long as this wrapper lives.
    /// </summary>
    protected object swigParent;
    public Graphic3d_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Graphic3d_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // The parent is kept only when this wrapper does not own the pointer, because an owning
      // wrapper needs no keeper.
      if (!cMemoryOwn) {
        swigParent = Parent;
      } 
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vertex obj) {
      // A null wrapper becomes a zero handle, so the native call receives a null pointer instead
      // of .NET raising a NullReferenceException here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Graphic3d_Vertex() {
      // Runs only if Dispose was never called, since Dispose suppresses finalization.
      Dispose();
    }

    public virtual void Dispose() {
      // Locking on the instance serializes concurrent Dispose calls, so only one of them sees a
      // nonzero handle and deletes.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vertex(swigCPtr);
          }
          // The handle is zeroed for non-owning wrappers as well, so every later Dispose does
          // nothing.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>Default constructor.</summary>
    public Graphic3d_Vertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vertex__SWIG_0(), true) {
      // The native constructor has already run inside the chained this(...) call; this check turns
      // any error it recorded into a thrown exception.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Constructor.</summary>
    public Graphic3d_Vertex(float theX, float theY, float theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vertex__SWIG_1(theX, theY, theZ), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Constructor. Input coordinates converted to float.</summary>
    public Graphic3d_Vertex(double theX, double theY, double theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vertex__SWIG_2(theX, theY, theZ), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets vertex coordinates.
    /// </summary>
    public void SetCoord(float theX, float theY, float theZ) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_SetCoord__SWIG_0(swigCPtr, theX, theY, theZ);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets vertex coordinates. Input values converted to float.
    /// </summary>
    public void SetCoord(double theX, double theY, double theZ) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_SetCoord__SWIG_1(swigCPtr, theX, theY, theZ);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Methods for accessing XYZ coordinates of the vertex.
    /// </summary>
    public void Coord(ref float theX, ref float theY, ref float theZ) {
      // The three ref variables are overwritten with the vertex coordinates; their incoming values
      // are passed along as well.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Coord__SWIG_0(swigCPtr, ref theX, ref theY, ref theZ);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Methods for accessing XYZ coordinates of the vertex.
    /// </summary>
    public void Coord(ref double theX, ref double theY, ref double theZ) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Coord__SWIG_1(swigCPtr, ref theX, ref theY, ref theZ);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns X vertex coordinate.
    /// </summary>
    public float X() {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_X(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns Y vertex coordinate.
    /// </summary>
    public float Y() {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Y(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns Z vertex coordinate.
    /// </summary>
    public float Z() {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Z(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Computes the distance to the other vertex.
    /// </summary>
    public float Distance(Graphic3d_Vertex theOther) {
      // A null theOther is passed as a zero handle through getCPtr.
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Distance(swigCPtr, Graphic3d_Vertex.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Dumps the content of me into the stream
    /// This method is to be used for debugging purposes only; the output format may change without notice.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Dumps the content of me into the stream
    /// This method is to be used for debugging purposes only; the output format may change without notice.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Vertex coordinates.
    /// </summary>
    public OCC.SWIG.SWIGTYPE_p_float xyz {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_xyz_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_float.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_xyz_get(swigCPtr);
        // The returned wrapper never owns the memory, so disposing it leaves the vertex's
        // coordinate storage alone; a zero pointer yields null.
        OCC.SWIG.SWIGTYPE_p_float ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_float(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Returns a copy of the object itself.
    /// </summary>
    public Graphic3d_Vertex MakeCopy() {
      // The copy's wrapper owns its pointer (true), so it is deleted on its own Dispose,
      // independently of this vertex. For example, disposing the original after MakeCopy leaves
      // the copy usable.
      Graphic3d_Vertex ret = new Graphic3d_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Pairs a vertex wrapper with a choice between sharing it and copying it.
    /// </summary>
    public struct CRef {
      public Graphic3d_Vertex Ptr;
      public CRef(Graphic3d_Vertex ptr) { Ptr = ptr; }
      /// <summary>
      /// Returns the same wrapper, so disposing the result also disposes the object Ptr refers to.
      /// </summary>
      public Graphic3d_Vertex AsReference() { return Ptr; }
      /// <summary>
      /// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException here.
      /// </summary>
      public Graphic3d_Vertex AsCopy() { return Ptr.MakeCopy(); }
    }
  }
}
