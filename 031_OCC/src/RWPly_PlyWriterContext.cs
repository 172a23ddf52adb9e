/*
 * Manages a native writer context through a HandleRef and exposes its operations to managed code.
 * Lifetime is handled here: an ownership flag decides whether Dispose or the finalizer deletes the
 * native object, and a parent reference keeps the real owner reachable for non-owning wrappers.
 * The methods cover option flags, stream control (Open, Close), header, vertex and element writes,
 * and counters and offsets; each forwards to a P/Invoke entry and then rethrows any pending
 * SWIGPendingException. The wrapper enforces no call order between Open, WriteHeader, the writes
 * and Close itself.
 */
namespace OCC
{
    namespace RWPly
    {
        using System.Runtime.InteropServices;

        using System;
        
        public class RWPly_PlyWriterContext : IDisposable {
                /// <summary>
                /// Native pointer paired with this wrapper; after Dispose it holds IntPtr.Zero,
                /// which marks the object as released.
                /// </summary>
                private HandleRef swigCPtr;
                /// <summary>
                /// True when this wrapper must delete the native object; Dispose clears it before
                /// deleting, so the delete runs at most once.
                /// </summary>
                protected bool swigCMemOwn;
                /// <summary>
                /// Set only for non-owning wrappers, so the object that owns the native memory
                /// stays reachable for as long as this wrapper does.
                /// </summary>
                protected object swigParent;

                /// <summary>
                /// Wraps an existing pointer with no parent; pass cMemoryOwn true only when this
                /// wrapper should delete the native object.
                /// </summary>
                public RWPly_PlyWriterContext(global::System.IntPtr cPtr, bool cMemoryOwn) {
                    swigCMemOwn = cMemoryOwn;
                    swigCPtr = new HandleRef(this, cPtr);
                }

                public RWPly_PlyWriterContext(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
                    swigCMemOwn = cMemoryOwn;
                    swigCPtr = new HandleRef(this, cPtr);
                    // A parent is kept only when this wrapper does not own the memory; an owning
                    // wrapper ignores Parent because it controls the lifetime itself.
                    if (cMemoryOwn == false)
                    {
                        swigParent = Parent;
                    }
                }

                /// <summary>
                /// Lets callers pass null: a null wrapper maps to a zero handle instead of
                /// throwing.
                /// </summary>
                public static HandleRef getCPtr(RWPly_PlyWriterContext obj) {
                    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
                }

                /// <summary>
                /// The finalizer reuses Dispose, and Dispose suppresses finalization, so an
                /// explicitly disposed object is not finalized again.
                /// </summary>
                ~RWPly_PlyWriterContext() {
                    Dispose();
                }

                public virtual void Dispose() {
                    // Serializes concurrent Dispose calls on the same instance.
                    lock(this) {
                        // A zero handle means the object was already released or never set, so
                        // nothing is deleted and only finalization is suppressed. For example,
                        // calling Dispose twice deletes once, because the second call finds the
                        // handle zeroed.
                        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                            if (swigCMemOwn) {
                                swigCMemOwn = false;
                                global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWPly_PlyWriterContext(swigCPtr);
                            }
                            // Zeroed for owning and non-owning wrappers alike, so any later call
                            // through swigCPtr hands a zero handle to native code.
                            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                        }
                        global::System.GC.SuppressFinalize(this);
                    }
                }
              /// <summary>
              /// Creates and owns a fresh native context with no parent, so Dispose or the
              /// finalizer deletes it.
              /// </summary>
              public RWPly_PlyWriterContext() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWPly_PlyWriterContext(), true) {
              if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              }

              /// <summary>
              /// Option getters and setters read and write the native state directly on each call;
              /// nothing is cached here.
              /// </summary>
              public bool IsDoublePrecision() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_IsDoublePrecision(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              public void SetDoublePrecision(bool theDoublePrec) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SetDoublePrecision(swigCPtr, theDoublePrec);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              public bool HasNormals() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_HasNormals(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              public void SetNormals(bool theHasNormals) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SetNormals(swigCPtr, theHasNormals);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              public bool HasTexCoords() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_HasTexCoords(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              public void SetTexCoords(bool theHasTexCoords) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SetTexCoords(swigCPtr, theHasTexCoords);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              public bool HasColors() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_HasColors(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              public void SetColors(bool theToWrite) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SetColors(swigCPtr, theToWrite);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              public bool HasSurfaceId() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_HasSurfaceId(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// Bool overload mapped to SetSurfaceId__SWIG_0; the int overload below maps to
              /// __SWIG_1. C# picks the overload by argument type, so SetSurfaceId(true) and
              /// SetSurfaceId(3) reach different native functions.
              /// </summary>
              public void SetSurfaceId(bool theSurfId) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SetSurfaceId__SWIG_0(swigCPtr, theSurfId);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              /// <summary>
              /// Queried from native state on each call.
              /// </summary>
              public bool IsOpened() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_IsOpened(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// Open overload that passes an existing stream handle, a
              /// std::shared_ptr&lt;std::ostream&gt; wrapper, along with the name; the bool result
              /// is the native one.
              /// </summary>
              public bool Open(OCC.TCollection.TCollection_AsciiString theName, global::OCC.SWIG.SWIGTYPE_p_std__shared_ptrT_std__ostream_t theStream) {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_Open__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theName), global::OCC.SWIG.SWIGTYPE_p_std__shared_ptrT_std__ostream_t.getCPtr(theStream));
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }

              /// <summary>
              /// Name-only overload mapped to Open__SWIG_1; no stream is handed over.
              /// </summary>
              public bool Open(OCC.TCollection.TCollection_AsciiString theName) {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_Open__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theName));
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }

              /// <summary>
              /// Passes the node and element counts and the file-info map through unchanged; the
              /// wrapper does not check them, so negative counts reach native code as given.
              /// </summary>
              public bool WriteHeader(int theNbNodes, int theNbElems, OCC.TColStd.TColStd_IndexedDataMapOfStringString theFileInfo) {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_WriteHeader(swigCPtr, theNbNodes, theNbElems, OCC.TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theFileInfo));
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }

              /// <summary>
              /// All four attributes are passed on every call, whatever the normal, UV and color
              /// flags are set to; the wrapper skips no argument based on them.
              /// </summary>
              public bool WriteVertex(OCC.gp.gp_Pnt thePoint, OCC.Graphic3d.Graphic3d_Vec3 theNorm, OCC.Graphic3d.Graphic3d_Vec2 theUV, OCC.Graphic3d.Graphic3d_Vec4ub theColor) {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_WriteVertex(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePoint), OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theNorm), OCC.Graphic3d.Graphic3d_Vec2.getCPtr(theUV), OCC.Graphic3d.Graphic3d_Vec4ub.getCPtr(theColor));
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// Counter read from native state; the wrapper keeps no count of its own WriteVertex
              /// calls.
              /// </summary>
              public int NbWrittenVertices() {
                  int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_NbWrittenVertices(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              public int VertexOffset() {
                  int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_VertexOffset(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// Passes theOffset through unchanged, with no range check here.
              /// </summary>
              public void SetVertexOffset(int theOffset) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SetVertexOffset(swigCPtr, theOffset);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              public int SurfaceId() {
                  int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SurfaceId(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              public void SetSurfaceId(int theSurfId) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_SetSurfaceId__SWIG_1(swigCPtr, theSurfId);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              /// <summary>
              /// Passes the three indices as a Graphic3d_Vec3i pointer; the wrapper applies no
              /// VertexOffset adjustment or bounds check of its own.
              /// </summary>
              public bool WriteTriangle(OCC.Graphic3d.Graphic3d_Vec3i theTri) {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_WriteTriangle(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3i.getCPtr(theTri));
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// Four-index counterpart of WriteTriangle, with the same pass-through and no index
              /// checks.
              /// </summary>
              public bool WriteQuad(OCC.Graphic3d.Graphic3d_Vec4i theQuad) {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_WriteQuad(swigCPtr, OCC.Graphic3d.Graphic3d_Vec4i.getCPtr(theQuad));
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// Read from native state, like NbWrittenVertices.
              /// </summary>
              public int NbWrittenElements() {
                  int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_NbWrittenElements(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// theIsAborted is forwarded as given to Close__SWIG_0.
              /// </summary>
              public bool Close(bool theIsAborted) {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_Close__SWIG_0(swigCPtr, theIsAborted);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              /// <summary>
              /// Parameterless overload mapped to its own native entry, Close__SWIG_1, rather than
              /// calling Close(false) in managed code.
              /// </summary>
              public bool Close() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_PlyWriterContext_Close__SWIG_1(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }
        }

    }
}
