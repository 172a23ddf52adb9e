/*
 * Wraps a native array of Graphic3d_IndexedMapOfStructure values and presents it to .NET as an
 * indexable, enumerable collection. Count, the indexer, Fill, Swap and Reverse each forward to a
 * native call on swigCPtr and then rethrow any pending native exception. Reading through the
 * indexer yields a borrowed wrapper tied to this array, while CopyTo hands out owning wrappers
 * from getitemcopy. The nested enumerator reads elements through the indexer and snapshots Count
 * when it is created, so a size change stops or breaks an enumeration. Dispose or the finalizer
 * deletes the native array only when this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace OCC.Graphic3d {
    public class Graphic3d_ArrayOfIndexedMapOfStructure : global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<Graphic3d_IndexedMapOfStructure>
  {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native array; it is cleared first so deletion happens at most
    /// once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps the owner of a borrowed native array alive for as long as this wrapper exists.
    /// </summary>
    protected object swigParent;

    public Graphic3d_ArrayOfIndexedMapOfStructure(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Graphic3d_ArrayOfIndexedMapOfStructure(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    public static HandleRef getCPtr(Graphic3d_ArrayOfIndexedMapOfStructure obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer.
      return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Graphic3d_ArrayOfIndexedMapOfStructure() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A zeroed handle makes repeat calls, including the finalizer after Dispose, skip
        // deletion.
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_ArrayOfIndexedMapOfStructure(swigCPtr);
          }
          swigCPtr = new HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Fills the existing slots of a default-constructed array from c in order and never grows the
    /// array. Example: if Count is 3 and c holds 5 items, only the first 3 are assigned; with 2
    /// items, slot 2 keeps what construction put there. Each item of c is cast to
    /// Graphic3d_IndexedMapOfStructure, so items of another type throw InvalidCastException.
    /// </summary>
    public Graphic3d_ArrayOfIndexedMapOfStructure(System.Collections.ICollection c) : this()
    {
        if (c == null) throw new System.ArgumentNullException("c");
        int count = System.Math.Min(Count, c.Count);
        int index = 0;
        foreach (Graphic3d_IndexedMapOfStructure item in c)
        {
            if (index >= count) break;
            this[index++] = item;
        }
    }

    public int Count {
        get {
         return (int)size();
        }
    }

    /// <summary>
    /// The getter returns a non-owning wrapper over the stored element with this array as parent;
    /// the setter passes the native pointer of value to native setitem.
    /// </summary>
    public Graphic3d_IndexedMapOfStructure this[int index]
    {
        get {
         return getitem(index);
        }
        set {
         setitem(index, value);}
    }

    public bool IsEmpty {
        get {
         return empty();
        }
    }

    public void CopyTo(Graphic3d_IndexedMapOfStructure[] array)
    {
        // Copies every element to the start of array.
        CopyTo(0, array, 0, Count);
    }

    public void CopyTo(Graphic3d_IndexedMapOfStructure[] array, int arrayIndex)
    {
        CopyTo(0, array, arrayIndex, Count);
    }

    /// <summary>
    /// All arguments are checked before anything is written, so a rejected call leaves array
    /// untouched. Example: with Count 5, index 3 and count 3, index + count is 6, which exceeds 5,
    /// so an ArgumentException is thrown.
    /// </summary>
    public void CopyTo(int index, Graphic3d_IndexedMapOfStructure[] array, int arrayIndex, int count)
    {
        if (array == null)
            throw new System.ArgumentNullException("array");
        if (index < 0)
            throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
        if (arrayIndex < 0)
            throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
        if (count < 0)
            throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
        if (array.Rank > 1)
            throw new System.ArgumentException("Multi dimensional array.", "array");
        if (index + count > Count || arrayIndex + count > array.Length)
            throw new System.ArgumentException("Number of elements to copy is too large.");
        // Each entry gets an owning wrapper from getitemcopy, not the borrowed one the indexer
        // returns.
        for (int i = 0; i < count; i++) 
            array.SetValue(getitemcopy(index + i), arrayIndex + i);
    }

    System.Collections.Generic.IEnumerator<Graphic3d_IndexedMapOfStructure> System.Collections.Generic.IEnumerable<Graphic3d_IndexedMapOfStructure>.GetEnumerator() {
      return new Graphic3d_ArrayOfIndexedMapOfStructureEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Graphic3d_ArrayOfIndexedMapOfStructureEnumerator(this);
    }

    /// <summary>
    /// The public typed overload lets foreach use the sealed enumerator directly instead of going
    /// through the interface.
    /// </summary>
    public Graphic3d_ArrayOfIndexedMapOfStructureEnumerator GetEnumerator() {
      return new Graphic3d_ArrayOfIndexedMapOfStructureEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Graphic3d_ArrayOfIndexedMapOfStructureEnumerator : global::System.Collections.IEnumerator
      , global::System.Collections.Generic.IEnumerator<Graphic3d_IndexedMapOfStructure>
    {
      private Graphic3d_ArrayOfIndexedMapOfStructure collectionRef;
      /// <summary>
      /// Is -1 before the first MoveNext; otherwise it is the index of the last element MoveNext
      /// read.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element read by the last successful MoveNext; it is null after a failed
      /// MoveNext, Reset or Dispose.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Holds the Count captured at construction, which MoveNext and Reset compare against.
      /// </summary>
      private int currentSize;

      public Graphic3d_ArrayOfIndexedMapOfStructureEnumerator(Graphic3d_ArrayOfIndexedMapOfStructure collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Graphic3d_IndexedMapOfStructure Current {
        get {
          // After a failed MoveNext, currentIndex keeps its last value and currentObject is null,
          // so Current then throws the collection-modified message even at a normal end.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (Graphic3d_IndexedMapOfStructure)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // A move fails at the end or when Count differs from the snapshot. Example: with 2
        // elements, the calls return true, true, and then false, because 2 < 2 is false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so the stored element is a borrowed wrapper tied to the
          // collection.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        // The position is cleared before the size check, so even when Reset throws, the enumerator
        // is back before the first element.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only resets the position; the collection itself is not disposed.
        currentIndex = -1;
        currentObject = null;
      }
    }

    /// <summary>
    /// Creates a new native array owned by this wrapper; its initial size comes from the native
    /// default constructor.
    /// </summary>
    public Graphic3d_ArrayOfIndexedMapOfStructure() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfIndexedMapOfStructure__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native array from the native array of other.
    /// </summary>
    public Graphic3d_ArrayOfIndexedMapOfStructure(Graphic3d_ArrayOfIndexedMapOfStructure other) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfIndexedMapOfStructure__SWIG_1(Graphic3d_ArrayOfIndexedMapOfStructure.getCPtr(other)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private bool empty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_empty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Fill(OCC.Graphic3d.Graphic3d_IndexedMapOfStructure val) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_Fill(swigCPtr, OCC.Graphic3d.Graphic3d_IndexedMapOfStructure.getCPtr(val));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Swap(ref Graphic3d_ArrayOfIndexedMapOfStructure other) {
      // Passes both native pointers to the native Swap.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_Swap(swigCPtr, Graphic3d_ArrayOfIndexedMapOfStructure.getCPtr(other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    private OCC.Graphic3d.Graphic3d_IndexedMapOfStructure getitemcopy(int index) {
      OCC.Graphic3d.Graphic3d_IndexedMapOfStructure ret = new OCC.Graphic3d.Graphic3d_IndexedMapOfStructure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_getitemcopy(swigCPtr, index), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private OCC.Graphic3d.Graphic3d_IndexedMapOfStructure getitem(int index) {
      // The wrapper does not own the element and keeps this array as parent, so it never deletes
      // the element and keeps the array alive while it is in use.
      OCC.Graphic3d.Graphic3d_IndexedMapOfStructure ret = new OCC.Graphic3d.Graphic3d_IndexedMapOfStructure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_getitem(swigCPtr, index), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, OCC.Graphic3d.Graphic3d_IndexedMapOfStructure val) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_setitem(swigCPtr, index, OCC.Graphic3d.Graphic3d_IndexedMapOfStructure.getCPtr(val));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_Reverse__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfIndexedMapOfStructure_Reverse__SWIG_1(swigCPtr, index, count);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
