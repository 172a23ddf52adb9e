/*
 * Wraps a native oriented bounding box held through a pointer. Each operation is forwarded to an
 * entry point in OCCwrapCSharpPINVOKE, and afterwards any exception the native side left pending
 * is rethrown. The wrapper deletes the native object on Dispose, or in the finalizer, only while
 * swigCMemOwn is true; otherwise it just borrows the pointer and may keep a parent object alive.
 * Axes, coordinate triples and copies come back as new wrappers that own their native objects.
 * Arguments of other wrapper types reach native code as raw handles obtained through their
 * getCPtr.
 */
namespace OCC.Bnd {
  using System;
  using System.Runtime.InteropServices;
  using global::System.ComponentModel;
  
  public class Bnd_OBB : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper. Because HandleRef keeps the wrapper reachable for
    /// the length of a P/Invoke call, the finalizer cannot run and delete the native object in the
    /// middle of such a call. It holds IntPtr.Zero after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for deleting the native object. Dispose clears it
    /// before deleting, so the delete can happen at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for borrowed pointers. Holding this managed reference stops the GC from collecting
    /// the owning object while this wrapper still points at native memory that object may free.
    /// </summary>
    protected Object swigParent;

    /// <summary>
    /// Wraps an existing pointer. When cMemoryOwn is false, nothing here keeps the real owner
    /// alive, so the caller must ensure the native object outlives this wrapper.
    /// </summary>
    public Bnd_OBB(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Bnd_OBB(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // Parent is stored only for borrowed pointers; for owned pointers it is ignored and
      // swigParent stays null.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null as an argument does not throw here and
    /// reaches native code as a null pointer.
    /// </summary>
    public static HandleRef getCPtr(Bnd_OBB obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization. Deletion
    /// still depends on swigCMemOwn.
    /// </summary>
    ~Bnd_OBB() {
      Dispose();
    
    }

    /// <summary>
    /// Idempotent: a repeated call finds the zero handle and skips deletion. Locking on the
    /// instance serializes concurrent Dispose calls on the same wrapper.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is given up before the native delete runs, so no later path tries to
            // delete again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_OBB(swigCPtr);
          }
          // Borrowed pointers are dropped without deletion. In both cases, methods called
          // afterwards pass a zero handle to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
          
    /// <summary>
    /// The native constructor allocates the box and this wrapper owns it. The pending-exception
    /// check runs only after the chained constructor has stored the pointer, so a native failure
    /// surfaces here as a managed exception.
    /// </summary>
    public Bnd_OBB() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_OBB__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Builds the box from a center point, three direction objects and three doubles, which the
    /// managed code passes through without checking. Each gp argument travels as its raw handle,
    /// and a null one becomes a null pointer.
    /// </summary>
    public Bnd_OBB(OCC.gp.gp_Pnt theCenter, OCC.gp.gp_Dir theXDirection, OCC.gp.gp_Dir theYDirection, OCC.gp.gp_Dir theZDirection, double theHXSize, double theHYSize, double theHZSize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_OBB__SWIG_1(OCC.gp.gp_Pnt.getCPtr(theCenter), OCC.gp.gp_Dir.getCPtr(theXDirection), OCC.gp.gp_Dir.getCPtr(theYDirection), OCC.gp.gp_Dir.getCPtr(theZDirection), theHXSize, theHYSize, theHZSize), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The new native object comes from the Bnd_Box constructor entry point and is owned by this
    /// wrapper, separate from theBox's own wrapper.
    /// </summary>
    public Bnd_OBB(Bnd_Box theBox) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_OBB__SWIG_2(Bnd_Box.getCPtr(theBox)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three ReBuild overloads differ only in which native entry point they call. The shorter
    /// forms drop theIsOptimal, and then the tolerances, leaving those arguments to the native
    /// overload.
    /// </summary>
    public void ReBuild(OCC.TColgp.TColgp_Array1OfPnt theListOfPoints, OCC.TColStd.TColStd_Array1OfReal theListOfTolerances, bool theIsOptimal) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_ReBuild__SWIG_0(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(theListOfPoints), OCC.TColStd.TColStd_Array1OfReal.getCPtr(theListOfTolerances), theIsOptimal);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ReBuild(OCC.TColgp.TColgp_Array1OfPnt theListOfPoints, OCC.TColStd.TColStd_Array1OfReal theListOfTolerances) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_ReBuild__SWIG_1(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(theListOfPoints), OCC.TColStd.TColStd_Array1OfReal.getCPtr(theListOfTolerances));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ReBuild(OCC.TColgp.TColgp_Array1OfPnt theListOfPoints) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_ReBuild__SWIG_2(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(theListOfPoints));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The setters change the native object behind this wrapper in place. No new wrapper is created
    /// and the argument wrappers keep their own pointers.
    /// </summary>
    public void SetCenter(OCC.gp.gp_Pnt theCenter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_SetCenter(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each axis setter takes a direction and a double together in one native call, so the two
    /// cannot be updated separately through this wrapper.
    /// </summary>
    public void SetXComponent(OCC.gp.gp_Dir theXDirection, double theHXSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_SetXComponent(swigCPtr, OCC.gp.gp_Dir.getCPtr(theXDirection), theHXSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetYComponent(OCC.gp.gp_Dir theYDirection, double theHYSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_SetYComponent(swigCPtr, OCC.gp.gp_Dir.getCPtr(theYDirection), theHYSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetZComponent(OCC.gp.gp_Dir theZDirection, double theHZSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_SetZComponent(swigCPtr, OCC.gp.gp_Dir.getCPtr(theZDirection), theHZSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned gp_Ax3 is created with ownership true, so the caller's wrapper deletes that
    /// native object when disposed or finalized.
    /// </summary>
    public OCC.gp.gp_Ax3 Position() {
      OCC.gp.gp_Ax3 ret = new OCC.gp.gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_Position(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Center and the three direction getters below follow the same pattern as Position, each
    /// returning a gp_XYZ wrapper that owns its native object.
    /// </summary>
    public OCC.gp.gp_XYZ Center() {
      OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_Center(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_XYZ XDirection() {
      OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_XDirection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_XYZ YDirection() {
      OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_YDirection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_XYZ ZDirection() {
      OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_ZDirection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The three size getters return plain doubles straight from native code, so nothing needs
    /// disposing.
    /// </summary>
    public double XHSize() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_XHSize(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double YHSize() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_YHSize(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double ZHSize() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_ZHSize(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The bool comes straight from the native object. It is returned only after the
    /// pending-exception check passes.
    /// </summary>
    public bool IsVoid() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_IsVoid(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetVoid() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_SetVoid(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The flag is stored natively and read back by IsAABox. The managed wrapper keeps no copy of
    /// it.
    /// </summary>
    public void SetAABox(bool theFlag) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_SetAABox(swigCPtr, theFlag);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsAABox() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_IsAABox(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Changes the native box in place with the given double, which the managed code does not
    /// validate.
    /// </summary>
    public void Enlarge(double theGapAdd) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_Enlarge(swigCPtr, theGapAdd);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only theP's handle is passed. The bool is the native return value, and a null theP reaches
    /// native code as a null pointer.
    /// </summary>
    public bool GetVertex(OCC.gp.gp_Pnt theP) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_GetVertex(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a plain double computed natively; nothing is cached on the managed side.
    /// </summary>
    public double SquareExtent() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_SquareExtent(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload resolution picks entry SWIG_0 for another box and SWIG_1 for a point. Either
    /// argument is sent as its handle, or as a zero handle if null.
    /// </summary>
    public bool IsOut(Bnd_OBB theOther) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_IsOut__SWIG_0(swigCPtr, Bnd_OBB.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsOut(OCC.gp.gp_Pnt theP) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_IsOut__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsCompletelyInside(Bnd_OBB theOther) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_IsCompletelyInside(swigCPtr, Bnd_OBB.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both Add overloads modify the native object behind this wrapper, and the argument is passed
    /// by handle.
    /// </summary>
    public void Add(Bnd_OBB theOther) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_Add__SWIG_0(swigCPtr, Bnd_OBB.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_Add__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theOStream is an opaque SWIG pointer type that the wrapper cannot create or inspect. The
    /// overload without theDepth calls a separate native entry point.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper owns the pointer given by Bnd_OBB_MakeCopy. Disposing it deletes that
    /// pointer, not the one held by this wrapper.
    /// </summary>
    public Bnd_OBB MakeCopy() {
      Bnd_OBB ret = new Bnd_OBB(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_OBB_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lets a caller choose at the point of use. AsReference returns the same wrapper, which shares
    /// its native object, while AsCopy goes through MakeCopy to get a separately owned one. In a
    /// default CRef, Ptr is null: AsReference then returns null and AsCopy throws
    /// NullReferenceException.
    /// </summary>
    public struct CRef {
      public Bnd_OBB Ptr;
      public CRef(Bnd_OBB ptr) {
        Ptr = ptr;
      }
      public Bnd_OBB AsReference() {
        return Ptr;
      }
      public Bnd_OBB AsCopy() {
        return Ptr.MakeCopy();
      }
    }
  }
}
