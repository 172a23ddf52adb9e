/*
 * Wraps a native transition value in a disposable class that deletes the native object only when
 * it owns it. It can be built from a tangent flag and a position with either a transition type or
 * a situation plus an opposite flag, or from a position alone. Each SetValue overload mirrors one
 * of those constructors on an existing object, and the getters read the values back. Enums cross
 * the native boundary as int casts in both directions. CRef lets a caller choose between sharing a
 * wrapper and taking an independent copy made by MakeCopy.
 */
namespace OCC.IntRes2d {

    using System;
    using System.Runtime.InteropServices;

    
    public class IntRes2d_Transition : IDisposable {
        /// <summary>
        /// Reset to a zero handle by Dispose, which later calls and repeated Dispose calls check.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Cleared before the native delete so the same object is never deleted twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only by the three-argument constructor and only for non-owning wrappers, so the
        /// owner of the borrowed memory stays alive.
        /// </summary>
        protected object swigParent;

        public IntRes2d_Transition(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public IntRes2d_Transition(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper becomes a zero handle rather than throwing in managed code.
        /// </summary>
        public static HandleRef getCPtr(IntRes2d_Transition obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IntRes2d_Transition() {
            Dispose();
        }

        /// <summary>
        /// Carries a wrapper reference by value. AsReference gives back the same instance, so
        /// changes made through it reach the one shared native object. AsCopy gives a separate
        /// owned copy.
        /// </summary>
        public struct CRef 
        {
          public IntRes2d_Transition Ptr;
          public CRef(IntRes2d_Transition ptr)
          {
            Ptr = ptr;
          }

          public IntRes2d_Transition AsReference()
          {
            return Ptr;
          }

          /// <summary>
          /// Calls MakeCopy on Ptr, so a CRef built with null throws NullReferenceException here,
          /// while AsReference just returns null.
          /// </summary>
          public IntRes2d_Transition AsCopy()
          {
            return Ptr.MakeCopy();
          }
        }
        
        /// <summary>
        /// Same scheme as the other disposable wrappers: lock, delete only if owned, zero the
        /// handle, then suppress finalization so the finalizer does not run it again.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_Transition(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

  public IntRes2d_Transition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pos and Type become plain ints for the native call. An int outside the native range is not
  /// caught in managed code.
  /// </summary>
  public IntRes2d_Transition(bool Tangent, OCC.IntRes2d.IntRes2d_Position Pos, OCC.IntRes2d.IntRes2d_TypeTrans Type) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_1(Tangent, (int)Pos, (int)Type), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a situation and an opposite flag where the three-argument form takes a transition type;
  /// each form has its own native entry point.
  /// </summary>
  public IntRes2d_Transition(bool Tangent, OCC.IntRes2d.IntRes2d_Position Pos, OCC.IntRes2d.IntRes2d_Situation Situ, bool Oppos) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_2(Tangent, (int)Pos, (int)Situ, Oppos), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only a position is passed; the other values are left for the native constructor to set.
  /// </summary>
  public IntRes2d_Transition(OCC.IntRes2d.IntRes2d_Position Pos) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_3((int)Pos), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Updates an existing object in place through the same three inputs as the matching constructor,
  /// so one wrapper can be reused instead of building a new one.
  /// </summary>
  public void SetValue(bool Tangent, OCC.IntRes2d.IntRes2d_Position Pos, OCC.IntRes2d.IntRes2d_TypeTrans Type) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetValue__SWIG_0(swigCPtr, Tangent, (int)Pos, (int)Type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(bool Tangent, OCC.IntRes2d.IntRes2d_Position Pos, OCC.IntRes2d.IntRes2d_Situation Situ, bool Oppos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetValue__SWIG_1(swigCPtr, Tangent, (int)Pos, (int)Situ, Oppos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a position alone, like the one-argument constructor.
  /// </summary>
  public void SetValue(OCC.IntRes2d.IntRes2d_Position Pos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetValue__SWIG_2(swigCPtr, (int)Pos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a position alone but calls a different native entry point from SetValue(Pos), so what
  /// else each of them changes is decided natively.
  /// </summary>
  public void SetPosition(OCC.IntRes2d.IntRes2d_Position Pos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetPosition(swigCPtr, (int)Pos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter casts the native int back to its enum; a C# cast accepts values with no matching
  /// member.
  /// </summary>
  public OCC.IntRes2d.IntRes2d_Position PositionOnCurve() {
    OCC.IntRes2d.IntRes2d_Position ret = (OCC.IntRes2d.IntRes2d_Position)OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_PositionOnCurve(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntRes2d.IntRes2d_TypeTrans TransitionType() {
    OCC.IntRes2d.IntRes2d_TypeTrans ret = (OCC.IntRes2d.IntRes2d_TypeTrans)OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_TransitionType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsTangent() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_IsTangent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntRes2d.IntRes2d_Situation Situation() {
    OCC.IntRes2d.IntRes2d_Situation ret = (OCC.IntRes2d.IntRes2d_Situation)OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_Situation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_IsOpposite(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns what the native call returns, so it needs its own Dispose and does
  /// not depend on this wrapper's lifetime.
  /// </summary>
  public OCC.IntRes2d.IntRes2d_Transition MakeCopy() {
    OCC.IntRes2d.IntRes2d_Transition ret = new OCC.IntRes2d.IntRes2d_Transition(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

}
