/*
 * Wraps a native connectivity object that is built from, or loaded with, a Poly_Triangulation
 * passed as a Standard_Transient handle. Queries take indices and return ints, or fill three ref
 * ints for the per-triangle adjacency and node calls. The Initialize, More, Next and Value calls
 * carry no state in this wrapper; any cursor they use lives in the native object. Non-owning
 * wrappers may keep a parent object reachable. The nested CRef lets callers choose between using
 * the same wrapper or taking an owned copy.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Poly
{

    public class Poly_Connect : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only by the three-argument constructor, and only for non-owning wrappers. It keeps
        /// the parent object referenced as long as this borrowed wrapper exists.
        /// </summary>
        protected Object swigParent;

        /// <summary>
        /// This constructor is public, unlike the array wrappers' pointer constructors, and it does
        /// no pending-exception check.
        /// </summary>
        public Poly_Connect(IntPtr cPtr, Boolean cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public Poly_Connect(IntPtr cPtr, Boolean cMemoryOwn, Object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // An owning wrapper ignores Parent, since it frees its own native object.
            if (!cMemoryOwn) {
              swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Poly_Connect obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Poly_Connect()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Connect(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
  public Poly_Connect() : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Connect__SWIG_0(), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The triangulation is handed over through Standard_Transient.getCPtr, the base class's handle.
  /// </summary>
  public Poly_Connect(Poly_Triangulation theTriangulation) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Connect__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theTriangulation)), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Poly_Triangulation theTriangulation) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Load(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTriangulation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership true, so disposing it runs its own release path.
  /// </summary>
  public Poly_Triangulation Triangulation() {
    Poly_Triangulation ret = new Poly_Triangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Triangulation(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Triangle(int N) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Triangle(swigCPtr, N);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// t1, t2 and t3 are passed by reference, and the native call writes its results into them.
  /// </summary>
  public void Triangles(int T, ref int t1, ref int t2, ref int t3) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Triangles(swigCPtr, T, ref t1, ref t2, ref t3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Nodes(int T, ref int n1, ref int n2, ref int n3) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Nodes(swigCPtr, T, ref n1, ref n2, ref n3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This wrapper keeps no iteration state for Initialize, More, Next or Value. Each call just
  /// forwards to the native object.
  /// </summary>
  public void Initialize(int N) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Initialize(swigCPtr, N);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_More(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Next(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_Value(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the native copy, so disposing it leaves this instance untouched.
  /// </summary>
  public Poly_Connect MakeCopy() {
    Poly_Connect ret = new Poly_Connect(SWIG.OCCwrapCSharpPINVOKE.Poly_Connect_MakeCopy(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Holds a Poly_Connect so a caller can take either the shared wrapper or an independent copy.
/// </summary>
public struct CRef {
    public Poly_Connect Ptr;

    public CRef(Poly_Connect ptr) {
        Ptr = ptr;
    }

    public Poly_Connect AsReference() {
        return Ptr;
    }
    /// <summary>
    /// On a default CRef, Ptr is null and this call throws NullReferenceException. Otherwise it
    /// returns an owning copy built by MakeCopy.
    /// </summary>
    public Poly_Connect AsCopy() {
        return Ptr.MakeCopy();
    }
}

}

}
