/*
 * Adapts a native forward-only cursor over a TColGeom_Array1OfBezierSurface to the .NET
 * IEnumerator contract so foreach can walk the array. The native cursor is driven by More, Next
 * and Value, and MoveNext uses a pre-first flag to fit that cursor to the IEnumerator rule that
 * the first MoveNext lands on the first item. Ownership and disposal follow the same
 * flag-and-parent scheme as the array wrapper, and foreach disposes the enumerator at loop end,
 * which deletes the native iterator.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Geom;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColGeom {

  /// <summary>
  /// <para>TColGeom_Array1OfBezierSurface_Iterator - custom intermediate</para>
  /// <para>class provides possibility to use foreach statement</para>
  /// <para>for the collection of Geom_BezierSurface items.</para>
  /// </summary>
  public class TColGeom_Array1OfBezierSurface_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<Geom_BezierSurface>
 {
    protected bool swigCMemOwn;
    private HandleRef swigCPtr;
    protected object swigParent;
    /// <summary>
    /// True until the first MoveNext; it stops that first call from advancing and makes Current
    /// throw before enumeration starts.
    /// </summary>
    private bool myIsPreFirst = true;

    public TColGeom_Array1OfBezierSurface_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TColGeom_Array1OfBezierSurface_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(TColGeom_Array1OfBezierSurface_Iterator obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~TColGeom_Array1OfBezierSurface_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfBezierSurface_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// For a two-item array: the first call only clears the flag and returns More() (true), the
    /// second calls Next then More (true), and the third calls Next then More (false), ending the
    /// loop after exactly two items.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual bool MoveNext() {
      if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset() {
      throw new InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// Marked obsolete as an error so user code can't call it directly, while interface dispatch
    /// from foreach still reaches it.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
object System.Collections.IEnumerator.Current {
      get {
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }

    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public Geom_BezierSurface Current {
      get {
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }

   /// <summary>
   /// Lowercase alias for Value(); unlike Current it does no pre-first check.
   /// </summary>
   public Geom_BezierSurface value {
     get {
      return Value();
    }
   }

   /// <summary>
   /// Creates an owning native iterator positioned at the array's first element, which MoveNext
   /// relies on when it returns More() without calling Next first.
   /// </summary>
   public TColGeom_Array1OfBezierSurface_Iterator(TColGeom_Array1OfBezierSurface arg0) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBezierSurface_Iterator(TColGeom_Array1OfBezierSurface.getCPtr(arg0)), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public bool More() {
     bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Iterator_More(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public void Next() {
     OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Iterator_Next(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Every call makes a new Geom_BezierSurface wrapper for the current element, passing true as
   /// its ownership flag.
   /// </summary>
   public Geom_BezierSurface Value() {
     Geom_BezierSurface ret = new Geom_BezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Iterator_Value(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public Geom_BezierSurface ChangeValue() {
     Geom_BezierSurface ret = new Geom_BezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Iterator_ChangeValue(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

  }

}
