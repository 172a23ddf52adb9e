/*
 * Wraps a native protection value made of four OSD_SingleProtection entries: system, user, group
 * and world. Enum values are cast to int on the way in and cast back on the way out. Values
 * reports all four entries through ref parameters. Add and Sub take one entry by ref so the native
 * side can update it in place. Lifetime follows an owned-pointer scheme: Dispose deletes the
 * native object only while swigCMemOwn is set, and it clears the pointer so a later call does
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
namespace OSD {

public class OSD_Protection : IDisposable {
  /// <summary>
  /// Native pointer; becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only when the wrapper does not own its memory, so the owning object stays reachable.
  /// </summary>
  protected object swigParent;

  public OSD_Protection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_Protection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null gives a zero handle, letting callers pass a missing protection as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(OSD_Protection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose only if the caller never did, since Dispose suppresses finalization.
  /// </summary>
  ~OSD_Protection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Already-disposed wrappers skip straight to suppressing finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_Protection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Pairs a wrapper with a choice: AsReference shares it, AsCopy makes an owned duplicate via
  /// MakeCopy.
  /// </summary>
  public struct CRef {
    public OSD_Protection Ptr;

    public CRef(OSD_Protection ptr) {
      Ptr = ptr;
    }

    public OSD_Protection AsReference() {
      return Ptr;
    }

    public OSD_Protection AsCopy() {
      return Ptr.MakeCopy();
    }
  }

  /// <summary>
  /// The chained constructor takes ownership of the new native object before the pending-error
  /// check can throw.
  /// </summary>
  public OSD_Protection() : this(OCCwrapCSharpPINVOKE.new_OSD_Protection__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four entries are passed in the fixed order system, user, group, world, the same order
  /// SetValues and Values use.
  /// </summary>
  public OSD_Protection(OSD_SingleProtection System, OSD_SingleProtection User, OSD_SingleProtection Group, OSD_SingleProtection World) : this(OCCwrapCSharpPINVOKE.new_OSD_Protection__SWIG_1((int)System, (int)User, (int)Group, (int)World), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller's four variables are passed straight through by ref, so the native side writes the
  /// current entries into them; their incoming values are not read here.
  /// </summary>
  public void Values(ref OSD_SingleProtection System, ref OSD_SingleProtection User, ref OSD_SingleProtection Group, ref OSD_SingleProtection World) {
    OCCwrapCSharpPINVOKE.OSD_Protection_Values(swigCPtr, ref System, ref User, ref Group, ref World);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(OSD_SingleProtection System, OSD_SingleProtection User, OSD_SingleProtection Group, OSD_SingleProtection World) {
    OCCwrapCSharpPINVOKE.OSD_Protection_SetValues(swigCPtr, (int)System, (int)User, (int)Group, (int)World);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each single setter changes one entry and leaves the other three to the native object.
  /// </summary>
  public void SetSystem(OSD_SingleProtection priv) {
    OCCwrapCSharpPINVOKE.OSD_Protection_SetSystem(swigCPtr, (int)priv);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUser(OSD_SingleProtection priv) {
    OCCwrapCSharpPINVOKE.OSD_Protection_SetUser(swigCPtr, (int)priv);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGroup(OSD_SingleProtection priv) {
    OCCwrapCSharpPINVOKE.OSD_Protection_SetGroup(swigCPtr, (int)priv);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWorld(OSD_SingleProtection priv) {
    OCCwrapCSharpPINVOKE.OSD_Protection_SetWorld(swigCPtr, (int)priv);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to OSD_SingleProtection; a value outside the enum's named members
  /// still casts without error.
  /// </summary>
  public OSD_SingleProtection System() {
    OSD_SingleProtection ret = (OSD_SingleProtection)OCCwrapCSharpPINVOKE.OSD_Protection_System(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OSD_SingleProtection User() {
    OSD_SingleProtection ret = (OSD_SingleProtection)OCCwrapCSharpPINVOKE.OSD_Protection_User(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OSD_SingleProtection Group() {
    OSD_SingleProtection ret = (OSD_SingleProtection)OCCwrapCSharpPINVOKE.OSD_Protection_Group(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OSD_SingleProtection World() {
    OSD_SingleProtection ret = (OSD_SingleProtection)OCCwrapCSharpPINVOKE.OSD_Protection_World(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aProt goes by ref so the combined result lands back in the caller's variable, while aRight is
  /// only cast to int.
  /// </summary>
  public void Add(ref OSD_SingleProtection aProt, OSD_SingleProtection aRight) {
    OCCwrapCSharpPINVOKE.OSD_Protection_Add(swigCPtr, ref aProt, (int)aRight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors Add, with the same ref handling of aProt.
  /// </summary>
  public void Sub(ref OSD_SingleProtection aProt, OSD_SingleProtection aRight) {
    OCCwrapCSharpPINVOKE.OSD_Protection_Sub(swigCPtr, ref aProt, (int)aRight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns a new native copy and needs its own Dispose.
  /// </summary>
  public OSD_Protection MakeCopy() {
    OSD_Protection ret = new OSD_Protection(OCCwrapCSharpPINVOKE.OSD_Protection_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
