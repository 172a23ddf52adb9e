/*
 * Wraps a native axis object, built from a point and a direction, behind a managed handle and
 * forwards each operation to a P/Invoke entry point. Every call passes swigCPtr to native code,
 * then checks a pending-exception flag and rethrows whatever the native side recorded. Each object
 * that native code returns is wrapped with ownership set, so its wrapper deletes it on Dispose or
 * finalization. The ownership flag decides whether Dispose frees native memory, and a stored
 * parent reference keeps another object reachable when this wrapper does not own its pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {
  public class gp_Ax1 : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each native call that uses the
    /// pointer, so the finalizer cannot run mid-call. It is set to a zero handle once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
    /// the delete can happen at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers. Holding the parent keeps it reachable for as long as this
    /// wrapper lives.
    /// </summary>
    protected object swigParent;

    public gp_Ax1(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only when cMemoryOwn is false. An owning wrapper ignores it.
    /// </summary>
    public gp_Ax1(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    /// pointer rather than raising NullReferenceException here.
    /// </summary>
    public static HandleRef getCPtr(gp_Ax1 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Covers wrappers that callers never dispose. Dispose then calls SuppressFinalize, so the
    /// finalizer does not run a second time.
    /// </summary>
    ~gp_Ax1() {
      Dispose();
    }

    /// <summary>
    /// Can be called any number of times, because the zero-handle check skips all work after the
    /// first call. The lock serializes an explicit Dispose against another thread.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete call, so a repeated or concurrent Dispose cannot free the
            // same native object again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Ax1(swigCPtr);
          }
          // Zeroed even when not owned, so later method calls on this wrapper pass a null pointer
          // instead of one into memory that may be released elsewhere.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Small holder for a wrapper reference. AsReference returns the same wrapper and shares its
    /// native object, while AsCopy asks native code for a new owned object through MakeCopy.
    /// </summary>
    public struct CRef {
      public gp_Ax1 Ptr;
      public CRef(gp_Ax1 ptr) {
        Ptr = ptr;
      }
      public gp_Ax1 AsReference() {
        return Ptr;
      }
      public gp_Ax1 AsCopy() {
        // Throws NullReferenceException when Ptr is null.
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// The native constructor's result is wrapped with ownership, so this wrapper deletes it later.
    /// </summary>
    public gp_Ax1() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax1__SWIG_0(), true) {
      // Native errors are recorded in a flag instead of crossing the P/Invoke boundary, so every
      // call checks the flag afterward and rethrows as a managed exception.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both arguments are passed by native pointer through getCPtr, so a null point or direction
    /// arrives as a zero pointer.
    /// </summary>
    public gp_Ax1(gp_Pnt theP, gp_Dir theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax1__SWIG_1(gp_Pnt.getCPtr(theP), gp_Dir.getCPtr(theV)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Mutates the native object in place. No new wrapper is created.
    /// </summary>
    public void SetDirection(gp_Dir theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_SetDirection(swigCPtr, gp_Dir.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_SetLocation(swigCPtr, gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Dir Direction() {
      // The returned pointer is wrapped with ownership, so disposing the returned gp_Dir deletes
      // that native object.
      gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Direction(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Pnt Location() {
      gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both tolerances go to native code unchanged. No range check happens on the managed side.
    /// </summary>
    public Boolean IsCoaxial(gp_Ax1 Other, double AngularTolerance, double LinearTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_IsCoaxial(swigCPtr, gp_Ax1.getCPtr(Other), AngularTolerance, LinearTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Boolean IsNormal(gp_Ax1 theOther, double theAngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_IsNormal(swigCPtr, gp_Ax1.getCPtr(theOther), theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Boolean IsOpposite(gp_Ax1 theOther, double theAngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_IsOpposite(swigCPtr, gp_Ax1.getCPtr(theOther), theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Boolean IsParallel(gp_Ax1 theOther, double theAngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_IsParallel(swigCPtr, gp_Ax1.getCPtr(theOther), theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The double comes straight from native code. Other is passed by pointer, with null becoming a
    /// zero pointer.
    /// </summary>
    public double Angle(gp_Ax1 theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Angle(swigCPtr, gp_Ax1.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each verb and past-participle pair follows one pattern. The verb form passes swigCPtr and
    /// returns nothing, while the participle form wraps the pointer native code returns in a new
    /// owning gp_Ax1.
    /// </summary>
    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Reversed() {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Reversed(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each Mirror and Mirrored overload calls a separate native entry chosen by argument type: a
    /// point, a gp_Ax1 or a gp_Ax2.
    /// </summary>
    public void Mirror(gp_Pnt P) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Mirrored(gp_Pnt P) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(P)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Mirror(gp_Ax1 A1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(A1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Mirrored(gp_Ax1 A1) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(A1)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Mirror(gp_Ax2 A2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(A2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Mirrored(gp_Ax2 A2) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(A2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theAngRad is passed through unchanged, with no normalization on the managed side.
    /// </summary>
    public void Rotate(gp_Ax1 theA1, double theAngRad) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAngRad);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Rotated(gp_Ax1 theA1, double theAngRad) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAngRad), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theS is passed through unchanged, so a zero or negative factor reaches native code without
    /// any managed-side check.
    /// </summary>
    public void Scale(gp_Pnt theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Scaled(gp_Pnt theP, double theS) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theT is passed by pointer, and the result of applying it is decided entirely by native code.
    /// </summary>
    public void Transform(gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Transformed(gp_Trsf theT) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Translate(gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Translated(gp_Vec theV) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two-point overload with its own native entry, separate from the single-vector form above.
    /// </summary>
    public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax1 Translated(gp_Pnt theP1, gp_Pnt theP2) {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes to a native stream handle. theDepth is forwarded as given.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Has no depth argument and calls a separate native entry, so native code decides the depth
    /// used here.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theStreamPos is passed by ref, so native code can advance it. The caller should read it
    /// after the call to continue parsing from the new position.
    /// </summary>
    public bool InitFromJson(OCC.SWIG.SWIGTYPE_p_Standard_SStream theSStream, ref int theStreamPos) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_InitFromJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_SStream.getCPtr(theSStream), ref theStreamPos);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native copy with ownership, which makes the result independent to dispose.
    /// CRef.AsCopy relies on this.
    /// </summary>
    public gp_Ax1 MakeCopy() {
      gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
