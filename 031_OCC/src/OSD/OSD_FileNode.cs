using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.OSD {

/*!
 \brief A root class for files and directories.

 This class is a handle to a file in the system. The file must exist.
 But, if you only have the name and you know no file exist with this
 name, the class model is less heavy than previous ones.

 A file exists only if it exists in the path.
*/
public class OSD_FileNode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public OSD_FileNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_FileNode(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr    = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper passes a zero pointer to native code.
  /// </summary>
  public static HandleRef getCPtr(OSD_FileNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native destructor is not public, so an owned node cannot be freed from here and
          // Dispose throws. The flag is already cleared, so a second Dispose only drops the
          // pointer. This class has no finalizer, so the throw never happens on the finalizer
          // thread.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /*!
   \brief L'utilisateur doit savoir que cette méthode alloue un nouveau
   chemin à chaque appel. résultat.Destroy(chemin) quand il n'en à plus
   besoin. 
   WARNING: This class doesn't manage exception !
  */
  public void Path(ref OSD_Path Name) {
    // The result is written into the native object behind Name. The C# reference itself is never
    // reassigned, so pass an existing instance.
    OCCwrapCSharpPINVOKE.OSD_FileNode_Path(swigCPtr, OSD_Path.getCPtr(Name));
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Sets a new path to the file.
   WARNING: This class doesn't manage exception !
  */
  public void SetPath(OSD_Path Name) {
    OCCwrapCSharpPINVOKE.OSD_FileNode_SetPath(swigCPtr, OSD_Path.getCPtr(Name));
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns true if the file exists.
   WARNING: This class doesn't manage exception !
  */
  public bool Exists() {
    // Callers must use Failed and Error to detect file-system errors. The pending-exception check
    // only rethrows what native code recorded.
    bool ret = OCCwrapCSharpPINVOKE.OSD_FileNode_Exists(swigCPtr);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Removes a file.
   WARNING: This class doesn't manage exception !
  */
  public void Remove() {
    // After Remove, Exists on the same node reports the new state. Check Failed to see whether
    // removal succeeded.
    OCCwrapCSharpPINVOKE.OSD_FileNode_Remove(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Move a file.
   WARNING: This class doesn't manage exception !
  */
  public void Move(OSD_Path NewPath) {
    // Move gives the file a new location. Check Failed before relying on it.
    OCCwrapCSharpPINVOKE.OSD_FileNode_Move(swigCPtr, OSD_Path.getCPtr(NewPath));
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Copy a file. Caution ToPath is a directory name !!
   WARNING: This class doesn't manage exception !
  */
  public void Copy(OSD_Path ToPath) {
    OCCwrapCSharpPINVOKE.OSD_FileNode_Copy(swigCPtr, OSD_Path.getCPtr(ToPath));
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns the protection of the file.
   WARNING: This class doesn't manage exception !
  */
  public OSD_Protection Protection() {
    // Each call returns a new owned protection object. Changing it does not affect the file until
    // SetProtection is called.
    OSD_Protection ret = new OSD_Protection(OCCwrapCSharpPINVOKE.OSD_FileNode_Protection(swigCPtr), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Sets a new protection to the file.
   WARNING: This class doesn't manage exception !
  */
  public void SetProtection(OSD_Protection Prot) {
    OCCwrapCSharpPINVOKE.OSD_FileNode_SetProtection(swigCPtr, OSD_Protection.getCPtr(Prot));
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns the date of last access
   WARNING: This class doesn't manage exception !
  */
  public OCC.Quantity.Quantity_Date AccessMoment() {
    // Each call returns a new owned date object, which must be disposed separately.
    OCC.Quantity.Quantity_Date ret = new OCC.Quantity.Quantity_Date(OCCwrapCSharpPINVOKE.OSD_FileNode_AccessMoment(swigCPtr), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Returns the date of creation.
   WARNING: This class doesn't manage exception !
  */
  public OCC.Quantity.Quantity_Date CreationMoment() {
    OCC.Quantity.Quantity_Date ret = new OCC.Quantity.Quantity_Date(OCCwrapCSharpPINVOKE.OSD_FileNode_CreationMoment(swigCPtr), true);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Returns the true if the last operation is failed.
  */
  public bool Failed() {
    // Check this after operations that report errors through state rather than exceptions. The
    // state stays set until Reset.
    bool ret = OCCwrapCSharpPINVOKE.OSD_FileNode_Failed(swigCPtr);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /*!
   \brief Reset the last failure
  */
  public void Reset() {
    OCCwrapCSharpPINVOKE.OSD_FileNode_Reset(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Prints the last error.
  */
  public void Perror() {
    OCCwrapCSharpPINVOKE.OSD_FileNode_Perror(swigCPtr);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /*!
   \brief Returns the code of the last error.
  */
  public int Error() {
    int ret = OCCwrapCSharpPINVOKE.OSD_FileNode_Error(swigCPtr);
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

}

}
