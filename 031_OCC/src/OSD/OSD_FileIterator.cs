using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.OSD {

/*!
 \brief An iterator to browse files in a directory.
*/
public class OSD_FileIterator : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, so this wrapper stays reachable while a P/Invoke call
  /// that takes it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is false for borrowed pointers.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public OSD_FileIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the pointer is borrowed, the parent is held so its native memory outlives this wrapper.
  /// </summary>
  public OSD_FileIterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr    = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// AsReference shares the same native object. AsCopy makes a separate native copy that it owns.
  /// </summary>
  public struct CRef {

    public OSD_FileIterator Ptr;

    public CRef (OSD_FileIterator ptr) { this.Ptr = ptr; }

    public OSD_FileIterator AsReference () { return Ptr; }

    public OSD_FileIterator AsCopy () { return Ptr.MakeCopy (); }

  }

  /// <summary>
  /// A null wrapper passes a zero pointer to native code.
  /// </summary>
  public static HandleRef getCPtr(OSD_FileIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees native memory that was never disposed.
  /// </summary>
  ~OSD_FileIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and the finalizer from deleting the same object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_FileIterator(swigCPtr);
        }
        // The pointer is zeroed even when not owned, so later calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /*!
   \brief Create an active iterator
  */
  public OSD_FileIterator() : this(OCCwrapCSharpPINVOKE.new_OSD_FileIterator__SWIG_0(), true) {
  // Native code records an exception instead of unwinding through interop. Each call rethrows it
  // here, and every method repeats this check.
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Create an active iterator searching for files in a directory.

   WARNING: This class doesn't manage exception !
  */
  public OSD_FileIterator(OSD_Path where, OCC.TCollection.TCollection_AsciiString Mask) : this(OCCwrapCSharpPINVOKE.new_OSD_FileIterator__SWIG_1(OSD_Path.getCPtr(where), OCC.TCollection.TCollection_AsciiString.getCPtr(Mask)), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Destroy the iterator.
  */
  public void Destroy() {
    // This leaves the pointer and the ownership flag unchanged, so Dispose still deletes the
    // native object later.
    OCCwrapCSharpPINVOKE.OSD_FileIterator_Destroy(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Initialize an active iterator with a new pathway

   WARNING: This class doesn't manage exception !
  */
  public void Initialize(OSD_Path where, OCC.TCollection.TCollection_AsciiString Mask) {
    OCCwrapCSharpPINVOKE.OSD_FileIterator_Initialize(swigCPtr, OSD_Path.getCPtr(where), OCC.TCollection.TCollection_AsciiString.getCPtr(Mask));
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns True If it exists   items and the end of the browsing has not been reached
  */
  public bool More() {
    // Typical loop: while More() is true, read Values() and then call Next().
    bool ret = OCCwrapCSharpPINVOKE.OSD_FileIterator_More(swigCPtr);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Sets the iterator to the next item and  if there are no further items the iterator becomes empty.
  */
  public void Next() {
    OCCwrapCSharpPINVOKE.OSD_FileIterator_Next(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns the current item in the file system with which a file has been can be identified.
  */
  public OSD_File Values() {
    // Each call returns a new wrapper that owns its own native file object. Dispose each one.
    OSD_File ret = new OSD_File(OCCwrapCSharpPINVOKE.OSD_FileIterator_Values(swigCPtr), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Returns True if the last operation failed.
  */
  public bool Failed() {
    // The failure state stays set until Reset is called.
    bool ret = OCCwrapCSharpPINVOKE.OSD_FileIterator_Failed(swigCPtr);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Reset the last failure
  */
  public void Reset() {
    OCCwrapCSharpPINVOKE.OSD_FileIterator_Reset(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Prints last error.
  */
  public void Perror() {
    OCCwrapCSharpPINVOKE.OSD_FileIterator_Perror(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns the code of the last error.
  */
  public int Error() {
    int ret = OCCwrapCSharpPINVOKE.OSD_FileIterator_Error(swigCPtr);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /// <summary>
  /// The native copy is owned by the returned wrapper and is disposed independently.
  /// </summary>
  public OSD_FileIterator MakeCopy() {
    OSD_FileIterator ret = new OSD_FileIterator(OCCwrapCSharpPINVOKE.OSD_FileIterator_MakeCopy(swigCPtr), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

}

}
