/*
 * Wraps a native one-dimensional range behind a pointer, using the same ownership, Dispose and
 * finalizer scheme as Bnd_OBB. Every operation goes to OCCwrapCSharpPINVOKE and then rethrows any
 * pending native exception. Common, Add, Enlarge, Shift, TrimFrom, TrimTo and SetVoid change the
 * native object in place. Shifted and MakeCopy instead return new wrappers that own their native
 * objects. Getters that report values through ref parameters also return a bool from the native
 * call.
 */
namespace OCC.Bnd {
  using System;
  using System.Runtime.InteropServices;
  using global::System.ComponentModel;
  
  public class Bnd_Range : IDisposable {
    /// <summary>
    /// As in Bnd_OBB, HandleRef keeps this wrapper alive during each native call. The handle
    /// becomes IntPtr.Zero after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Kept only for borrowed pointers so that the owning object stays reachable while this wrapper
    /// refers into it.
    /// </summary>
    protected Object swigParent;

    public Bnd_Range(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Bnd_Range(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null range becomes a zero handle, so, for example, Common(null) passes a null pointer to
    /// native code instead of failing in managed code.
    /// </summary>
    public static HandleRef getCPtr(Bnd_Range obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Bnd_Range() {
      Dispose();
    
    }

    /// <summary>
    /// Deletes only owned pointers and only once: the ownership flag is cleared first and the
    /// handle is zeroed after, so a second Dispose does nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_Range(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
          
    public Bnd_Range() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Range__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// theMin and theMax go straight to the native constructor with no managed-side ordering check.
    /// </summary>
    public Bnd_Range(double theMin, double theMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Range__SWIG_1(theMin, theMax), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes this range in place and returns nothing, whereas Union below reports a bool from
    /// native code.
    /// </summary>
    public void Common(Bnd_Range theOther) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Common(swigCPtr, Bnd_Range.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Union(Bnd_Range theOther) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Union(swigCPtr, Bnd_Range.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theList is passed only as a handle, so any change happens in the native list behind that
    /// wrapper. The overload without thePeriod calls a different native entry point.
    /// </summary>
    public void Split(double theVal, OCC.NCollection.NCollection_List_Bnd_Range theList, double thePeriod) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Split__SWIG_0(swigCPtr, theVal, OCC.NCollection.NCollection_List_Bnd_Range.getCPtr(theList), thePeriod);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Split(double theVal, OCC.NCollection.NCollection_List_Bnd_Range theList) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Split__SWIG_1(swigCPtr, theVal, OCC.NCollection.NCollection_List_Bnd_Range.getCPtr(theList));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is an int, not a bool, passed through unchanged from native code.
    /// </summary>
    public int IsIntersected(double theVal, double thePeriod) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_IsIntersected__SWIG_0(swigCPtr, theVal, thePeriod);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IsIntersected(double theVal) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_IsIntersected__SWIG_1(swigCPtr, theVal);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Add(double theParameter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Add__SWIG_0(swigCPtr, theParameter);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(Bnd_Range theRange) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Add__SWIG_1(swigCPtr, Bnd_Range.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// thePar is marshalled by reference, so its current value is sent in and native code may
    /// overwrite it. If a pending exception is then thrown, a value written before the throw stays
    /// in thePar.
    /// </summary>
    public bool GetMin(ref double thePar) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_GetMin(swigCPtr, ref thePar);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GetMax(ref double thePar) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_GetMax(swigCPtr, ref thePar);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both bounds come back through ref parameters in a single native call, paired with the bool
    /// it returns.
    /// </summary>
    public bool GetBounds(ref double theFirstPar, ref double theLastPar) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_GetBounds(swigCPtr, ref theFirstPar, ref theLastPar);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theLambda is passed by value and only theParameter by reference.
    /// </summary>
    public bool GetIntermediatePoint(double theLambda, ref double theParameter) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_GetIntermediatePoint(swigCPtr, theLambda, ref theParameter);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a plain double computed natively, with no caching in the wrapper.
    /// </summary>
    public double Delta() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Delta(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsVoid() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_IsVoid(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetVoid() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_SetVoid(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Enlarge(double theDelta) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Enlarge(swigCPtr, theDelta);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike Shift, this leaves the current native range untouched and wraps a separate pointer
    /// returned by native code. The caller owns that pointer and should dispose it.
    /// </summary>
    public Bnd_Range Shifted(double theVal) {
      Bnd_Range ret = new Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Shifted(swigCPtr, theVal), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Modifies this range in place; use Shifted to keep the original.
    /// </summary>
    public void Shift(double theVal) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_Shift(swigCPtr, theVal);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// TrimFrom and TrimTo each take one bound and modify the native range in place.
    /// </summary>
    public void TrimFrom(double theValLower) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_TrimFrom(swigCPtr, theValLower);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void TrimTo(double theValUpper) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_TrimTo(swigCPtr, theValUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overloads map to entry points SWIG_0 for a single value and SWIG_1 for another range.
    /// </summary>
    public bool IsOut(double theValue) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_IsOut__SWIG_0(swigCPtr, theValue);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsOut(Bnd_Range theRange) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_IsOut__SWIG_1(swigCPtr, Bnd_Range.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theOStream is an opaque SWIG pointer. The overload without theDepth uses its own native
    /// entry point.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper owns the pointer from Bnd_Range_MakeCopy and deletes it on Dispose.
    /// </summary>
    public Bnd_Range MakeCopy() {
      Bnd_Range ret = new Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Range_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// AsReference shares the wrapped native range, while AsCopy returns a separately owned wrapper
    /// through MakeCopy. With a null Ptr, AsCopy throws NullReferenceException.
    /// </summary>
    public struct CRef {
      public Bnd_Range Ptr;
      public CRef(Bnd_Range ptr) {
        Ptr = ptr;
      }
      public Bnd_Range AsReference() {
        return Ptr;
      }
      public Bnd_Range AsCopy() {
        return Ptr.MakeCopy();
      }
    }
  }
}
