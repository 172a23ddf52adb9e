/*
 * Wraps a native fill-area definition error as a .NET class derived from Standard_OutOfRange, so
 * it can be created, passed to native calls and freed. Each public constructor calls a native
 * factory and hands the result, with ownership, to the pointer-taking constructor. It then
 * rethrows any error the native side left pending. Dispose deletes the native object at most once
 * and then chains to the base.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Standard;

namespace OCC.Aspect {
  using global::System;
  using global::System.Runtime.InteropServices;

  public class Aspect_AspectFillAreaDefinitionError : Standard_OutOfRange {
    private HandleRef swigCPtr;
    /// <summary>
    /// The base receives the pointer after the native upcast, while this class keeps the
    /// unconverted pointer for its own native calls. cMemoryOwn decides whether Dispose deletes it.
    /// </summary>
    public Aspect_AspectFillAreaDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Aspect_AspectFillAreaDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same as the constructor above, but also forwards Parent to the base constructor.
    /// </summary>
    public Aspect_AspectFillAreaDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Aspect_AspectFillAreaDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static new HandleRef getCPtr(Aspect_AspectFillAreaDefinitionError obj) {
      // A null wrapper maps to a zero handle, so native functions receive a null pointer instead
      // of this line throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Aspect_AspectFillAreaDefinitionError() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        // The ownership flag is inherited, not declared here. Clearing it before the delete means
        // a repeated Dispose, which also finds a zero handle, cannot delete the native object
        // again.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Aspect_AspectFillAreaDefinitionError(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Aspect_AspectFillAreaDefinitionError() : this(OCCwrapCSharpPINVOKE.new_Aspect_AspectFillAreaDefinitionError__SWIG_0(), true) {
      // Runs after the object has been built from the native result, so an error raised by the
      // native constructor surfaces here as a managed exception.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Aspect_AspectFillAreaDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Aspect_AspectFillAreaDefinitionError__SWIG_1(theMessage), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Aspect_AspectFillAreaDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Aspect_AspectFillAreaDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Declared new because a static method cannot override; which version runs depends on the type
    /// named at the call site.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Aspect_AspectFillAreaDefinitionError_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
