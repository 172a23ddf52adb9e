/*
 * Wraps a native incremental allocator, a subclass of NCollection_BaseAllocator, together with its
 * nested IBlock record. The constructors create the native allocator, either with a given block
 * size or with the native default, and take ownership of it. SetThreadSafe and Reset forward to
 * native overloads chosen by the number of arguments. Two block-size constants are read from
 * native code once, when the type is initialized. IBlock exposes fields of a native block, and its
 * link properties return non-owning wrappers or null.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
namespace NCollection
{

public class NCollection_IncAllocator : NCollection_BaseAllocator {
  public NCollection_IncAllocator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override of the base hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// theBlockSize is passed to native code unchanged as an unsigned value, and the wrapper owns the
  /// result.
  /// </summary>
  public NCollection_IncAllocator(uint theBlockSize) : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_IncAllocator__SWIG_0(theBlockSize), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the parameterless native constructor, so the block size is whatever native code chooses
  /// rather than a value set in C#.
  /// </summary>
  public NCollection_IncAllocator() : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_IncAllocator__SWIG_1(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the flag unchanged to the native allocator.
  /// </summary>
  public void SetThreadSafe(bool theIsThreadSafe) {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_SetThreadSafe__SWIG_0(swigCPtr, theIsThreadSafe);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point, so the effect of omitting the flag is decided in native
  /// code, not by a C# default value.
  /// </summary>
  public void SetThreadSafe() {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_SetThreadSafe__SWIG_1(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With a flag the value is forwarded; the overload without arguments below calls its own native
  /// entry point. Neither overload touches C# state.
  /// </summary>
  public void Reset(bool theReleaseMemory) {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_Reset__SWIG_0(swigCPtr, theReleaseMemory);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_Reset__SWIG_1(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed by its Standard_Transient handle, and the result is wrapped with ownership true,
  /// as in the heap allocator's DownCast.
  /// </summary>
  public new static NCollection_IncAllocator DownCast(Standard.Standard_Transient T) {
    NCollection_IncAllocator ret = new NCollection_IncAllocator(SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numbered 0 to 4 in order from Min to Max. Nothing in this class reads these values.
  /// </summary>
  public enum IBlockSizeLevel {
    Min = 0,
    Small = 1,
    Medium = 2,
    Large = 3,
    Max = 4
  }

  /// <summary>
  /// Static readonly initializers run during type initialization, so an exception from these native
  /// getters surfaces as a TypeInitializationException on first use of the class. The
  /// pending-exception slot is not checked here.
  /// </summary>
  public static readonly uint THE_DEFAULT_BLOCK_SIZE = SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_THE_DEFAULT_BLOCK_SIZE_get();
  public static readonly uint THE_MINIMUM_BLOCK_SIZE = SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_THE_MINIMUM_BLOCK_SIZE_get();

  /// <summary>
  /// Nested wrapper for a native block record. Its constructor and getCPtr are internal, so only
  /// this assembly can create instances.
  /// </summary>
  public class IBlock : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal IBlock(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null yields a zero handle, so assigning null to NextBlock or NextOrderedBlock sends a zero
    /// pointer to native code.
    /// </summary>
    internal static HandleRef getCPtr(IBlock obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IBlock() {
      Dispose();
    }

    /// <summary>
    /// Same once-only delete as the outer wrappers. Blocks returned by the link getters are
    /// non-owning, so Dispose only zeroes their handle.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_IncAllocator_IBlock(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Both getter and setter call native code on every access; no value is cached.
    /// </summary>
    public string CurPointer {
      set {
        SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_CurPointer_set(swigCPtr, value);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_CurPointer_get(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// An unsigned size read and written directly on the native block.
    /// </summary>
    public uint AvailableSize {
      set {
        SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_AvailableSize_set(swigCPtr, value);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_AvailableSize_get(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A zero native pointer maps to null. Otherwise each get creates a new non-owning wrapper with
    /// no parent, so two reads return different C# objects over the same native block.
    /// </summary>
    public IBlock NextBlock {
      set {
        SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_NextBlock_set(swigCPtr, IBlock.getCPtr(value));
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_NextBlock_get(swigCPtr);
        IBlock ret = (cPtr == IntPtr.Zero) ? null : new IBlock(cPtr, false);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same null mapping and non-owning wrappers as NextBlock, but it reads a separate native link.
    /// </summary>
    public IBlock NextOrderedBlock {
      set {
        SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_NextOrderedBlock_set(swigCPtr, IBlock.getCPtr(value));
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.NCollection_IncAllocator_IBlock_NextOrderedBlock_get(swigCPtr);
        IBlock ret = (cPtr == IntPtr.Zero) ? null : new IBlock(cPtr, false);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}

}

}
