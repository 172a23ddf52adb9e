/*
 * Wraps a native reader so C# code can read a file or stream, transfer roots and query or set
 * units. It keeps two views of one native object: the base class gets the pointer converted by
 * STEPControl_Reader_SWIGUpcast, while swigCPtr keeps the original pointer that every
 * reader-specific call passes. Each method forwards to OCCwrapCSharpPINVOKE and rethrows any
 * pending native exception before returning.
 */
namespace OCC.STEPControl {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class STEPControl_Reader : OCC.XSControl.XSControl_Reader {
  /// <summary>
  /// Pointer to the native reader as its own type; Dispose resets it to IntPtr.Zero, which is how a
  /// later Dispose tells a freed object from a live one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast form of cPtr while this class keeps cPtr itself, so both layers
  /// address one native object through the pointer type each passes; both get the same ownership
  /// flag.
  /// </summary>
  public STEPControl_Reader(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.STEPControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public STEPControl_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.STEPControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null reader maps to a zero handle, so callers can pass null without a NullReferenceException
  /// here.
  /// </summary>
  public static HandleRef getCPtr(STEPControl_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose, which suppresses finalization, so this runs only when Dispose was never called.
  /// </summary>
  ~STEPControl_Reader() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the delete call, so a second Dispose, or the finalizer
        // after an explicit Dispose, never deletes the same native object twice; a non-owning
        // wrapper only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_STEPControl_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs the base cleanup after this class's handle is cleared, still inside the lock.
      base.Dispose();
    }
  }

  public STEPControl_Reader() : this(OCCwrapCSharpPINVOKE.new_STEPControl_Reader__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The work session is passed by its Standard_Transient pointer and scratch is forwarded
  /// unchanged; the new reader is marked as owning its native object.
  /// </summary>
  public STEPControl_Reader(OCC.XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Reader__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public STEPControl_Reader(OCC.XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Reader__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.StepData.StepData_StepModel StepModel() { OCC.StepData.StepData_StepModel ret = new OCC.StepData.StepData_StepModel(OCCwrapCSharpPINVOKE.STEPControl_Reader_StepModel(swigCPtr), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The native result is an int cast directly to IFSelect_ReturnStatus, so an unknown code becomes
  /// an unnamed enum value rather than an error.
  /// </summary>
  public override OCC.IFSelect.IFSelect_ReturnStatus ReadFile(string filename) { int ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_ReadFile__SWIG_0(swigCPtr, filename); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (OCC.IFSelect.IFSelect_ReturnStatus)ret; }
  public override OCC.IFSelect.IFSelect_ReturnStatus ReadStream(string theName, SWIGTYPE_p_std__istream theIStream) { int ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_ReadStream__SWIG_0(swigCPtr, theName, SWIGTYPE_p_std__istream.getCPtr(theIStream)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (OCC.IFSelect.IFSelect_ReturnStatus)ret; }
  public OCC.IFSelect.IFSelect_ReturnStatus ReadFile(string filename, OCC.DESTEP.DESTEP_Parameters theParams) { int ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_ReadFile__SWIG_1(swigCPtr, filename, OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (OCC.IFSelect.IFSelect_ReturnStatus)ret; }
  public OCC.IFSelect.IFSelect_ReturnStatus ReadStream(string theName, OCC.DESTEP.DESTEP_Parameters theParams, SWIGTYPE_p_std__istream theIStream) { int ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_ReadStream__SWIG_1(swigCPtr, theName, OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams), SWIGTYPE_p_std__istream.getCPtr(theIStream)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (OCC.IFSelect.IFSelect_ReturnStatus)ret; }
  /// <summary>
  /// The three TransferRoot overloads call three separate native entry points; num and theProgress
  /// are passed as given, with no range check on this side.
  /// </summary>
  public bool TransferRoot(int num, OCC.Message.Message_ProgressRange theProgress) { bool ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_TransferRoot__SWIG_0(swigCPtr, num, OCC.Message.Message_ProgressRange.getCPtr(theProgress)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public bool TransferRoot(int num) { bool ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_TransferRoot__SWIG_1(swigCPtr, num); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public bool TransferRoot() { bool ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_TransferRoot__SWIG_2(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Only the sequences' native pointers are passed, and the ref variables themselves are never
  /// reassigned here.
  /// </summary>
  public void FileUnits(ref OCC.TColStd.TColStd_SequenceOfAsciiString theUnitLengthNames, ref OCC.TColStd.TColStd_SequenceOfAsciiString theUnitAngleNames, ref OCC.TColStd.TColStd_SequenceOfAsciiString theUnitSolidAngleNames) { OCCwrapCSharpPINVOKE.STEPControl_Reader_FileUnits(swigCPtr, OCC.TColStd.TColStd_SequenceOfAsciiString.getCPtr(theUnitLengthNames), OCC.TColStd.TColStd_SequenceOfAsciiString.getCPtr(theUnitAngleNames), OCC.TColStd.TColStd_SequenceOfAsciiString.getCPtr(theUnitSolidAngleNames)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public void SetSystemLengthUnit(double theLengthUnit) { OCCwrapCSharpPINVOKE.STEPControl_Reader_SetSystemLengthUnit(swigCPtr, theLengthUnit); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public double SystemLengthUnit() { double ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_SystemLengthUnit(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

}

}
