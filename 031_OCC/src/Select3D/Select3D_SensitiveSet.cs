/*
 * Wraps a native indexed set whose members give its size, per-index boxes and centers, swap two
 * entries, mark it dirty and report a leaf node size. Each member forwards to OCCwrapCSharpPINVOKE
 * with the swigCPtr inherited from the base. It then rethrows any pending native exception. Size,
 * Box, Center and Swap are virtual, so a derived wrapper can replace them.
 */
namespace OCC.Select3D {
using System;
using OCC.SWIG;

public class Select3D_SensitiveSet : Select3D_SensitiveEntity {
  /// <summary>
  /// Passes cPtr and the ownership flag straight to the base, with no upcast and no handle of its
  /// own.
  /// </summary>
  public Select3D_SensitiveSet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public static string get_type_name() { string ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_get_type_name(); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public virtual int Size() { int ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_Size(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Each call wraps the returned box pointer in a new object marked as owning it, so every result
  /// is a separate wrapper to dispose.
  /// </summary>
  public virtual SWIGTYPE_p_BVH_BoxT_double_3_t Box(int theIdx) { SWIGTYPE_p_BVH_BoxT_double_3_t ret = new SWIGTYPE_p_BVH_BoxT_double_3_t(OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_Box(swigCPtr, theIdx), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// theIdx and theAxis are forwarded with no range check on this side.
  /// </summary>
  public virtual double Center(int theIdx, int theAxis) { double ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_Center(swigCPtr, theIdx, theAxis); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public virtual void Swap(int theIdx1, int theIdx2) { OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_Swap(swigCPtr, theIdx1, theIdx2); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public void MarkDirty() { OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_MarkDirty(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public int GetLeafNodeSize() { int ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_GetLeafNodeSize(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The two DumpJson overloads reach separate native entry points, and the second omits theDepth.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) { OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) { OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The result always wraps the returned pointer with ownership set, whatever T is; the pointer is
  /// not checked for zero here.
  /// </summary>
  public static Select3D_SensitiveSet DownCast(OCC.Standard.Standard_Transient T) { Select3D_SensitiveSet ret = new Select3D_SensitiveSet(OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public static OCC.Standard.Standard_Type TypeOf() { OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Select3D_SensitiveSet_TypeOf(), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

}

}
