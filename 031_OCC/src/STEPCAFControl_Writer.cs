/*
 * Wraps a native STEP writer for XCAF-style documents so C# code can drive it through P/Invoke
 * calls on OCCwrapCSharpPINVOKE. Each instance holds a handle to one native writer and a flag
 * saying whether this wrapper must delete it; Dispose, or the finalizer if Dispose was never
 * called, deletes an owned writer at most once and then zeroes the handle. Every public method
 * unwraps its arguments into native handles or plain values, calls one native entry point, then
 * checks SWIGPendingException and rethrows any error the native side recorded, so a native failure
 * surfaces as a managed exception right after the call. The members group into construction and
 * Init with a work session, Transfer and Perform overloads over documents, labels and label
 * sequences, file and stream output, and mode and shape-processing settings kept on the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Message;
using OCC.TCollection;
using OCC.SWIG;
using OCC.STEPControl;
using OCC.TDF;
using OCC.Standard;
using OCC.DE;
using OCC.TDocStd;
using OCC.XSControl;
using OCC.DESTEP;
using OCC.IFSelect;

namespace OCC
{
	namespace STEPCAFControl
	{
		public class STEPCAFControl_Writer : IDisposable {
			/// <summary>
			/// Native pointer held in a HandleRef tied to this wrapper, so the garbage collector
			/// keeps the wrapper alive while a P/Invoke call that received the handle is still
			/// running; it becomes a zero handle after disposal.
			/// </summary>
			private HandleRef swigCPtr;
			/// <summary>
			/// True when this wrapper is responsible for deleting the native writer; Dispose clears
			/// it before deleting, so a repeated Dispose cannot delete the same object twice.
			/// </summary>
			protected bool swigCMemOwn;
			/// <summary>
			/// Set only for wrappers that do not own their memory, keeping the owner object
			/// reachable for as long as this wrapper is, so the native memory it borrows is not
			/// freed underneath it.
			/// </summary>
			protected Object swigParent;

			/// <summary>
			/// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
			/// No parent is recorded, so a borrowed pointer made this way relies on its owner being
			/// kept alive elsewhere.
			/// </summary>
			public STEPCAFControl_Writer(IntPtr cPtr, bool cMemoryOwn) {
				swigCMemOwn = cMemoryOwn;
				swigCPtr = new HandleRef(this, cPtr);
			}

			/// <summary>
			/// Same as the two-argument form, but when the wrapper does not own the memory the
			/// parent is stored to keep it alive; for an owning wrapper Parent is ignored and
			/// swigParent stays null.
			/// </summary>
			public STEPCAFControl_Writer(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
				swigCMemOwn = cMemoryOwn;
				swigCPtr = new HandleRef(this, cPtr);
				if (!cMemoryOwn) {
					swigParent = Parent;
				}
			}

			/// <summary>
			/// Unwraps a wrapper for a native call; a null argument yields a zero handle instead of
			/// throwing a NullReferenceException, so null reaches native code as a null pointer.
			/// </summary>
			public static HandleRef getCPtr(STEPCAFControl_Writer obj) {
				return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
			}

			/// <summary>
			/// Finalizer path: runs Dispose when the caller never did, so an owned native writer is
			/// still deleted when the wrapper is collected.
			/// </summary>
			~STEPCAFControl_Writer() {
				Dispose();
			}
 
			/// <summary>
			/// Locks on this so an explicit Dispose and another thread cannot both delete. Example:
			/// an owning wrapper disposed twice deletes on the first call and zeroes the handle;
			/// the second call finds a zero handle and only suppresses finalization.
			/// </summary>
			public virtual void Dispose() {
				lock(this) {
					if(swigCPtr.Handle != IntPtr.Zero) {
						// A borrowed pointer is never deleted here; only the handle is dropped,
						// leaving the native object to its owner.
						if (swigCMemOwn) {
							swigCMemOwn = false;
							OCCwrapCSharpPINVOKE.delete_STEPCAFControl_Writer(swigCPtr);
						}
						// The handle is zeroed for owned and borrowed pointers alike, so any
						// method called after Dispose passes a null native pointer.
						swigCPtr = new HandleRef(null, IntPtr.Zero);
					}
					// Once disposed explicitly the finalizer has nothing left to release, so it is
					// taken off the finalization queue.
					System.GC.SuppressFinalize(this);
				}
			}

			  /// <summary>
			  /// Creates a fresh native writer that this wrapper owns (ownership flag true) and
			  /// rethrows any error the native constructor recorded.
			  /// </summary>
			  public STEPCAFControl_Writer() : this(OCCwrapCSharpPINVOKE.new_STEPCAFControl_Writer__SWIG_0(), true) {
				  // Pending reports whether the last native call stored an error; Retrieve returns
				  // it as a managed exception. Every method below repeats this check straight
				  // after its native call and before returning the result.
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Builds the native writer around the given work session, passing theScratch through
			  /// unchanged; the wrapper owns the result. A null theWS becomes a zero handle via
			  /// getCPtr.
			  /// </summary>
			  public STEPCAFControl_Writer(XSControl_WorkSession theWS, bool theScratch) : this(OCCwrapCSharpPINVOKE.new_STEPCAFControl_Writer__SWIG_1(Standard_Transient.getCPtr(theWS), theScratch), true) {
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Overload without theScratch; it calls its own native entry point, so whatever
			  /// default the native side applies is used.
			  /// </summary>
			  public STEPCAFControl_Writer(XSControl_WorkSession theWS) : this(OCCwrapCSharpPINVOKE.new_STEPCAFControl_Writer__SWIG_2(Standard_Transient.getCPtr(theWS)), true) {
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Rebinds the already existing native writer to a work session instead of creating a
			  /// new one; ownership and the managed wrapper are unchanged.
			  /// </summary>
			  public void Init(XSControl_WorkSession theWS, bool theScratch) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Init__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theWS), theScratch);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Same as above but leaves theScratch to the native default through a separate entry
			  /// point.
			  /// </summary>
			  public void Init(XSControl_WorkSession theWS) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Init__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theWS));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Writes to the named file, marshalling the C# string directly; the native integer
			  /// result is cast to IFSelect_ReturnStatus without any range check, so the status
			  /// must be inspected by the caller.
			  /// </summary>
			  public IFSelect_ReturnStatus Write(string theFileName) {
				  IFSelect_ReturnStatus ret = (IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Write(swigCPtr, theFileName);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Stream variant: the std::ostream wrapper is unwrapped with getCPtr, so the native
			  /// stream it points to must stay valid for the whole call.
			  /// </summary>
			  public IFSelect_ReturnStatus WriteStream(SWIGTYPE_p_std__ostream theStream) {
				  IFSelect_ReturnStatus ret = (IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_WriteStream(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(theStream));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Transfers a whole document with an explicit mode, multi-file string and progress
			  /// range. theMode is passed as its integer value, the document is unwrapped as a
			  /// Standard_Transient handle, and the native bool result is returned unchanged.
			  /// </summary>
			  public bool Transfer(TDocStd_Document theDoc, STEPControl_StepModelType theMode, string theIsMulti, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theDoc), (int)theMode, theIsMulti, Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Drops the progress range; each shorter overload calls a distinct native entry
			  /// point, so omitted arguments take the native defaults rather than values filled in
			  /// here.
			  /// </summary>
			  public bool Transfer(TDocStd_Document theDoc, STEPControl_StepModelType theMode, string theIsMulti) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theDoc), (int)theMode, theIsMulti);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Mode only; theIsMulti and progress fall back to native defaults.
			  /// </summary>
			  public bool Transfer(TDocStd_Document theDoc, STEPControl_StepModelType theMode) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theDoc), (int)theMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Document only; mode, theIsMulti and progress all fall back to native defaults.
			  /// </summary>
			  public bool Transfer(TDocStd_Document theDoc) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_3(swigCPtr, Standard_Transient.getCPtr(theDoc));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Variants taking DESTEP_Parameters pass an explicit parameter object alongside the
			  /// document; otherwise they follow the same pattern and defaulting as the overloads
			  /// above.
			  /// </summary>
			  public bool Transfer(TDocStd_Document theDoc, DESTEP_Parameters theParams, STEPControl_StepModelType theMode, string theIsMulti, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_4(swigCPtr, Standard_Transient.getCPtr(theDoc), DESTEP_Parameters.getCPtr(theParams), (int)theMode, theIsMulti, Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  public bool Transfer(TDocStd_Document theDoc, DESTEP_Parameters theParams, STEPControl_StepModelType theMode, string theIsMulti) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_5(swigCPtr, Standard_Transient.getCPtr(theDoc), DESTEP_Parameters.getCPtr(theParams), (int)theMode, theIsMulti);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Parameters and mode only; theIsMulti and progress use native defaults.
			  /// </summary>
			  public bool Transfer(TDocStd_Document theDoc, DESTEP_Parameters theParams, STEPControl_StepModelType theMode) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_6(swigCPtr, Standard_Transient.getCPtr(theDoc), DESTEP_Parameters.getCPtr(theParams), (int)theMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Document and parameters only; the mode is left to the native default as well.
			  /// </summary>
			  public bool Transfer(TDocStd_Document theDoc, DESTEP_Parameters theParams) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_7(swigCPtr, Standard_Transient.getCPtr(theDoc), DESTEP_Parameters.getCPtr(theParams));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Label variants transfer a single TDF_Label, unwrapped with TDF_Label.getCPtr
			  /// rather than the Standard_Transient conversion used for documents.
			  /// </summary>
			  public bool Transfer(TDF_Label theLabel, STEPControl_StepModelType theMode, string theIsMulti, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_8(swigCPtr, TDF_Label.getCPtr(theLabel), (int)theMode, theIsMulti, Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  public bool Transfer(TDF_Label theLabel, STEPControl_StepModelType theMode, string theIsMulti) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_9(swigCPtr, TDF_Label.getCPtr(theLabel), (int)theMode, theIsMulti);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Label and mode only; the remaining arguments use native defaults.
			  /// </summary>
			  public bool Transfer(TDF_Label theLabel, STEPControl_StepModelType theMode) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_10(swigCPtr, TDF_Label.getCPtr(theLabel), (int)theMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Label only, with every other argument defaulted natively.
			  /// </summary>
			  public bool Transfer(TDF_Label theLabel) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_11(swigCPtr, TDF_Label.getCPtr(theLabel));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Label variants with DESTEP_Parameters, mirroring the document overloads that take
			  /// parameters.
			  /// </summary>
			  public bool Transfer(TDF_Label theLabel, DESTEP_Parameters theParams, STEPControl_StepModelType theMode, string theIsMulti, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_12(swigCPtr, TDF_Label.getCPtr(theLabel), DESTEP_Parameters.getCPtr(theParams), (int)theMode, theIsMulti, Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  public bool Transfer(TDF_Label theLabel, DESTEP_Parameters theParams, STEPControl_StepModelType theMode, string theIsMulti) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_13(swigCPtr, TDF_Label.getCPtr(theLabel), DESTEP_Parameters.getCPtr(theParams), (int)theMode, theIsMulti);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Label, parameters and mode; theIsMulti and progress use native defaults.
			  /// </summary>
			  public bool Transfer(TDF_Label theLabel, DESTEP_Parameters theParams, STEPControl_StepModelType theMode) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_14(swigCPtr, TDF_Label.getCPtr(theLabel), DESTEP_Parameters.getCPtr(theParams), (int)theMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Label and parameters only; the mode is defaulted natively too.
			  /// </summary>
			  public bool Transfer(TDF_Label theLabel, DESTEP_Parameters theParams) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_15(swigCPtr, TDF_Label.getCPtr(theLabel), DESTEP_Parameters.getCPtr(theParams));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sequence variants pass a whole TDF_LabelSequence in one native call instead of one
			  /// call per label.
			  /// </summary>
			  public bool Transfer(TDF_LabelSequence theLabelSeq, STEPControl_StepModelType theMode, string theIsMulti, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_16(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq), (int)theMode, theIsMulti, Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  public bool Transfer(TDF_LabelSequence theLabelSeq, STEPControl_StepModelType theMode, string theIsMulti) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_17(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq), (int)theMode, theIsMulti);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sequence and mode only; theIsMulti and progress use native defaults.
			  /// </summary>
			  public bool Transfer(TDF_LabelSequence theLabelSeq, STEPControl_StepModelType theMode) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_18(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq), (int)theMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sequence only, with every other argument defaulted natively.
			  /// </summary>
			  public bool Transfer(TDF_LabelSequence theLabelSeq) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_19(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sequence variants with DESTEP_Parameters, following the same defaulting pattern.
			  /// </summary>
			  public bool Transfer(TDF_LabelSequence theLabelSeq, DESTEP_Parameters theParams, STEPControl_StepModelType theMode, string theIsMulti, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_20(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq), DESTEP_Parameters.getCPtr(theParams), (int)theMode, theIsMulti, Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  public bool Transfer(TDF_LabelSequence theLabelSeq, DESTEP_Parameters theParams, STEPControl_StepModelType theMode, string theIsMulti) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_21(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq), DESTEP_Parameters.getCPtr(theParams), (int)theMode, theIsMulti);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sequence, parameters and mode; theIsMulti and progress use native defaults.
			  /// </summary>
			  public bool Transfer(TDF_LabelSequence theLabelSeq, DESTEP_Parameters theParams, STEPControl_StepModelType theMode) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_22(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq), DESTEP_Parameters.getCPtr(theParams), (int)theMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sequence and parameters only; the mode is defaulted natively too.
			  /// </summary>
			  public bool Transfer(TDF_LabelSequence theLabelSeq, DESTEP_Parameters theParams) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Transfer__SWIG_23(swigCPtr, TDF_LabelSequence.getCPtr(theLabelSeq), DESTEP_Parameters.getCPtr(theParams));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Takes the file name as a TCollection_AsciiString wrapper, unwrapped with getCPtr,
			  /// plus a progress range; the native bool result is returned unchanged.
			  /// </summary>
			  public bool Perform(TDocStd_Document theDoc, TCollection_AsciiString theFileName, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Perform__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_AsciiString.getCPtr(theFileName), Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Same as above without a progress range, using its own native entry point.
			  /// </summary>
			  public bool Perform(TDocStd_Document theDoc, TCollection_AsciiString theFileName) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Perform__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_AsciiString.getCPtr(theFileName));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Overloads with a C# string file name marshal the string directly instead of going
			  /// through TCollection_AsciiString.
			  /// </summary>
			  public bool Perform(TDocStd_Document theDoc, string theFileName, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Perform__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theDoc), theFileName, Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// String file name without progress; the native default progress applies.
			  /// </summary>
			  public bool Perform(TDocStd_Document theDoc, string theFileName) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Perform__SWIG_3(swigCPtr, Standard_Transient.getCPtr(theDoc), theFileName);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Adds DESTEP_Parameters to the string file name form, with a progress range.
			  /// </summary>
			  public bool Perform(TDocStd_Document theDoc, string theFileName, DESTEP_Parameters theParams, Message_ProgressRange theProgress) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Perform__SWIG_4(swigCPtr, Standard_Transient.getCPtr(theDoc), theFileName, DESTEP_Parameters.getCPtr(theParams), Message_ProgressRange.getCPtr(theProgress));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Parameters and file name only; progress falls back to the native default.
			  /// </summary>
			  public bool Perform(TDocStd_Document theDoc, string theFileName, DESTEP_Parameters theParams) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Perform__SWIG_5(swigCPtr, Standard_Transient.getCPtr(theDoc), theFileName, DESTEP_Parameters.getCPtr(theParams));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Passes a label and a STEPCAFControl_ExternFile handle, unwrapped as
			  /// Standard_Transient, to native code and returns its bool result.
			  /// </summary>
			  public bool ExternFile(TDF_Label theLabel, STEPCAFControl_ExternFile theExtFile) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_ExternFile__SWIG_0(swigCPtr, TDF_Label.getCPtr(theLabel), Standard_Transient.getCPtr(theExtFile));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Same call keyed by a name string instead of a label, through a separate native
			  /// entry point.
			  /// </summary>
			  public bool ExternFile(string theName, STEPCAFControl_ExternFile theExtFile) {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_ExternFile__SWIG_1(swigCPtr, theName, Standard_Transient.getCPtr(theExtFile));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Returns a new wrapper over a writer reached through this object, marked as not
			  /// owning its memory and given this writer as parent. Each call builds a new managed
			  /// wrapper, even for the same native writer.
			  /// </summary>
			  public STEPControl_Writer ChangeWriter() {
				  STEPControl_Writer ret = new STEPControl_Writer(OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_ChangeWriter(swigCPtr), false, this);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Same construction as ChangeWriter, through a different native entry point; the
			  /// result is likewise non-owning with this as parent.
			  /// </summary>
			  public STEPControl_Writer Writer() {
				  STEPControl_Writer ret = new STEPControl_Writer(OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_Writer(swigCPtr), false, this);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Each Set...Mode call stores one boolean on the native writer; nothing is cached in
			  /// this wrapper, so the matching getter always reads the current native value.
			  /// </summary>
			  public void SetColorMode(bool theColorMode) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetColorMode(swigCPtr, theColorMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Reads the colour flag back from the native writer.
			  /// </summary>
			  public bool GetColorMode() {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetColorMode(swigCPtr);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sets the name flag on the native writer.
			  /// </summary>
			  public void SetNameMode(bool theNameMode) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetNameMode(swigCPtr, theNameMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Reads the name flag back from the native writer.
			  /// </summary>
			  public bool GetNameMode() {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetNameMode(swigCPtr);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sets the layer flag on the native writer.
			  /// </summary>
			  public void SetLayerMode(bool theLayerMode) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetLayerMode(swigCPtr, theLayerMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Reads the layer flag back from the native writer.
			  /// </summary>
			  public bool GetLayerMode() {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetLayerMode(swigCPtr);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sets the properties flag on the native writer.
			  /// </summary>
			  public void SetPropsMode(bool thePropsMode) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetPropsMode(swigCPtr, thePropsMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Reads the properties flag back from the native writer.
			  /// </summary>
			  public bool GetPropsMode() {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetPropsMode(swigCPtr);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sets the SHUO flag on the native writer, passed through unchanged.
			  /// </summary>
			  public void SetSHUOMode(bool theSHUOMode) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetSHUOMode(swigCPtr, theSHUOMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Reads the SHUO flag back from the native writer.
			  /// </summary>
			  public bool GetSHUOMode() {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetSHUOMode(swigCPtr);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sets the dimension and tolerance flag on the native writer.
			  /// </summary>
			  public void SetDimTolMode(bool theDimTolMode) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetDimTolMode(swigCPtr, theDimTolMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Reads the dimension and tolerance flag back from the native writer.
			  /// </summary>
			  public bool GetDimTolMode() {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetDimTolMode(swigCPtr);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Sets the material flag on the native writer.
			  /// </summary>
			  public void SetMaterialMode(bool theMaterialMode) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetMaterialMode(swigCPtr, theMaterialMode);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Reads the material flag back from the native writer.
			  /// </summary>
			  public bool GetMaterialMode() {
				  bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetMaterialMode(swigCPtr);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Passes a native parameter map wrapper, unwrapped with getCPtr, to the native
			  /// writer's shape-fix settings.
			  /// </summary>
			  public void SetShapeFixParameters(SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theParameters) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetShapeFixParameters__SWIG_0(swigCPtr, SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theParameters));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Combines a DE_ShapeFixParameters object with an additional native parameter map in
			  /// one native call.
			  /// </summary>
			  public void SetShapeFixParameters(DE_ShapeFixParameters theParameters, SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theAdditionalParameters) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetShapeFixParameters__SWIG_2(swigCPtr, DE_ShapeFixParameters.getCPtr(theParameters), SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theAdditionalParameters));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// DE_ShapeFixParameters only, with no additional map; it uses its own native entry
			  /// point.
			  /// </summary>
			  public void SetShapeFixParameters(DE_ShapeFixParameters theParameters) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetShapeFixParameters__SWIG_3(swigCPtr, DE_ShapeFixParameters.getCPtr(theParameters));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Wraps the returned native map as non-owning and, unlike ChangeWriter and Writer,
			  /// records no parent, so the returned wrapper holds no reference to this writer.
			  /// </summary>
			  public SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap GetShapeFixParameters() {
				  SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap ret = new SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap(OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetShapeFixParameters(swigCPtr), false);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }

			  /// <summary>
			  /// Takes the flags as a native std::bitset wrapper, unwrapped with getCPtr; the
			  /// getter below returns a differently named wrapper type.
			  /// </summary>
			  public void SetShapeProcessFlags(SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t theFlags) {
				  OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_SetShapeProcessFlags(swigCPtr, SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t.getCPtr(theFlags));
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Like GetShapeFixParameters, the result is a non-owning wrapper with no parent
			  /// reference to this writer.
			  /// </summary>
			  public SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags GetShapeProcessFlags() {
				  SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags ret = new SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags(OCCwrapCSharpPINVOKE.STEPCAFControl_Writer_GetShapeProcessFlags(swigCPtr), false);
				  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				  return ret;
			  }
		}
	}
}
