using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.OSD {

/*!
 \brief This class is used to obtain various info about total memory.

 Increased amount of debug tracing allows for more precise control over the
 memory.
 The class accumulates values since the first object construction.
 The values can be gotten either in a bytes or in megabytes.
 Example:
 \code
 OSD_MemInfo aMemInfo;
 aMemInfo.Update();
 Standard_Real aMemPrivate = aMemInfo.Value (OSD_MemInfo::MemPrivate);
 std::cout << "Allocated as private bytes [" << OSD_MemInfo::MemPrivate << "] " << aMemPrivate << "\n";
 Standard_Real aMemVirtual = aMemInfo.Value (OSD_MemInfo::MemVirtual);
 std::cout << "Total virtual bytes [" << OSD_MemInfo::MemVirtual << "] " << aMemVirtual << "\n";
 \endcode

 The memory metrics can be output to the log (void writeLog()).
 Example of output:
 \code
 07:07:44.1531 D1 POINT TOOL Memory
 07:07:44.1538 D5 POINT TOOL --- Values (bytes) :
 07:07:44.1553 D5 POINT TOOL Private memory allocated, bytes : [ MemPrivate = 942719469 ]
 07:07:44.1591 D5 POINT TOOL Amount of virtual bytes : [ MemVirtual = 920326435 ]
 07:07:44.1596 D5 POINT TOOL Working set memory size, bytes : [ MemWorkingSet = 33124038 ]
 07:07:44.1607 D5 POINT TOOL Peak of working set memory size, bytes : [ MemWorkingSetPeak = 33124040 ]
 07:07:44.1612 D5 POINT TOOL Paged pool memory allocated, bytes : [ MemSwapUsage = 933642531 ]
 07:07:44.1624 D5 POINT TOOL Peak of the paged pool allocation, bytes : [ MemSwapUsagePeak = 933642531 ]
 07:07:44.1630 D5 POINT TOOL Heap memory allocated, bytes : [ MemHeapUsage = 210024 ]
 07:07:44.1635 D5 POINT TOOL --- Values (megabytes) :
 07:07:44.1635 D5 POINT TOOL Private memory allocated, MiB : [ MemPrivate = 942719469 ]
 07:07:44.1639 D5 POINT TOOL Amount of virtual bytes, MiB : [ MemVirtual = 920326435 ]
 07:07:44.1643 D5 POINT TOOL Working set memory size, MiB : [ MemWorkingSet = 33124038 ]
 07:07:44.1649 D5 POINT TOOL Peak of working set memory size, MiB : [ MemWorkingSetPeak = 33124040 ]
 07:07:44.1651 D5 POINT TOOL Paged pool memory allocated, MiB : [ MemSwapUsage = 933642531 ]
 07:07:44.1655 D5 POINT TOOL Peak of the paged pool allocation, MiB : [ MemSwapUsagePeak = 933642531 ]
 07:07:44.1657 D5 POINT TOOL Heap memory allocated, MiB : [ MemHeapUsage = 210024 ]
 7 alive OCCT handles
 \endcode
*/
public class OSD_MemInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public OSD_MemInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_MemInfo(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr    = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// AsReference shares this object. AsCopy goes through MakeCopy and yields an independent native
  /// instance.
  /// </summary>
  public struct CRef {

    public OSD_MemInfo Ptr;

    public CRef (OSD_MemInfo ptr) { this.Ptr = ptr; }

    public OSD_MemInfo AsReference () { return Ptr; }

    public OSD_MemInfo AsCopy () { return Ptr.MakeCopy (); }

  }

  public static HandleRef getCPtr(OSD_MemInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees native memory if Dispose was never called.
  /// </summary>
  ~OSD_MemInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops the finalizer and an explicit Dispose from both running the delete. The flag
    // is cleared first, so the delete happens once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_MemInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /*!
   \brief Default constructor.
   \param theImmediateUpdate when TRUE calls Clear() and Update()
  */
  public OSD_MemInfo(bool theImmediateUpdate) : this(OCCwrapCSharpPINVOKE.new_OSD_MemInfo__SWIG_0(theImmediateUpdate), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Default constructor.
  */
  public OSD_MemInfo() : this(OCCwrapCSharpPINVOKE.new_OSD_MemInfo__SWIG_1(), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Return TRUE if counter is active.
  */
  public bool IsActive(OSD_MemInfo.Counter theCounter) {
    // The enum is passed as its integer value, so Counter values must keep the same order as the
    // native counters.
    bool ret = OCCwrapCSharpPINVOKE.OSD_MemInfo_IsActive(swigCPtr, (int)theCounter);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief This function is used to set the usage of the active Value or valueMiB()
   when calling Update().
   If used, then the Value or ValueMiB must be confirmed by IsActive() func,
   otherwise there is a chance to get uninitialized value.
  */
  public void SetActive(bool theActive) {
    // Counters switched off here are not filled by Update. Check IsActive before reading Value or
    // ValueMiB, or the result may be uninitialized.
    OCCwrapCSharpPINVOKE.OSD_MemInfo_SetActive__SWIG_0(swigCPtr, theActive);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief This function is used to set the usage of particular memory counter.
  */
  public void SetActive(OSD_MemInfo.Counter theCounter, bool theActive) {
    OCCwrapCSharpPINVOKE.OSD_MemInfo_SetActive__SWIG_1(swigCPtr, (int)theCounter, theActive);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Reset the memory counters.
  */
  public void Clear() {
    // Clear resets the values. Call Update afterwards to read new ones.
    OCCwrapCSharpPINVOKE.OSD_MemInfo_Clear(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Updates the current values.
  */
  public void Update() {
    // Values change only when Update is called. Value and ValueMiB return the last snapshot.
    OCCwrapCSharpPINVOKE.OSD_MemInfo_Update(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns a string with a list of non-null counters.
  */
  public OCC.TCollection.TCollection_AsciiString CountersToString() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_MemInfo_CountersToString(swigCPtr), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Returns value of a given counter in bytes.
  */
  public uint Value(OSD_MemInfo.Counter theCounter) {
    // Reads the last Update snapshot in bytes. An inactive counter can hold an uninitialized
    // value.
    uint ret = OCCwrapCSharpPINVOKE.OSD_MemInfo_Value(swigCPtr, (int)theCounter);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Returns value of a given counter converted in MiB.
  */
  public uint ValueMiB(OSD_MemInfo.Counter theCounter) {
    // Returns a whole number of MiB.
    uint ret = OCCwrapCSharpPINVOKE.OSD_MemInfo_ValueMiB(swigCPtr, (int)theCounter);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /// Same as ValueMiB but returns float number of MiB

  public double ValuePreciseMiB(OSD_MemInfo.Counter theCounter) {
    // Keeps the fraction that ValueMiB drops, for example 33124038 bytes gives about 31.59 MiB
    // (33124038 / 1048576).
    double ret = OCCwrapCSharpPINVOKE.OSD_MemInfo_ValuePreciseMiB(swigCPtr, (int)theCounter);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Prints info on memory counters to string.
  */
  public static OCC.TCollection.TCollection_AsciiString PrintInfo() {
    // This is static, so it takes its own reading and ignores the counters and active flags of any
    // instance.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_MemInfo_PrintInfo(), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /// <summary>
  /// The copy owns its own native object, including the current counter values.
  /// </summary>
  public OSD_MemInfo MakeCopy() {
    OSD_MemInfo ret = new OSD_MemInfo(OCCwrapCSharpPINVOKE.OSD_MemInfo_MakeCopy(swigCPtr), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  public enum Counter {
    MemPrivate = 0,
    MemVirtual = 1,
    MemWorkingSet = 2,
    MemWorkingSetPeak = 3,
    MemSwapUsage = 4,
    MemSwapUsagePeak = 5,
    MemHeapUsage = 6,
    /// <summary>
    /// MemCounter_NB is the number of counters, not a counter. Passing it to Value or IsActive does
    /// not name any memory kind.
    /// </summary>
    MemCounter_NB = 7
  }

}

}
