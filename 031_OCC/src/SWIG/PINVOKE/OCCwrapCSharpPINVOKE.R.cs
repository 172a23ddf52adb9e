// Native entry points of the OCCwrapCSharp library (part R), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Binds each managed method here to a function exported by the native OCCwrapCSharp library,
  /// whose symbol is the method name with a CSharp_ prefix. Wrapper classes pass native objects in
  /// as HandleRef and get objects back as raw IntPtr. Numbers, flags and text cross by value. Each
  /// native type follows one call order: a new_ entry point yields the pointer, member entry points
  /// receive it inside a HandleRef, and the delete_ entry point takes it back once. TypeOf,
  /// get_type_name and DownCast supply runtime type information, and the numbered __SWIG_ suffixes
  /// keep overloads apart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_DownCast")]
  public static extern global::System.IntPtr RWGltf_CafReader_DownCast(HandleRef jarg1);

  /// <summary>
  /// The bool result uses default P/Invoke marshalling, a four-byte BOOL, so the native side must
  /// return an int-sized value. Any nonzero value arrives as true and zero arrives as false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_IsDoublePrecision")]
  public static extern bool RWGltf_CafReader_IsDoublePrecision(HandleRef jarg1);

  /// <summary>
  /// The HandleRef keeps the managed wrapper reachable until the native call returns, so the
  /// garbage collector cannot finalize it while the flag is being written. The bool crosses as a
  /// four-byte value, 1 for true and 0 for false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetDoublePrecision")]
  public static extern void RWGltf_CafReader_SetDoublePrecision(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The first argument carries the receiver's native pointer and the second the new flag. Nothing
  /// is returned, so a caller that needs to confirm the value reads it back through
  /// ToLoadAllScenes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetLoadAllScenes")]
  public static extern void RWGltf_CafReader_SetLoadAllScenes(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The getter for this flag is ToUseMeshNameAsFallback, whose wording differs from this setter's.
  /// Searching for one by the other's name finds nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetMeshNameAsFallback")]
  public static extern void RWGltf_CafReader_SetMeshNameAsFallback(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The reader and the glTF writer each have their own SetParallel entry point. HandleRef is
  /// untyped, so passing a writer handle here instead of a reader handle compiles without
  /// complaint. The receiver's type has to be right by construction.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetParallel")]
  public static extern void RWGltf_CafReader_SetParallel(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Like the other flag setters it returns void, so there is no success result. The matching query
  /// is ToSkipEmptyNodes further down.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetSkipEmptyNodes")]
  public static extern void RWGltf_CafReader_SetSkipEmptyNodes(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetToKeepLateData and SetToSkipLateDataLoading are two separate entry points with separate
  /// getters, ToKeepLateData and ToSkipLateDataLoading. From these signatures, setting one passes
  /// nothing to the other, so callers set each one explicitly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetToKeepLateData")]
  public static extern void RWGltf_CafReader_SetToKeepLateData(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This controls debug output on the glTF reader only. The triangulation reader has its own
  /// SetToPrintDebugMessages entry point, which takes a different object's handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetToPrintDebugMessages")]
  public static extern void RWGltf_CafReader_SetToPrintDebugMessages(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_SetToSkipLateDataLoading")]
  public static extern void RWGltf_CafReader_SetToSkipLateDataLoading(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The query entry points from here to ToUseMeshNameAsFallback each take only the receiver handle
  /// and return a four-byte BOOL. Each reads back one flag written by the matching Set entry point
  /// above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_ToKeepLateData")]
  public static extern bool RWGltf_CafReader_ToKeepLateData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_ToLoadAllScenes")]
  public static extern bool RWGltf_CafReader_ToLoadAllScenes(HandleRef jarg1);

  /// <summary>
  /// This is the reader's own parallel flag. RWGltf_CafWriter_ToParallel reads the writer's flag
  /// through a different symbol, so the two are not interchangeable.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_ToParallel")]
  public static extern bool RWGltf_CafReader_ToParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_ToPrintDebugMessages")]
  public static extern bool RWGltf_CafReader_ToPrintDebugMessages(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_ToSkipEmptyNodes")]
  public static extern bool RWGltf_CafReader_ToSkipEmptyNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_ToSkipLateDataLoading")]
  public static extern bool RWGltf_CafReader_ToSkipLateDataLoading(HandleRef jarg1);

  /// <summary>
  /// This getter pairs with SetMeshNameAsFallback. Note that the word order in the two names
  /// differs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_ToUseMeshNameAsFallback")]
  public static extern bool RWGltf_CafReader_ToUseMeshNameAsFallback(HandleRef jarg1);

  /// <summary>
  /// This is a static query with no receiver. It returns a pointer for the reader's type descriptor
  /// rather than for any instance, so it can be called before any reader exists.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_TypeOf")]
  public static extern global::System.IntPtr RWGltf_CafReader_TypeOf();

  /// <summary>
  /// A string return makes the marshaller copy the native char buffer into a managed string and
  /// then release that buffer with CoTaskMemFree. The native side must therefore return memory that
  /// this allocator can free.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafReader_get_type_name")]
  public static extern string RWGltf_CafReader_get_type_name();

  /// <summary>
  /// Both this entry point and CoordinateSystemConverter take the writer handle and return a bare
  /// pointer to a converter. An IntPtr carries no ownership, so the wrapper must know from the
  /// entry point itself whether the pointer belongs to the writer or to the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_ChangeCoordinateSystemConverter")]
  public static extern global::System.IntPtr RWGltf_CafWriter_ChangeCoordinateSystemConverter(HandleRef jarg1);

  /// <summary>
  /// The result is a raw pointer that the RWGltf_DracoParameters_* field accessors below can read
  /// and write. SetCompressionParameters is the matching input side, taking such an object inside a
  /// HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_CompressionParameters")]
  public static extern global::System.IntPtr RWGltf_CafWriter_CompressionParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_CoordinateSystemConverter")]
  public static extern global::System.IntPtr RWGltf_CafWriter_CoordinateSystemConverter(HandleRef jarg1);

  /// <summary>
  /// The style comes back as a bare pointer. SetDefaultStyle is the input side and takes a style
  /// object's HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_DefaultStyle")]
  public static extern global::System.IntPtr RWGltf_CafWriter_DefaultStyle(HandleRef jarg1);

  /// <summary>
  /// Takes the handle of a more general object and returns a raw pointer to be wrapped as a glTF
  /// writer. Through that pointer a base-class wrapper reaches writer-specific entry points such as
  /// IsBinary.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_DownCast")]
  public static extern global::System.IntPtr RWGltf_CafWriter_DownCast(HandleRef jarg1);

  /// <summary>
  /// IsBinary is a read-only query. The writer's construction entry point, new_RWGltf_CafWriter, is
  /// the one that takes a bool beside its handle argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_IsBinary")]
  public static extern bool RWGltf_CafWriter_IsBinary(HandleRef jarg1);

  /// <summary>
  /// This query pairs with SetForcedUVExport. Both cross the flag as a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_IsForcedUVExport")]
  public static extern bool RWGltf_CafWriter_IsForcedUVExport(HandleRef jarg1);

  /// <summary>
  /// The name format is an enum carried as a 32-bit int in both directions, here and in
  /// SetMeshNameFormat. The marshaller does no range check, so any int written is passed through
  /// unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_MeshNameFormat")]
  public static extern int RWGltf_CafWriter_MeshNameFormat(HandleRef jarg1);

  /// <summary>
  /// The writer's nested Mesh object exposes its vectors as _get/_set pairs. Each _get returns a
  /// pointer to the field, and each _set takes the new value inside a HandleRef. The Mesh itself
  /// comes from new_RWGltf_CafWriter_Mesh and is released by delete_RWGltf_CafWriter_Mesh.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_IndicesVec_get")]
  public static extern global::System.IntPtr RWGltf_CafWriter_Mesh_IndicesVec_get(HandleRef jarg1);

  /// <summary>
  /// The second HandleRef keeps the source vector's wrapper alive through the call. This
  /// declaration does not say whether the native side copies the vector or shares it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_IndicesVec_set")]
  public static extern void RWGltf_CafWriter_Mesh_IndicesVec_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Nodes, normals and texture coordinates follow the same pointer-in, pointer-out pattern as
  /// IndicesVec. The first argument is always the Mesh, never the writer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_NodesVec_get")]
  public static extern global::System.IntPtr RWGltf_CafWriter_Mesh_NodesVec_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_NodesVec_set")]
  public static extern void RWGltf_CafWriter_Mesh_NodesVec_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_NormalsVec_get")]
  public static extern global::System.IntPtr RWGltf_CafWriter_Mesh_NormalsVec_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_NormalsVec_set")]
  public static extern void RWGltf_CafWriter_Mesh_NormalsVec_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// All four Mesh vectors use identical signatures, so a Mesh handle and a vector handle passed in
  /// the wrong order would compile. The order is receiver first, value second.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_TexCoordsVec_get")]
  public static extern global::System.IntPtr RWGltf_CafWriter_Mesh_TexCoordsVec_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Mesh_TexCoordsVec_set")]
  public static extern void RWGltf_CafWriter_Mesh_TexCoordsVec_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the node-name counterpart of MeshNameFormat. It is also an int, set through
  /// SetNodeNameFormat.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_NodeNameFormat")]
  public static extern int RWGltf_CafWriter_NodeNameFormat(HandleRef jarg1);

  /// <summary>
  /// The two Perform overloads differ only in argument count, six handles against four. The
  /// numbered suffix picks the native symbol. Swapping the suffixes would route the arguments to
  /// the wrong native overload with no compile-time error. The bool result is the native outcome of
  /// the write.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Perform__SWIG_0")]
  public static extern bool RWGltf_CafWriter_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  /// <summary>
  /// This shorter overload passes four handles, the writer first. The remaining handles keep their
  /// relative order from the six-argument form.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_Perform__SWIG_1")]
  public static extern bool RWGltf_CafWriter_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// The parameter object crosses by HandleRef, so its wrapper stays alive for the duration of the
  /// call. Reading the current value back is done through CompressionParameters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetCompressionParameters")]
  public static extern void RWGltf_CafWriter_SetCompressionParameters(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Installs a converter object on the writer. The returned-pointer getters
  /// CoordinateSystemConverter and ChangeCoordinateSystemConverter are its read side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetCoordinateSystemConverter")]
  public static extern void RWGltf_CafWriter_SetCoordinateSystemConverter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetDefaultStyle")]
  public static extern void RWGltf_CafWriter_SetDefaultStyle(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the write side of IsForcedUVExport.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetForcedUVExport")]
  public static extern void RWGltf_CafWriter_SetForcedUVExport(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The merge-faces flag has its query at ToMergeFaces. Like the other writer flags it is set
  /// without a return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetMergeFaces")]
  public static extern void RWGltf_CafWriter_SetMergeFaces(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The int passes unchanged to native code. Values outside the native enum's range are not
  /// rejected by this declaration.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetMeshNameFormat")]
  public static extern void RWGltf_CafWriter_SetMeshNameFormat(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetNodeNameFormat")]
  public static extern void RWGltf_CafWriter_SetNodeNameFormat(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetParallel")]
  public static extern void RWGltf_CafWriter_SetParallel(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The split-indices flag is read back through ToSplitIndices16.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetSplitIndices16")]
  public static extern void RWGltf_CafWriter_SetSplitIndices16(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The embed-textures flag is read back through ToEmbedTexturesInGlb.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetToEmbedTexturesInGlb")]
  public static extern void RWGltf_CafWriter_SetToEmbedTexturesInGlb(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The transformation format crosses as an int. RWGltf_WriterTrsfFormat_LOWER_get and _UPPER_get
  /// below read two constants of that enum from the native side, so managed code need not hard-code
  /// them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_SetTransformationFormat")]
  public static extern void RWGltf_CafWriter_SetTransformationFormat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Each writer flag getter here takes only the writer handle and returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_ToEmbedTexturesInGlb")]
  public static extern bool RWGltf_CafWriter_ToEmbedTexturesInGlb(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_ToMergeFaces")]
  public static extern bool RWGltf_CafWriter_ToMergeFaces(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_ToParallel")]
  public static extern bool RWGltf_CafWriter_ToParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_ToSplitIndices16")]
  public static extern bool RWGltf_CafWriter_ToSplitIndices16(HandleRef jarg1);

  /// <summary>
  /// This is the read side of SetTransformationFormat, returning the same int representation.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_TransformationFormat")]
  public static extern int RWGltf_CafWriter_TransformationFormat(HandleRef jarg1);

  /// <summary>
  /// These are the writer's type descriptor and type name, each needing no instance. get_type_name
  /// returns text through the same copy-and-free string path as the reader's.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_TypeOf")]
  public static extern global::System.IntPtr RWGltf_CafWriter_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_CafWriter_get_type_name")]
  public static extern string RWGltf_CafWriter_get_type_name();

  /// <summary>
  /// Draco settings are plain fields on a native object, each with a _get/_set pair of int or bool.
  /// That object's lifetime runs from new_RWGltf_DracoParameters to delete_RWGltf_DracoParameters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_CompressionLevel_get")]
  public static extern int RWGltf_DracoParameters_CompressionLevel_get(HandleRef jarg1);

  /// <summary>
  /// This declaration passes the int unchanged. Any limits on the level are applied, if at all, on
  /// the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_CompressionLevel_set")]
  public static extern void RWGltf_DracoParameters_CompressionLevel_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This reads the switch that enables Draco compression itself; the other fields tune it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_DracoCompression_get")]
  public static extern bool RWGltf_DracoParameters_DracoCompression_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_DracoCompression_set")]
  public static extern void RWGltf_DracoParameters_DracoCompression_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Unlike the field accessors, it returns a pointer rather than a value.
  /// delete_RWGltf_DracoParameters is the release path for objects of this type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_MakeCopy")]
  public static extern global::System.IntPtr RWGltf_DracoParameters_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// There are five quantization widths, for color, generic, normal, position and texcoord
  /// attributes. Each has its own int getter and setter, and none of them is derived from another
  /// in managed code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeColorBits_get")]
  public static extern int RWGltf_DracoParameters_QuantizeColorBits_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeColorBits_set")]
  public static extern void RWGltf_DracoParameters_QuantizeColorBits_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeGenericBits_get")]
  public static extern int RWGltf_DracoParameters_QuantizeGenericBits_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeGenericBits_set")]
  public static extern void RWGltf_DracoParameters_QuantizeGenericBits_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeNormalBits_get")]
  public static extern int RWGltf_DracoParameters_QuantizeNormalBits_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeNormalBits_set")]
  public static extern void RWGltf_DracoParameters_QuantizeNormalBits_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The position bits are read and written exactly like the other widths: a 32-bit int with no
  /// managed-side validation.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizePositionBits_get")]
  public static extern int RWGltf_DracoParameters_QuantizePositionBits_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizePositionBits_set")]
  public static extern void RWGltf_DracoParameters_QuantizePositionBits_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeTexcoordBits_get")]
  public static extern int RWGltf_DracoParameters_QuantizeTexcoordBits_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_QuantizeTexcoordBits_set")]
  public static extern void RWGltf_DracoParameters_QuantizeTexcoordBits_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// UnifiedQuantization is a separate bool field. It is not computed from the five bit widths
  /// above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_UnifiedQuantization_get")]
  public static extern bool RWGltf_DracoParameters_UnifiedQuantization_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_DracoParameters_UnifiedQuantization_set")]
  public static extern void RWGltf_DracoParameters_UnifiedQuantization_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The bounding box crosses as a pointer in both directions because it is an object rather than a
  /// number. BndBox_set takes the source box inside a HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_BndBox_get")]
  public static extern global::System.IntPtr RWGltf_GltfAccessor_BndBox_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_BndBox_set")]
  public static extern void RWGltf_GltfAccessor_BndBox_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Offsets and counts are 64-bit long, while stride and ids are 32-bit int. An offset of
  /// 3,000,000,000 bytes fits here but would overflow an int, so managed code should keep such
  /// values in long.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_ByteOffset_get")]
  public static extern long RWGltf_GltfAccessor_ByteOffset_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_ByteOffset_set")]
  public static extern void RWGltf_GltfAccessor_ByteOffset_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// The stride is only 32 bits wide, unlike the 64-bit offset beside it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_ByteStride_get")]
  public static extern int RWGltf_GltfAccessor_ByteStride_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_ByteStride_set")]
  public static extern void RWGltf_GltfAccessor_ByteStride_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The component type is an enum passed as an int. Its numeric values come from native code and
  /// are not checked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_ComponentType_get")]
  public static extern int RWGltf_GltfAccessor_ComponentType_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_ComponentType_set")]
  public static extern void RWGltf_GltfAccessor_ComponentType_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Count is 64-bit, matching ByteOffset rather than ByteStride.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_Count_get")]
  public static extern long RWGltf_GltfAccessor_Count_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_Count_set")]
  public static extern void RWGltf_GltfAccessor_Count_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Reads a class-level constant, so it takes no handle. Comparing an accessor's Id against this
  /// value instead of a literal keeps managed code in step with whatever the native side defines.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_INVALID_ID_get")]
  public static extern int RWGltf_GltfAccessor_INVALID_ID_get();

  /// <summary>
  /// The id is a plain 32-bit int. The sentinel that marks an unset id comes from INVALID_ID_get
  /// above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_Id_get")]
  public static extern int RWGltf_GltfAccessor_Id_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_Id_set")]
  public static extern void RWGltf_GltfAccessor_Id_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is a bool field with getter and setter, marshalled as four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_IsCompressed_get")]
  public static extern bool RWGltf_GltfAccessor_IsCompressed_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_IsCompressed_set")]
  public static extern void RWGltf_GltfAccessor_IsCompressed_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// MakeCopy returns a pointer to an accessor object. delete_RWGltf_GltfAccessor is the release
  /// path for objects of this type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_MakeCopy")]
  public static extern global::System.IntPtr RWGltf_GltfAccessor_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// RWGltf_GltfParseAccessorType below also yields an int accessor type from a string, which is
  /// one way to obtain a value for Type_set.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_Type_get")]
  public static extern int RWGltf_GltfAccessor_Type_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfAccessor_Type_set")]
  public static extern void RWGltf_GltfAccessor_Type_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The buffer view's length and offset are 64-bit, and its stride and target are 32-bit. A
  /// 5,000,000,000-byte buffer length therefore needs a long on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_ByteLength_get")]
  public static extern long RWGltf_GltfBufferView_ByteLength_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_ByteLength_set")]
  public static extern void RWGltf_GltfBufferView_ByteLength_set(HandleRef jarg1, long jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_ByteOffset_get")]
  public static extern long RWGltf_GltfBufferView_ByteOffset_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_ByteOffset_set")]
  public static extern void RWGltf_GltfBufferView_ByteOffset_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// The buffer view stride is a 32-bit int, like the accessor's own ByteStride.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_ByteStride_get")]
  public static extern int RWGltf_GltfBufferView_ByteStride_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_ByteStride_set")]
  public static extern void RWGltf_GltfBufferView_ByteStride_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This constant is separate from the accessor's INVALID_ID_get. The two are read from different
  /// native symbols and should not be assumed equal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_INVALID_ID_get")]
  public static extern int RWGltf_GltfBufferView_INVALID_ID_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_Id_get")]
  public static extern int RWGltf_GltfBufferView_Id_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_Id_set")]
  public static extern void RWGltf_GltfBufferView_Id_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// It returns a pointer to a buffer view. delete_RWGltf_GltfBufferView releases objects of this
  /// type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_MakeCopy")]
  public static extern global::System.IntPtr RWGltf_GltfBufferView_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Target is an int enum, passed and returned unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_Target_get")]
  public static extern int RWGltf_GltfBufferView_Target_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfBufferView_Target_set")]
  public static extern void RWGltf_GltfBufferView_Target_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// It converts a general handle into a pointer that can be wrapped as a glTF face, the route to
  /// the field accessors below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_DownCast")]
  public static extern global::System.IntPtr RWGltf_GltfFace_DownCast(HandleRef jarg1);

  /// <summary>
  /// Indices, NodeNorm, NodePos and NodeUV are all object-valued fields that cross as pointers.
  /// Each getter returns a pointer for the wrapper to wrap, and each setter takes the replacement
  /// as a HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_Indices_get")]
  public static extern global::System.IntPtr RWGltf_GltfFace_Indices_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_Indices_set")]
  public static extern void RWGltf_GltfFace_Indices_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the only scalar field on the face, a 32-bit int count with getter and setter.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NbIndexedNodes_get")]
  public static extern int RWGltf_GltfFace_NbIndexedNodes_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NbIndexedNodes_set")]
  public static extern void RWGltf_GltfFace_NbIndexedNodes_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NodeNorm_get")]
  public static extern global::System.IntPtr RWGltf_GltfFace_NodeNorm_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NodeNorm_set")]
  public static extern void RWGltf_GltfFace_NodeNorm_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NodePos_get")]
  public static extern global::System.IntPtr RWGltf_GltfFace_NodePos_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NodePos_set")]
  public static extern void RWGltf_GltfFace_NodePos_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NodeUV_get")]
  public static extern global::System.IntPtr RWGltf_GltfFace_NodeUV_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_NodeUV_set")]
  public static extern void RWGltf_GltfFace_NodeUV_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Shape and Style follow the same pointer-get and HandleRef-set pattern as the node fields.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_Shape_get")]
  public static extern global::System.IntPtr RWGltf_GltfFace_Shape_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_Shape_set")]
  public static extern void RWGltf_GltfFace_Shape_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_Style_get")]
  public static extern global::System.IntPtr RWGltf_GltfFace_Style_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_Style_set")]
  public static extern void RWGltf_GltfFace_Style_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfFace_TypeOf")]
  public static extern global::System.IntPtr RWGltf_GltfFace_TypeOf();

  /// <summary>
  /// The string is marshalled as a null-terminated byte string in the platform default encoding. A
  /// null string is passed as a null pointer. The int result is what the native parse returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_GltfParseAccessorType")]
  public static extern int RWGltf_GltfParseAccessorType(string jarg1);

  /// <summary>
  /// This is a static read of an enum constant, with no receiver.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_WriterTrsfFormat_LOWER_get")]
  public static extern int RWGltf_WriterTrsfFormat_LOWER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWGltf_WriterTrsfFormat_UPPER_get")]
  public static extern int RWGltf_WriterTrsfFormat_UPPER_get();

  /// <summary>
  /// CafDocumentTools holds five fields: ColorTool, ComponentMap, OriginalShapeMap, ShapeTool and
  /// VisMaterialTool. Each is read and written by pointer. The holder is created and freed through
  /// new_ and delete_RWMesh_CafReader_CafDocumentTools.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_ColorTool_get")]
  public static extern global::System.IntPtr RWMesh_CafReader_CafDocumentTools_ColorTool_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_ColorTool_set")]
  public static extern void RWMesh_CafReader_CafDocumentTools_ColorTool_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The component map is an object field. Reading it gives a pointer, and writing it takes another
  /// map's HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_ComponentMap_get")]
  public static extern global::System.IntPtr RWMesh_CafReader_CafDocumentTools_ComponentMap_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_ComponentMap_set")]
  public static extern void RWMesh_CafReader_CafDocumentTools_ComponentMap_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// OriginalShapeMap is separate from ComponentMap, with its own get/set pair and its own native
  /// symbol.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_OriginalShapeMap_get")]
  public static extern global::System.IntPtr RWMesh_CafReader_CafDocumentTools_OriginalShapeMap_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_OriginalShapeMap_set")]
  public static extern void RWMesh_CafReader_CafDocumentTools_OriginalShapeMap_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ShapeTool uses the same pointer pattern as ColorTool and VisMaterialTool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_ShapeTool_get")]
  public static extern global::System.IntPtr RWMesh_CafReader_CafDocumentTools_ShapeTool_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_ShapeTool_set")]
  public static extern void RWMesh_CafReader_CafDocumentTools_ShapeTool_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_VisMaterialTool_get")]
  public static extern global::System.IntPtr RWMesh_CafReader_CafDocumentTools_VisMaterialTool_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CafDocumentTools_VisMaterialTool_set")]
  public static extern void RWMesh_CafReader_CafDocumentTools_VisMaterialTool_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the base mesh reader's converter getter. The glTF and OBJ readers reach it through
  /// this entry point by passing their own handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_CoordinateSystemConverter")]
  public static extern global::System.IntPtr RWMesh_CafReader_CoordinateSystemConverter(HandleRef jarg1);

  /// <summary>
  /// Document returns a bare pointer. SetDocument at the other end takes a document handle to
  /// attach.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_Document")]
  public static extern global::System.IntPtr RWMesh_CafReader_Document(HandleRef jarg1);

  /// <summary>
  /// It converts a general handle into a pointer to be wrapped as a mesh CAF reader, exposing the
  /// Perform and ProbeHeader overloads below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_DownCast")]
  public static extern global::System.IntPtr RWMesh_CafReader_DownCast(HandleRef jarg1);

  /// <summary>
  /// The list of external files comes back as a pointer to a native collection, not as managed
  /// strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ExternalFiles")]
  public static extern global::System.IntPtr RWMesh_CafReader_ExternalFiles(HandleRef jarg1);

  /// <summary>
  /// The extra status is an int whose values are defined by native code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ExtraStatus")]
  public static extern int RWMesh_CafReader_ExtraStatus(HandleRef jarg1);

  /// <summary>
  /// The coordinate system is read back as a pointer, but it can be set either from an object
  /// (__SWIG_0, a HandleRef) or from an int enum (__SWIG_1). HasFileCoordinateSystem is the bool
  /// query beside it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_FileCoordinateSystem")]
  public static extern global::System.IntPtr RWMesh_CafReader_FileCoordinateSystem(HandleRef jarg1);

  /// <summary>
  /// Length units cross as 64-bit doubles in both directions, unchanged by marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_FileLengthUnit")]
  public static extern double RWMesh_CafReader_FileLengthUnit(HandleRef jarg1);

  /// <summary>
  /// There are file-side and system-side queries with separate symbols, each taking only the reader
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_HasFileCoordinateSystem")]
  public static extern bool RWMesh_CafReader_HasFileCoordinateSystem(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_HasSystemCoordinateSystem")]
  public static extern bool RWMesh_CafReader_HasSystemCoordinateSystem(HandleRef jarg1);

  /// <summary>
  /// The limit here is an int counted in MiB, unlike RWObj_Reader_MemoryLimit, which is unsigned.
  /// 2048 MiB is passed as 2048. The same limit in bytes, 2,147,483,648, would be one past
  /// int.MaxValue.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_MemoryLimitMiB")]
  public static extern int RWMesh_CafReader_MemoryLimitMiB(HandleRef jarg1);

  /// <summary>
  /// Metadata comes back as a pointer to a native map object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_Metadata")]
  public static extern global::System.IntPtr RWMesh_CafReader_Metadata(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 and __SWIG_2 have identical managed signatures, three HandleRefs returning bool, so
  /// only the entry point name tells them apart. The wrapper must pass the argument objects that
  /// the chosen native overload expects, since HandleRef carries no type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_Perform__SWIG_0")]
  public static extern bool RWMesh_CafReader_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The four-handle overload adds one argument to the three-handle forms, with the reader handle
  /// first.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_Perform__SWIG_1")]
  public static extern bool RWMesh_CafReader_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_Perform__SWIG_2")]
  public static extern bool RWMesh_CafReader_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// There are five ProbeHeader overloads. __SWIG_0 and __SWIG_3 both take three handles, and
  /// __SWIG_1 and __SWIG_4 both take two, so the suffix is the only thing selecting the native
  /// overload. Each returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ProbeHeader__SWIG_0")]
  public static extern bool RWMesh_CafReader_ProbeHeader__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ProbeHeader__SWIG_1")]
  public static extern bool RWMesh_CafReader_ProbeHeader__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the widest ProbeHeader form, taking four handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ProbeHeader__SWIG_2")]
  public static extern bool RWMesh_CafReader_ProbeHeader__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ProbeHeader__SWIG_3")]
  public static extern bool RWMesh_CafReader_ProbeHeader__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ProbeHeader__SWIG_4")]
  public static extern bool RWMesh_CafReader_ProbeHeader__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RootPrefix returns a pointer to a native string object. SetRootPrefix takes one by HandleRef,
  /// so no managed string conversion happens on either side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_RootPrefix")]
  public static extern global::System.IntPtr RWMesh_CafReader_RootPrefix(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetCoordinateSystemConverter")]
  public static extern void RWMesh_CafReader_SetCoordinateSystemConverter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The document handle is the second argument. Its wrapper is kept alive only for the duration of
  /// this call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetDocument")]
  public static extern void RWMesh_CafReader_SetDocument(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This object form of the file coordinate system setter takes a HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetFileCoordinateSystem__SWIG_0")]
  public static extern void RWMesh_CafReader_SetFileCoordinateSystem__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This enum form of the same setter takes an int, passed unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetFileCoordinateSystem__SWIG_1")]
  public static extern void RWMesh_CafReader_SetFileCoordinateSystem__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is the write side of FileLengthUnit, a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetFileLengthUnit")]
  public static extern void RWMesh_CafReader_SetFileLengthUnit(HandleRef jarg1, double jarg2);

  /// <summary>
  /// This sets the flag read back by ToFillIncompleteDocument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetFillIncompleteDocument")]
  public static extern void RWMesh_CafReader_SetFillIncompleteDocument(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The int MiB value is not range-checked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetMemoryLimitMiB")]
  public static extern void RWMesh_CafReader_SetMemoryLimitMiB(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetRootPrefix")]
  public static extern void RWMesh_CafReader_SetRootPrefix(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The system-side setter has the same two overloads as the file side: __SWIG_0 for an object
  /// handle and __SWIG_1 for an int enum.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetSystemCoordinateSystem__SWIG_0")]
  public static extern void RWMesh_CafReader_SetSystemCoordinateSystem__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetSystemCoordinateSystem__SWIG_1")]
  public static extern void RWMesh_CafReader_SetSystemCoordinateSystem__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is the write side of SystemLengthUnit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SetSystemLengthUnit")]
  public static extern void RWMesh_CafReader_SetSystemLengthUnit(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SingleShape returns a pointer to a shape object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SingleShape")]
  public static extern global::System.IntPtr RWMesh_CafReader_SingleShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SystemCoordinateSystem")]
  public static extern global::System.IntPtr RWMesh_CafReader_SystemCoordinateSystem(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_SystemLengthUnit")]
  public static extern double RWMesh_CafReader_SystemLengthUnit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_ToFillIncompleteDocument")]
  public static extern bool RWMesh_CafReader_ToFillIncompleteDocument(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_TypeOf")]
  public static extern global::System.IntPtr RWMesh_CafReader_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CafReader_get_type_name")]
  public static extern string RWMesh_CafReader_get_type_name();

  /// <summary>
  /// The input and output sides each have their own Has query, taking only the converter handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_HasInputCoordinateSystem")]
  public static extern bool RWMesh_CoordinateSystemConverter_HasInputCoordinateSystem(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_HasOutputCoordinateSystem")]
  public static extern bool RWMesh_CoordinateSystemConverter_HasOutputCoordinateSystem(HandleRef jarg1);

  /// <summary>
  /// Init sets two coordinate-system and length-unit pairs in one call, each a HandleRef followed
  /// by a double: (jarg2, jarg3) then (jarg4, jarg5). Transposing the pairs still compiles, because
  /// both have the same types.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_Init")]
  public static extern void RWMesh_CoordinateSystemConverter_Init(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_InputCoordinateSystem")]
  public static extern global::System.IntPtr RWMesh_CoordinateSystemConverter_InputCoordinateSystem(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_InputLengthUnit")]
  public static extern double RWMesh_CoordinateSystemConverter_InputLengthUnit(HandleRef jarg1);

  /// <summary>
  /// IsEmpty takes only the converter handle and returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_IsEmpty")]
  public static extern bool RWMesh_CoordinateSystemConverter_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_OutputCoordinateSystem")]
  public static extern global::System.IntPtr RWMesh_CoordinateSystemConverter_OutputCoordinateSystem(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_OutputLengthUnit")]
  public static extern double RWMesh_CoordinateSystemConverter_OutputLengthUnit(HandleRef jarg1);

  /// <summary>
  /// Each side of the converter can be set from an object (__SWIG_0) or from an int enum
  /// (__SWIG_1). The length unit has its own separate double setter.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_SetInputCoordinateSystem__SWIG_0")]
  public static extern void RWMesh_CoordinateSystemConverter_SetInputCoordinateSystem__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_SetInputCoordinateSystem__SWIG_1")]
  public static extern void RWMesh_CoordinateSystemConverter_SetInputCoordinateSystem__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_SetInputLengthUnit")]
  public static extern void RWMesh_CoordinateSystemConverter_SetInputLengthUnit(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The output setters mirror the input ones, with the same overload split.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_SetOutputCoordinateSystem__SWIG_0")]
  public static extern void RWMesh_CoordinateSystemConverter_SetOutputCoordinateSystem__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_SetOutputCoordinateSystem__SWIG_1")]
  public static extern void RWMesh_CoordinateSystemConverter_SetOutputCoordinateSystem__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_SetOutputLengthUnit")]
  public static extern void RWMesh_CoordinateSystemConverter_SetOutputLengthUnit(HandleRef jarg1, double jarg2);

  /// <summary>
  /// This static helper has no receiver. It turns an int enum value into a pointer to a
  /// coordinate-system object, which can be wrapped and passed to the HandleRef setter overloads.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_StandardCoordinateSystem")]
  public static extern global::System.IntPtr RWMesh_CoordinateSystemConverter_StandardCoordinateSystem(int jarg1);

  /// <summary>
  /// The Transform entry points return void. Any result can therefore only come back through the
  /// object passed as the second argument, which the caller must own and read afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_TransformNormal")]
  public static extern void RWMesh_CoordinateSystemConverter_TransformNormal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_TransformPosition")]
  public static extern void RWMesh_CoordinateSystemConverter_TransformPosition(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the whole-transformation variant of TransformNormal and TransformPosition, with the
  /// same in-and-out second argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_CoordinateSystemConverter_TransformTransformation")]
  public static extern void RWMesh_CoordinateSystemConverter_TransformTransformation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Node attributes have four object fields: Name, NamedData, RawName and Style. Each crosses as a
  /// pointer when read and as a HandleRef when written.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_Name_get")]
  public static extern global::System.IntPtr RWMesh_NodeAttributes_Name_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_Name_set")]
  public static extern void RWMesh_NodeAttributes_Name_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_NamedData_get")]
  public static extern global::System.IntPtr RWMesh_NodeAttributes_NamedData_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_NamedData_set")]
  public static extern void RWMesh_NodeAttributes_NamedData_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RawName and Name are two separate fields, each with its own get/set pair.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_RawName_get")]
  public static extern global::System.IntPtr RWMesh_NodeAttributes_RawName_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_RawName_set")]
  public static extern void RWMesh_NodeAttributes_RawName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_Style_get")]
  public static extern global::System.IntPtr RWMesh_NodeAttributes_Style_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_NodeAttributes_Style_set")]
  public static extern void RWMesh_NodeAttributes_Style_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the triangulation reader's own converter getter, separate from the CAF reader's.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_CoordinateSystemConverter")]
  public static extern global::System.IntPtr RWMesh_TriangulationReader_CoordinateSystemConverter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_DownCast")]
  public static extern global::System.IntPtr RWMesh_TriangulationReader_DownCast(HandleRef jarg1);

  /// <summary>
  /// FileName comes back as a pointer to a native string object, not as a managed string, so no
  /// copy or CoTaskMemFree happens here. SetFileName likewise takes that object as a HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_FileName")]
  public static extern global::System.IntPtr RWMesh_TriangulationReader_FileName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_IsDoublePrecision")]
  public static extern bool RWMesh_TriangulationReader_IsDoublePrecision(HandleRef jarg1);

  /// <summary>
  /// Load takes four handles, the reader first, and returns a four-byte BOOL from the native load.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_Load")]
  public static extern bool RWMesh_TriangulationReader_Load(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// The loading statistic holds five int counters: expected and loaded nodes, expected and loaded
  /// triangles, and degenerated triangles. Each has a _get/_set pair, and there are also Reset and
  /// two PrintStatistic overloads.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_DegeneratedTrianglesNb_get")]
  public static extern int RWMesh_TriangulationReader_LoadingStatistic_DegeneratedTrianglesNb_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_DegeneratedTrianglesNb_set")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_DegeneratedTrianglesNb_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_ExpectedNodesNb_get")]
  public static extern int RWMesh_TriangulationReader_LoadingStatistic_ExpectedNodesNb_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_ExpectedNodesNb_set")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_ExpectedNodesNb_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_ExpectedTrianglesNb_get")]
  public static extern int RWMesh_TriangulationReader_LoadingStatistic_ExpectedTrianglesNb_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_ExpectedTrianglesNb_set")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_ExpectedTrianglesNb_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The loaded counters sit beside the expected ones as separate fields, so comparing the two is
  /// left to the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_LoadedNodesNb_get")]
  public static extern int RWMesh_TriangulationReader_LoadingStatistic_LoadedNodesNb_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_LoadedNodesNb_set")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_LoadedNodesNb_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_LoadedTrianglesNb_get")]
  public static extern int RWMesh_TriangulationReader_LoadingStatistic_LoadedTrianglesNb_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_LoadedTrianglesNb_set")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_LoadedTrianglesNb_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// __SWIG_0 takes an extra handle after the statistic, and __SWIG_1 takes only the statistic
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_PrintStatistic__SWIG_0")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_PrintStatistic__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_PrintStatistic__SWIG_1")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_PrintStatistic__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Reset takes only the statistic handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_LoadingStatistic_Reset")]
  public static extern void RWMesh_TriangulationReader_LoadingStatistic_Reset(HandleRef jarg1);

  /// <summary>
  /// StartStatistic, StopStatistic and PrintStatistic on the reader take only the handle. Nothing
  /// in these declarations enforces their calling order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_PrintStatistic")]
  public static extern void RWMesh_TriangulationReader_PrintStatistic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_SetCoordinateSystemConverter")]
  public static extern void RWMesh_TriangulationReader_SetCoordinateSystemConverter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The double-precision flag is read back through IsDoublePrecision.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_SetDoublePrecision")]
  public static extern void RWMesh_TriangulationReader_SetDoublePrecision(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_SetFileName")]
  public static extern void RWMesh_TriangulationReader_SetFileName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_SetToPrintDebugMessages")]
  public static extern void RWMesh_TriangulationReader_SetToPrintDebugMessages(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This sets the flag read back by ToSkipDegenerates.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_SetToSkipDegenerates")]
  public static extern void RWMesh_TriangulationReader_SetToSkipDegenerates(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_StartStatistic")]
  public static extern void RWMesh_TriangulationReader_StartStatistic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_StopStatistic")]
  public static extern void RWMesh_TriangulationReader_StopStatistic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_ToPrintDebugMessages")]
  public static extern bool RWMesh_TriangulationReader_ToPrintDebugMessages(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_ToSkipDegenerates")]
  public static extern bool RWMesh_TriangulationReader_ToSkipDegenerates(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_TypeOf")]
  public static extern global::System.IntPtr RWMesh_TriangulationReader_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationReader_get_type_name")]
  public static extern string RWMesh_TriangulationReader_get_type_name();

  /// <summary>
  /// ChangeDegeneratedTriNb returns a plain int value here. A managed caller therefore gets a copy,
  /// with no path back to the native counter through this result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_ChangeDegeneratedTriNb")]
  public static extern int RWMesh_TriangulationSource_ChangeDegeneratedTriNb(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_DegeneratedTriNb")]
  public static extern int RWMesh_TriangulationSource_DegeneratedTriNb(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_DownCast")]
  public static extern global::System.IntPtr RWMesh_TriangulationSource_DownCast(HandleRef jarg1);

  /// <summary>
  /// Edges are addressed by an int index. Edge reads the value at index jarg2, SetEdge writes jarg3
  /// at index jarg2, and ResizeEdges sets the count with a bool option. The valid range is defined
  /// natively and not checked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_Edge")]
  public static extern int RWMesh_TriangulationSource_Edge(HandleRef jarg1, int jarg2);

  /// <summary>
  /// InternalEdges returns a pointer to the whole edge array rather than a single value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_InternalEdges")]
  public static extern global::System.IntPtr RWMesh_TriangulationSource_InternalEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_NbEdges")]
  public static extern int RWMesh_TriangulationSource_NbEdges(HandleRef jarg1);

  /// <summary>
  /// Reader returns a pointer, and SetReader attaches a reader by HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_Reader")]
  public static extern global::System.IntPtr RWMesh_TriangulationSource_Reader(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_ResizeEdges")]
  public static extern void RWMesh_TriangulationSource_ResizeEdges(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_SetEdge")]
  public static extern void RWMesh_TriangulationSource_SetEdge(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The deferred counts are plain ints, passed unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_SetNbDeferredNodes")]
  public static extern void RWMesh_TriangulationSource_SetNbDeferredNodes(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_SetNbDeferredTriangles")]
  public static extern void RWMesh_TriangulationSource_SetNbDeferredTriangles(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_SetReader")]
  public static extern void RWMesh_TriangulationSource_SetReader(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_TypeOf")]
  public static extern global::System.IntPtr RWMesh_TriangulationSource_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWMesh_TriangulationSource_get_type_name")]
  public static extern string RWMesh_TriangulationSource_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafReader_DownCast")]
  public static extern global::System.IntPtr RWObj_CafReader_DownCast(HandleRef jarg1);

  /// <summary>
  /// The OBJ reader's flag is worded as single precision, the opposite of the glTF reader's
  /// double-precision flag. A value read from one is not directly the value for the other.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafReader_IsSinglePrecision")]
  public static extern bool RWObj_CafReader_IsSinglePrecision(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafReader_SetSinglePrecision")]
  public static extern void RWObj_CafReader_SetSinglePrecision(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafReader_TypeOf")]
  public static extern global::System.IntPtr RWObj_CafReader_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafReader_get_type_name")]
  public static extern string RWObj_CafReader_get_type_name();

  /// <summary>
  /// The OBJ writer exposes the same converter and style accessors as the glTF writer, through its
  /// own symbols.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_ChangeCoordinateSystemConverter")]
  public static extern global::System.IntPtr RWObj_CafWriter_ChangeCoordinateSystemConverter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_CoordinateSystemConverter")]
  public static extern global::System.IntPtr RWObj_CafWriter_CoordinateSystemConverter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_DefaultStyle")]
  public static extern global::System.IntPtr RWObj_CafWriter_DefaultStyle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_DownCast")]
  public static extern global::System.IntPtr RWObj_CafWriter_DownCast(HandleRef jarg1);

  /// <summary>
  /// The OBJ writer has the same six- and four-handle Perform split as the glTF writer, and the
  /// suffix again selects the native symbol.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_Perform__SWIG_0")]
  public static extern bool RWObj_CafWriter_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_Perform__SWIG_1")]
  public static extern bool RWObj_CafWriter_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_SetCoordinateSystemConverter")]
  public static extern void RWObj_CafWriter_SetCoordinateSystemConverter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_SetDefaultStyle")]
  public static extern void RWObj_CafWriter_SetDefaultStyle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_TypeOf")]
  public static extern global::System.IntPtr RWObj_CafWriter_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_CafWriter_get_type_name")]
  public static extern string RWObj_CafWriter_get_type_name();

  /// <summary>
  /// Takes four handles and then a bool. SetShapeReceiver on the OBJ triangulation reader is where
  /// a receiver object is handed to native code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_IShapeReceiver_BindNamedShape")]
  public static extern void RWObj_IShapeReceiver_BindNamedShape(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  /// <summary>
  /// The material's ambient, diffuse and specular colors each cross as pointers when read and as
  /// HandleRefs when written.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_AmbientColor_get")]
  public static extern global::System.IntPtr RWObj_Material_AmbientColor_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_AmbientColor_set")]
  public static extern void RWObj_Material_AmbientColor_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The bump, diffuse and specular textures follow the same object-field pattern as the colors.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_BumpTexture_get")]
  public static extern global::System.IntPtr RWObj_Material_BumpTexture_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_BumpTexture_set")]
  public static extern void RWObj_Material_BumpTexture_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_DiffuseColor_get")]
  public static extern global::System.IntPtr RWObj_Material_DiffuseColor_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_DiffuseColor_set")]
  public static extern void RWObj_Material_DiffuseColor_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_DiffuseTexture_get")]
  public static extern global::System.IntPtr RWObj_Material_DiffuseTexture_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_DiffuseTexture_set")]
  public static extern void RWObj_Material_DiffuseTexture_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// MakeCopy returns a pointer to a material. delete_RWObj_Material is the release path for
  /// objects of this type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_MakeCopy")]
  public static extern global::System.IntPtr RWObj_Material_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// The name is a native string object crossing by pointer, not a managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_Name_get")]
  public static extern global::System.IntPtr RWObj_Material_Name_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_Name_set")]
  public static extern void RWObj_Material_Name_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Shininess and Transparency are 32-bit floats, not doubles. A managed double such as 0.1 is
  /// narrowed to the nearest float, about 0.100000001, before it crosses.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_Shininess_get")]
  public static extern float RWObj_Material_Shininess_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_Shininess_set")]
  public static extern void RWObj_Material_Shininess_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_SpecularColor_get")]
  public static extern global::System.IntPtr RWObj_Material_SpecularColor_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_SpecularColor_set")]
  public static extern void RWObj_Material_SpecularColor_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_SpecularTexture_get")]
  public static extern global::System.IntPtr RWObj_Material_SpecularTexture_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_SpecularTexture_set")]
  public static extern void RWObj_Material_SpecularTexture_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_Transparency_get")]
  public static extern float RWObj_Material_Transparency_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Material_Transparency_set")]
  public static extern void RWObj_Material_Transparency_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// It converts a general handle into a pointer to be wrapped as an OBJ reader.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_DownCast")]
  public static extern global::System.IntPtr RWObj_Reader_DownCast(HandleRef jarg1);

  /// <summary>
  /// ExternalFiles and FileComments both return pointers to native collections held by the reader.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_ExternalFiles")]
  public static extern global::System.IntPtr RWObj_Reader_ExternalFiles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_FileComments")]
  public static extern global::System.IntPtr RWObj_Reader_FileComments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_IsSinglePrecision")]
  public static extern bool RWObj_Reader_IsSinglePrecision(HandleRef jarg1);

  /// <summary>
  /// The memory limit is an unsigned 32-bit value, so its largest value is 4,294,967,295. A
  /// negative int cast to uint, such as -1, becomes that maximum.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_MemoryLimit")]
  public static extern uint RWObj_Reader_MemoryLimit(HandleRef jarg1);

  /// <summary>
  /// NbProbeElems and NbProbeNodes take no file argument, so they can only report state the reader
  /// already holds.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_NbProbeElems")]
  public static extern int RWObj_Reader_NbProbeElems(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_NbProbeNodes")]
  public static extern int RWObj_Reader_NbProbeNodes(HandleRef jarg1);

  /// <summary>
  /// The Probe overloads take three or four handles, selected by suffix. Each returns a four-byte
  /// BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_Probe__SWIG_0")]
  public static extern bool RWObj_Reader_Probe__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_Probe__SWIG_1")]
  public static extern bool RWObj_Reader_Probe__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// The Read overloads have the same three- and four-handle split as Probe.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_Read__SWIG_0")]
  public static extern bool RWObj_Reader_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_Read__SWIG_1")]
  public static extern bool RWObj_Reader_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// This is the write side of MemoryLimit, with the same uint range.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_SetMemoryLimit")]
  public static extern void RWObj_Reader_SetMemoryLimit(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_SetSinglePrecision")]
  public static extern void RWObj_Reader_SetSinglePrecision(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Transformation is read as a pointer and set from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_SetTransformation")]
  public static extern void RWObj_Reader_SetTransformation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_Transformation")]
  public static extern global::System.IntPtr RWObj_Reader_Transformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_TypeOf")]
  public static extern global::System.IntPtr RWObj_Reader_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_Reader_get_type_name")]
  public static extern string RWObj_Reader_get_type_name();

  /// <summary>
  /// It converts a general handle into a pointer to be wrapped as the OBJ triangulation reader.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_TriangulationReader_DownCast")]
  public static extern global::System.IntPtr RWObj_TriangulationReader_DownCast(HandleRef jarg1);

  /// <summary>
  /// GetTriangulation and ResultShape each return a pointer to a native object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_TriangulationReader_GetTriangulation")]
  public static extern global::System.IntPtr RWObj_TriangulationReader_GetTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_TriangulationReader_ResultShape")]
  public static extern global::System.IntPtr RWObj_TriangulationReader_ResultShape(HandleRef jarg1);

  /// <summary>
  /// SetCreateShapes and SetShapeReceiver configure the reader before loading. Both return void.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_TriangulationReader_SetCreateShapes")]
  public static extern void RWObj_TriangulationReader_SetCreateShapes(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_TriangulationReader_SetShapeReceiver")]
  public static extern void RWObj_TriangulationReader_SetShapeReceiver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_TriangulationReader_TypeOf")]
  public static extern global::System.IntPtr RWObj_TriangulationReader_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWObj_TriangulationReader_get_type_name")]
  public static extern string RWObj_TriangulationReader_get_type_name();

  /// <summary>
  /// The PLY writer has its own converter and style accessors, with the same pointer conventions as
  /// the glTF and OBJ writers.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_ChangeCoordinateSystemConverter")]
  public static extern global::System.IntPtr RWPly_CafWriter_ChangeCoordinateSystemConverter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_CoordinateSystemConverter")]
  public static extern global::System.IntPtr RWPly_CafWriter_CoordinateSystemConverter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_DefaultStyle")]
  public static extern global::System.IntPtr RWPly_CafWriter_DefaultStyle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_DownCast")]
  public static extern global::System.IntPtr RWPly_CafWriter_DownCast(HandleRef jarg1);

  /// <summary>
  /// Each PLY writer attribute (colors, face id, normals, part id, texcoords) has a Has query here
  /// and a Set entry point below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_HasColors")]
  public static extern bool RWPly_CafWriter_HasColors(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_HasFaceId")]
  public static extern bool RWPly_CafWriter_HasFaceId(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_HasNormals")]
  public static extern bool RWPly_CafWriter_HasNormals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_HasPartId")]
  public static extern bool RWPly_CafWriter_HasPartId(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_HasTexCoords")]
  public static extern bool RWPly_CafWriter_HasTexCoords(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_IsDoublePrecision")]
  public static extern bool RWPly_CafWriter_IsDoublePrecision(HandleRef jarg1);

  /// <summary>
  /// The six- and four-handle Perform forms match those of the other CAF writers.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_Perform__SWIG_0")]
  public static extern bool RWPly_CafWriter_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_Perform__SWIG_1")]
  public static extern bool RWPly_CafWriter_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Each Set entry point writes one four-byte BOOL flag. None returns a value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetColors")]
  public static extern void RWPly_CafWriter_SetColors(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetCoordinateSystemConverter")]
  public static extern void RWPly_CafWriter_SetCoordinateSystemConverter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetDefaultStyle")]
  public static extern void RWPly_CafWriter_SetDefaultStyle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetDoublePrecision")]
  public static extern void RWPly_CafWriter_SetDoublePrecision(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetFaceId")]
  public static extern void RWPly_CafWriter_SetFaceId(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetNormals")]
  public static extern void RWPly_CafWriter_SetNormals(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetPartId")]
  public static extern void RWPly_CafWriter_SetPartId(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_SetTexCoords")]
  public static extern void RWPly_CafWriter_SetTexCoords(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_TypeOf")]
  public static extern global::System.IntPtr RWPly_CafWriter_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_CafWriter_get_type_name")]
  public static extern string RWPly_CafWriter_get_type_name();

  /// <summary>
  /// Close has two overloads: __SWIG_0 passes an extra bool, and __SWIG_1 passes only the context
  /// handle. Both return a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_Close__SWIG_0")]
  public static extern bool RWPly_PlyWriterContext_Close__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_Close__SWIG_1")]
  public static extern bool RWPly_PlyWriterContext_Close__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Each attribute of the writer context has a Has query that takes only the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_HasColors")]
  public static extern bool RWPly_PlyWriterContext_HasColors(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_HasNormals")]
  public static extern bool RWPly_PlyWriterContext_HasNormals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_HasSurfaceId")]
  public static extern bool RWPly_PlyWriterContext_HasSurfaceId(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_HasTexCoords")]
  public static extern bool RWPly_PlyWriterContext_HasTexCoords(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_IsDoublePrecision")]
  public static extern bool RWPly_PlyWriterContext_IsDoublePrecision(HandleRef jarg1);

  /// <summary>
  /// IsOpened reports the context's open state as a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_IsOpened")]
  public static extern bool RWPly_PlyWriterContext_IsOpened(HandleRef jarg1);

  /// <summary>
  /// NbWrittenElements and NbWrittenVertices return int counters maintained natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_NbWrittenElements")]
  public static extern int RWPly_PlyWriterContext_NbWrittenElements(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_NbWrittenVertices")]
  public static extern int RWPly_PlyWriterContext_NbWrittenVertices(HandleRef jarg1);

  /// <summary>
  /// The Open overloads take three or two handles and return a bool, chosen by suffix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_Open__SWIG_0")]
  public static extern bool RWPly_PlyWriterContext_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_Open__SWIG_1")]
  public static extern bool RWPly_PlyWriterContext_Open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SetColors")]
  public static extern void RWPly_PlyWriterContext_SetColors(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SetDoublePrecision")]
  public static extern void RWPly_PlyWriterContext_SetDoublePrecision(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SetNormals")]
  public static extern void RWPly_PlyWriterContext_SetNormals(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// __SWIG_0 passes a bool and __SWIG_1 an int surface id. SurfaceId reads back the int, and
  /// HasSurfaceId reads back the bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SetSurfaceId__SWIG_0")]
  public static extern void RWPly_PlyWriterContext_SetSurfaceId__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SetSurfaceId__SWIG_1")]
  public static extern void RWPly_PlyWriterContext_SetSurfaceId__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SetTexCoords")]
  public static extern void RWPly_PlyWriterContext_SetTexCoords(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The vertex offset is an int that VertexOffset reads back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SetVertexOffset")]
  public static extern void RWPly_PlyWriterContext_SetVertexOffset(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_SurfaceId")]
  public static extern int RWPly_PlyWriterContext_SurfaceId(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_VertexOffset")]
  public static extern int RWPly_PlyWriterContext_VertexOffset(HandleRef jarg1);

  /// <summary>
  /// WriteHeader takes two ints and then a handle, after the context handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_WriteHeader")]
  public static extern bool RWPly_PlyWriterContext_WriteHeader(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// The context exposes Open, WriteHeader, the Write element calls and Close as separate entry
  /// points. Nothing here stops them from being called out of order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_WriteQuad")]
  public static extern bool RWPly_PlyWriterContext_WriteQuad(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_WriteTriangle")]
  public static extern bool RWPly_PlyWriterContext_WriteTriangle(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// WriteVertex takes four handles after the context and returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_RWPly_PlyWriterContext_WriteVertex")]
  public static extern bool RWPly_PlyWriterContext_WriteVertex(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Assign returns a pointer. It is the map-to-map copy entry point.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Assign")]
  public static extern global::System.IntPtr Resource_DataMapOfAsciiStringAsciiString_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bind takes key and value handles and returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Bind")]
  public static extern bool Resource_DataMapOfAsciiStringAsciiString_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ChangeFind and Find__SWIG_0 both return a pointer for a key. Find__SWIG_1 instead returns a
  /// bool and takes a third handle for the value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_ChangeFind")]
  public static extern global::System.IntPtr Resource_DataMapOfAsciiStringAsciiString_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear has three overloads: __SWIG_0 with a bool, __SWIG_1 with nothing extra, and __SWIG_2
  /// with a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_0")]
  public static extern void Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_1")]
  public static extern void Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_2")]
  public static extern void Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Exchange takes two map handles and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Exchange")]
  public static extern void Resource_DataMapOfAsciiStringAsciiString_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Find__SWIG_0")]
  public static extern global::System.IntPtr Resource_DataMapOfAsciiStringAsciiString_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Find__SWIG_1")]
  public static extern bool Resource_DataMapOfAsciiStringAsciiString_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// IsBound takes a key handle and returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_IsBound")]
  public static extern bool Resource_DataMapOfAsciiStringAsciiString_IsBound(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The iterator follows the More/Next protocol: test More, read Key and Value, then call Next. It
  /// is built from a map handle and freed by its own delete_ entry point.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Resource_DataMapOfAsciiStringAsciiString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Iterator_Key")]
  public static extern global::System.IntPtr Resource_DataMapOfAsciiStringAsciiString_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Iterator_More")]
  public static extern bool Resource_DataMapOfAsciiStringAsciiString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Iterator_Next")]
  public static extern void Resource_DataMapOfAsciiStringAsciiString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Iterator_Value")]
  public static extern global::System.IntPtr Resource_DataMapOfAsciiStringAsciiString_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// ReSize takes an int, and Size returns an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_ReSize")]
  public static extern void Resource_DataMapOfAsciiStringAsciiString_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_Size")]
  public static extern int Resource_DataMapOfAsciiStringAsciiString_Size(HandleRef jarg1);

  /// <summary>
  /// UnBind takes a key handle and returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_DataMapOfAsciiStringAsciiString_UnBind")]
  public static extern bool Resource_DataMapOfAsciiStringAsciiString_UnBind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// It converts a general handle into a pointer to be wrapped as a resource manager.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_DownCast")]
  public static extern global::System.IntPtr Resource_Manager_DownCast(HandleRef jarg1);

  /// <summary>
  /// Find__SWIG_0 takes a managed string key. Find__SWIG_1 takes two handles instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_Find__SWIG_0")]
  public static extern bool Resource_Manager_Find__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_Find__SWIG_1")]
  public static extern bool Resource_Manager_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// GetMap has a bool form (__SWIG_0) and a handle-only form (__SWIG_1). Both return a pointer to
  /// a native map.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_GetMap__SWIG_0")]
  public static extern global::System.IntPtr Resource_Manager_GetMap__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_GetMap__SWIG_1")]
  public static extern global::System.IntPtr Resource_Manager_GetMap__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_GetResourcePath")]
  public static extern void Resource_Manager_GetResourcePath(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Integer, Real and Value take the same pair of arguments, a handle and a string key, and return
  /// an int, a double or a string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_Integer")]
  public static extern int Resource_Manager_Integer(HandleRef jarg1, string jarg2);

  /// <summary>
  /// IsInitialized takes only the manager handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_IsInitialized")]
  public static extern bool Resource_Manager_IsInitialized(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_Real")]
  public static extern double Resource_Manager_Real(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Save returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_Save")]
  public static extern bool Resource_Manager_Save(HandleRef jarg1);

  /// <summary>
  /// The suffix selects the value type: __SWIG_0 is int, __SWIG_1 is double and __SWIG_2 is string.
  /// Storing 5 through __SWIG_1 sends it as 5.0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_SetResource__SWIG_0")]
  public static extern void Resource_Manager_SetResource__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_SetResource__SWIG_1")]
  public static extern void Resource_Manager_SetResource__SWIG_1(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_SetResource__SWIG_2")]
  public static extern void Resource_Manager_SetResource__SWIG_2(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_TypeOf")]
  public static extern global::System.IntPtr Resource_Manager_TypeOf();

  /// <summary>
  /// Value's string result goes through the same copy-and-CoTaskMemFree path as the get_type_name
  /// entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_Value")]
  public static extern string Resource_Manager_Value(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_Manager_get_type_name")]
  public static extern string Resource_Manager_get_type_name();

  /// <summary>
  /// Takes a raw IntPtr rather than a HandleRef, so it can be applied to a pointer returned from a
  /// constructor entry point before any wrapper object exists to keep alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_NoSuchResource_SWIGUpcast")]
  public static extern global::System.IntPtr Resource_NoSuchResource_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Resource_NoSuchResource_get_type_name")]
  public static extern string Resource_NoSuchResource_get_type_name();

  /// <summary>
  /// Each delete_ entry point takes a HandleRef, so the wrapper stays reachable until deletion
  /// completes. After it returns, the pointer must not be passed to any other entry point here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWGltf_CafWriter_Mesh")]
  public static extern void delete_RWGltf_CafWriter_Mesh(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWGltf_DracoParameters")]
  public static extern void delete_RWGltf_DracoParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWGltf_GltfAccessor")]
  public static extern void delete_RWGltf_GltfAccessor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWGltf_GltfBufferView")]
  public static extern void delete_RWGltf_GltfBufferView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWMesh_CafReader_CafDocumentTools")]
  public static extern void delete_RWMesh_CafReader_CafDocumentTools(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWMesh_CoordinateSystemConverter")]
  public static extern void delete_RWMesh_CoordinateSystemConverter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWMesh_NodeAttributes")]
  public static extern void delete_RWMesh_NodeAttributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWMesh_TriangulationReader_LoadingStatistic")]
  public static extern void delete_RWMesh_TriangulationReader_LoadingStatistic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWObj_IShapeReceiver")]
  public static extern void delete_RWObj_IShapeReceiver(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWObj_Material")]
  public static extern void delete_RWObj_Material(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_RWPly_PlyWriterContext")]
  public static extern void delete_RWPly_PlyWriterContext(HandleRef jarg1);

  /// <summary>
  /// The map and its iterator are released through separate entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Resource_DataMapOfAsciiStringAsciiString")]
  public static extern void delete_Resource_DataMapOfAsciiStringAsciiString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Resource_DataMapOfAsciiStringAsciiString_Iterator")]
  public static extern void delete_Resource_DataMapOfAsciiStringAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Resource_NoSuchResource")]
  public static extern void delete_Resource_NoSuchResource(HandleRef jarg1);

  /// <summary>
  /// Constructors return a raw IntPtr that nothing yet ties to the garbage collector. The caller
  /// should wrap it at once, before any other call that could throw.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWGltf_CafReader")]
  public static extern global::System.IntPtr new_RWGltf_CafReader();

  /// <summary>
  /// The glTF writer constructor takes a handle and a bool. It is the only place in these
  /// declarations where the writer receives that bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWGltf_CafWriter")]
  public static extern global::System.IntPtr new_RWGltf_CafWriter(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWGltf_CafWriter_Mesh")]
  public static extern global::System.IntPtr new_RWGltf_CafWriter_Mesh();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWGltf_DracoParameters")]
  public static extern global::System.IntPtr new_RWGltf_DracoParameters();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWGltf_GltfAccessor")]
  public static extern global::System.IntPtr new_RWGltf_GltfAccessor();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWGltf_GltfBufferView")]
  public static extern global::System.IntPtr new_RWGltf_GltfBufferView();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWGltf_GltfFace")]
  public static extern global::System.IntPtr new_RWGltf_GltfFace();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWMesh_CafReader_CafDocumentTools")]
  public static extern global::System.IntPtr new_RWMesh_CafReader_CafDocumentTools();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWMesh_CoordinateSystemConverter")]
  public static extern global::System.IntPtr new_RWMesh_CoordinateSystemConverter();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWMesh_NodeAttributes")]
  public static extern global::System.IntPtr new_RWMesh_NodeAttributes();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWMesh_TriangulationReader_LoadingStatistic")]
  public static extern global::System.IntPtr new_RWMesh_TriangulationReader_LoadingStatistic();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWMesh_TriangulationSource")]
  public static extern global::System.IntPtr new_RWMesh_TriangulationSource();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWObj_CafReader")]
  public static extern global::System.IntPtr new_RWObj_CafReader();

  /// <summary>
  /// The OBJ and PLY writer constructors each take a single handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWObj_CafWriter")]
  public static extern global::System.IntPtr new_RWObj_CafWriter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWObj_Material")]
  public static extern global::System.IntPtr new_RWObj_Material();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWObj_TriangulationReader")]
  public static extern global::System.IntPtr new_RWObj_TriangulationReader();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWPly_CafWriter")]
  public static extern global::System.IntPtr new_RWPly_CafWriter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_RWPly_PlyWriterContext")]
  public static extern global::System.IntPtr new_RWPly_PlyWriterContext();

  /// <summary>
  /// It builds an iterator from a map handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_DataMapOfAsciiStringAsciiString_Iterator")]
  public static extern global::System.IntPtr new_Resource_DataMapOfAsciiStringAsciiString_Iterator(HandleRef jarg1);

  /// <summary>
  /// The map has four constructors: __SWIG_0 with no arguments, __SWIG_1 with an int and a handle,
  /// __SWIG_2 with an int, and __SWIG_3 with a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_DataMapOfAsciiStringAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_Resource_DataMapOfAsciiStringAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_DataMapOfAsciiStringAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_Resource_DataMapOfAsciiStringAsciiString__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_DataMapOfAsciiStringAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_Resource_DataMapOfAsciiStringAsciiString__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_DataMapOfAsciiStringAsciiString__SWIG_3")]
  public static extern global::System.IntPtr new_Resource_DataMapOfAsciiStringAsciiString__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// There are five manager constructors. __SWIG_0 and __SWIG_1 take a string name, with or without
  /// a bool, and __SWIG_2 takes nothing. __SWIG_3 and __SWIG_4 take three handles, with or without
  /// a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_Manager__SWIG_0")]
  public static extern global::System.IntPtr new_Resource_Manager__SWIG_0(string jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_Manager__SWIG_1")]
  public static extern global::System.IntPtr new_Resource_Manager__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_Manager__SWIG_2")]
  public static extern global::System.IntPtr new_Resource_Manager__SWIG_2();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_Manager__SWIG_3")]
  public static extern global::System.IntPtr new_Resource_Manager__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_Manager__SWIG_4")]
  public static extern global::System.IntPtr new_Resource_Manager__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The exception-type constructors take no arguments, one string or two strings. Each string is
  /// marshalled as a null-terminated byte string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_NoSuchResource__SWIG_0")]
  public static extern global::System.IntPtr new_Resource_NoSuchResource__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_NoSuchResource__SWIG_1")]
  public static extern global::System.IntPtr new_Resource_NoSuchResource__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Resource_NoSuchResource__SWIG_2")]
  public static extern global::System.IntPtr new_Resource_NoSuchResource__SWIG_2(string jarg1, string jarg2);

}
}
