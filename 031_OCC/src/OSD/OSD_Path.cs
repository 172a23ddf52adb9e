/*
 * Wraps a native path object behind a managed handle and forwards every operation to a matching
 * OCCwrapCSharpPINVOKE entry point. Each call passes the stored native pointer, plus the native
 * pointers of any TCollection_AsciiString arguments. Right after each call it checks
 * OCCwrapCSharpPINVOKE.SWIGPendingException, so a native failure is rethrown as a managed
 * exception before any result is returned. The wrapper's lifetime is governed by swigCMemOwn:
 * Dispose, or the finalizer, deletes the native object only when this wrapper owns it. Static
 * members need no instance and work on strings alone.
 */
namespace OCC.OSD {
  using System;
  using System.Runtime.InteropServices;
  using OCC.SWIG;
  using OCC.TCollection;
  
  public class OSD_Path : IDisposable {
    /// <summary>
    /// Native pointer for every instance call. HandleRef ties it to this wrapper so the wrapper
    /// stays reachable while a native call runs. Dispose resets it to IntPtr.Zero, and later calls
    /// then pass a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    
    /// <summary>
    /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
    /// a second Dispose or the finalizer cannot delete the same pointer again.
    /// </summary>
    protected bool swigCMemOwn;
    
    /// <summary>
    /// Holds the owning object only for non-owning wrappers, so the owner cannot be collected while
    /// this view of its memory is still in use.
    /// </summary>
    protected object swigParent;
    
    /// <summary>
    /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will delete it.
    /// </summary>
    public OSD_Path(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// The parent is stored only when cMemoryOwn is false. An owning wrapper needs no parent
    /// reference because it controls the native lifetime itself.
    /// </summary>
    public OSD_Path(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn)
      {
        swigParent = Parent;
      }
    }
    
    /// <summary>
    /// A null wrapper maps to a zero handle, so callers can pass null through to native code
    /// without a null check here.
    /// </summary>
    public static HandleRef getCPtr(OSD_Path obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Finalizer safety net for wrappers that were never disposed. If Dispose already ran, the
    /// handle is zero and nothing is deleted twice.
    /// </summary>
    ~OSD_Path() {
      Dispose();
    }
    
    /// <summary>
    /// Runs under a lock on this instance, so concurrent Dispose calls cannot both reach the
    /// delete. The order matters: clear ownership, delete, zero the handle, then suppress
    /// finalization. An unowned handle is only zeroed, and its native memory is left to the owner.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_OSD_Path(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    /// <summary>
    /// Lightweight holder that lets a caller choose between sharing the same wrapper (AsReference)
    /// and taking an independent native copy (AsCopy). When Ptr is null, AsCopy throws
    /// NullReferenceException.
    /// </summary>
    public struct CRef
    {
        public OSD_Path Ptr;

        public CRef(OSD_Path ptr)
        {
            this.Ptr = ptr;
        }

        public OSD_Path AsReference()
        {
            return this.Ptr;
        }

        /// <summary>
        /// Delegates to MakeCopy, so the result owns its own native object and can be disposed
        /// without affecting Ptr.
        /// </summary>
        public OSD_Path AsCopy()
        {
            return this.Ptr.MakeCopy();
        }
    }

    /// <summary>
    /// Each public constructor chains to the (IntPtr, bool) constructor with ownership true, so the
    /// wrapper is fully set up before the pending-exception check runs.
    /// </summary>
    public OSD_Path() : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The enum is cast to int for the native call, so its numeric values must match the native
    /// system-type values.
    /// </summary>
    public OSD_Path(TCollection_AsciiString aDependentName, OSD_SysType aSysType) : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_1(TCollection_AsciiString.getCPtr(aDependentName), (int)aSysType), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public OSD_Path(TCollection_AsciiString aDependentName) : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_2(TCollection_AsciiString.getCPtr(aDependentName)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Builds the path from seven separate parts, passed in the same order that Values and
    /// SetValues use.
    /// </summary>
    public OSD_Path(TCollection_AsciiString aNode, TCollection_AsciiString aUsername, TCollection_AsciiString aPassword, TCollection_AsciiString aDisk, TCollection_AsciiString aTrek, TCollection_AsciiString aName, TCollection_AsciiString anExtension) : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_3(TCollection_AsciiString.getCPtr(aNode), TCollection_AsciiString.getCPtr(aUsername), TCollection_AsciiString.getCPtr(aPassword), TCollection_AsciiString.getCPtr(aDisk), TCollection_AsciiString.getCPtr(aTrek), TCollection_AsciiString.getCPtr(aName), TCollection_AsciiString.getCPtr(anExtension)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The ref parameters are never reassigned here. Results arrive only through whatever the
    /// native call writes into the string objects the caller passed in, so each argument must
    /// already reference a string.
    /// </summary>
    public void Values(ref TCollection_AsciiString aNode, ref TCollection_AsciiString aUsername, ref TCollection_AsciiString aPassword, ref TCollection_AsciiString aDisk, ref TCollection_AsciiString aTrek, ref TCollection_AsciiString aName, ref TCollection_AsciiString anExtension) {
      OCCwrapCSharpPINVOKE.OSD_Path_Values(swigCPtr, TCollection_AsciiString.getCPtr(aNode), TCollection_AsciiString.getCPtr(aUsername), TCollection_AsciiString.getCPtr(aPassword), TCollection_AsciiString.getCPtr(aDisk), TCollection_AsciiString.getCPtr(aTrek), TCollection_AsciiString.getCPtr(aName), TCollection_AsciiString.getCPtr(anExtension));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Takes the same seven parts in the same order as Values, so the output of Values can be fed
    /// straight back in.
    /// </summary>
    public void SetValues(TCollection_AsciiString aNode, TCollection_AsciiString aUsername, TCollection_AsciiString aPassword, TCollection_AsciiString aDisk, TCollection_AsciiString aTrek, TCollection_AsciiString aName, TCollection_AsciiString anExtension) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetValues(swigCPtr, TCollection_AsciiString.getCPtr(aNode), TCollection_AsciiString.getCPtr(aUsername), TCollection_AsciiString.getCPtr(aPassword), TCollection_AsciiString.getCPtr(aDisk), TCollection_AsciiString.getCPtr(aTrek), TCollection_AsciiString.getCPtr(aName), TCollection_AsciiString.getCPtr(anExtension));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Same output pattern as Values: FullName is filled through its native pointer, and the
    /// reference itself is unchanged.
    /// </summary>
    public void SystemName(ref TCollection_AsciiString FullName, OSD_SysType aType) {
      OCCwrapCSharpPINVOKE.OSD_Path_SystemName__SWIG_0(swigCPtr, TCollection_AsciiString.getCPtr(FullName), (int)aType);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Overload without an explicit system type. It calls a separate native entry point rather than
    /// supplying a managed default.
    /// </summary>
    public void SystemName(ref TCollection_AsciiString FullName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SystemName__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(FullName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// aName receives its result through its native pointer, as in SystemName.
    /// </summary>
    public void ExpandedName(ref TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_ExpandedName(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Static check that needs no path instance. Only the string's native pointer and the integer
    /// system type are passed.
    /// </summary>
    public static bool IsValid(TCollection_AsciiString theDependentName, OSD_SysType theSysType) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsValid__SWIG_0(TCollection_AsciiString.getCPtr(theDependentName), (int)theSysType);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsValid(TCollection_AsciiString theDependentName) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsValid__SWIG_1(TCollection_AsciiString.getCPtr(theDependentName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Changes the native object in place. This wrapper's handle stays the same.
    /// </summary>
    public void UpTrek() {
      OCCwrapCSharpPINVOKE.OSD_Path_UpTrek(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void DownTrek(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_DownTrek(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The returned count comes straight from native code. Index arguments to RemoveATrek,
    /// TrekValue and InsertATrek are passed through unchecked, so any range rules are enforced
    /// natively and surface as a pending exception.
    /// </summary>
    public int TrekLength() {
      int ret = OCCwrapCSharpPINVOKE.OSD_Path_TrekLength(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Removes by position. The overload below removes by name. Both mutate this object in place.
    /// </summary>
    public void RemoveATrek(int where) {
      OCCwrapCSharpPINVOKE.OSD_Path_RemoveATrek__SWIG_0(swigCPtr, where);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void RemoveATrek(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_RemoveATrek__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The returned pointer is wrapped with ownership true, so disposing the returned string frees
    /// that native memory without touching this path.
    /// </summary>
    public TCollection_AsciiString TrekValue(int where) {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_TrekValue(swigCPtr, where), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Name and position go to native code as given. No managed validation of where is done here.
    /// </summary>
    public void InsertATrek(TCollection_AsciiString aName, int where) {
      OCCwrapCSharpPINVOKE.OSD_Path_InsertATrek(swigCPtr, TCollection_AsciiString.getCPtr(aName), where);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Each getter from here to Extension follows the same pattern. The native pointer it returns
    /// is wrapped as an owning TCollection_AsciiString, so the caller is responsible for disposing
    /// each result.
    /// </summary>
    public TCollection_AsciiString Node() {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Node(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public TCollection_AsciiString UserName() {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_UserName(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public TCollection_AsciiString Password() {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Password(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public TCollection_AsciiString Disk() {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Disk(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public TCollection_AsciiString Trek() {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Trek(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public TCollection_AsciiString Name() {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Name(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public TCollection_AsciiString Extension() {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Extension(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Each setter from here to SetExtension passes one string's native pointer and changes only
    /// the matching part of this path.
    /// </summary>
    public void SetNode(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetNode(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetUserName(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetUserName(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetPassword(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetPassword(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetDisk(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetDisk(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetTrek(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetTrek(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetName(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetName(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetExtension(TCollection_AsciiString aName) {
      OCCwrapCSharpPINVOKE.OSD_Path_SetExtension(swigCPtr, TCollection_AsciiString.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Static helper that combines two strings into a new owned string. No OSD_Path instance is
    /// involved.
    /// </summary>
    public static TCollection_AsciiString RelativePath(TCollection_AsciiString DirPath, TCollection_AsciiString AbsFilePath) {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_RelativePath(TCollection_AsciiString.getCPtr(DirPath), TCollection_AsciiString.getCPtr(AbsFilePath)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Counterpart of RelativePath with the same ownership rule for the returned string.
    /// </summary>
    public static TCollection_AsciiString AbsolutePath(TCollection_AsciiString DirPath, TCollection_AsciiString RelFilePath) {
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_AbsolutePath(TCollection_AsciiString.getCPtr(DirPath), TCollection_AsciiString.getCPtr(RelFilePath)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Both outputs are written into the existing string objects passed as theFolder and
    /// theFileName. The references themselves are not reassigned.
    /// </summary>
    public static void FolderAndFileFromPath(TCollection_AsciiString theFilePath, ref TCollection_AsciiString theFolder, ref TCollection_AsciiString theFileName) {
      OCCwrapCSharpPINVOKE.OSD_Path_FolderAndFileFromPath(TCollection_AsciiString.getCPtr(theFilePath), TCollection_AsciiString.getCPtr(theFolder), TCollection_AsciiString.getCPtr(theFileName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Same output pattern as FolderAndFileFromPath, splitting the path into name and extension.
    /// </summary>
    public static void FileNameAndExtension(TCollection_AsciiString theFilePath, ref TCollection_AsciiString theName, ref TCollection_AsciiString theExtension) {
      OCCwrapCSharpPINVOKE.OSD_Path_FileNameAndExtension(TCollection_AsciiString.getCPtr(theFilePath), TCollection_AsciiString.getCPtr(theName), TCollection_AsciiString.getCPtr(theExtension));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// This predicate and the ones after it take a plain .NET string rather than a
    /// TCollection_AsciiString. The interop layer converts it for the native call, and no managed
    /// wrapper or disposal is involved.
    /// </summary>
    public static bool IsDosPath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsDosPath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsNtExtendedPath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsNtExtendedPath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsUncPath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsUncPath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsUncExtendedPath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsUncExtendedPath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsUnixPath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsUnixPath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsContentProtocolPath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsContentProtocolPath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsRemoteProtocolPath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsRemoteProtocolPath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsRelativePath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsRelativePath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static bool IsAbsolutePath(string thePath) {
      bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsAbsolutePath(thePath);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Wraps the native copy with ownership true, so the copy's lifetime is independent of this
    /// instance and it must be disposed separately.
    /// </summary>
    public OSD_Path MakeCopy() {
      OSD_Path ret = new OSD_Path(OCCwrapCSharpPINVOKE.OSD_Path_MakeCopy(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }
}
