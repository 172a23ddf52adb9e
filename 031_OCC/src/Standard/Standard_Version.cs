/*
 * Wraps a native version object with its own disposal and static queries for the version parts,
 * number and string. Each value is read from native code.
 */
using System;
using System.Runtime.InteropServices;

using OCC.Standard;

namespace OCC.Standard {
public class Standard_Version : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal: only code in this assembly can wrap an existing pointer.
  /// </summary>
  internal Standard_Version(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Standard_Version obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_Version()
   {
    Dispose();;
  }

  /// <summary>
  /// Clears ownership before the native delete and zeroes the handle, so Dispose and the finalizer
  /// together never delete twice; there is no base class to chain to.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Standard_Version(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Unlike the constructors, these static queries do no pending-exception check.
  /// </summary>
  public static int Major() {
    return OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Major();
  }

  public static int Minor() {
    return OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Minor();
  }

  public static int Maintenance() {
    return OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Maintenance();
  }

  public static double Number() {
    return OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Number();
  }

  public static string String() {
    return OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Version_String();
  }

  /// <summary>
  /// Creates and owns a native version object; the static queries do not need one.
  /// </summary>
  public Standard_Version() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Standard_Version(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
