// Native entry points of the OCCwrapCSharp library (part H), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Directions")]
  public static extern void HLRAlgo_Projector_Directions(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Focus")]
  public static extern double HLRAlgo_Projector_Focus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_FullTransformation")]
  public static extern global::System.IntPtr HLRAlgo_Projector_FullTransformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_InvertedTransformation")]
  public static extern global::System.IntPtr HLRAlgo_Projector_InvertedTransformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_MakeCopy")]
  public static extern global::System.IntPtr HLRAlgo_Projector_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Perspective")]
  public static extern bool HLRAlgo_Projector_Perspective(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Project__SWIG_0")]
  public static extern void HLRAlgo_Projector_Project__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Project__SWIG_1")]
  public static extern void HLRAlgo_Projector_Project__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Project__SWIG_2")]
  public static extern void HLRAlgo_Projector_Project__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Scaled__SWIG_0")]
  public static extern void HLRAlgo_Projector_Scaled__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Scaled__SWIG_1")]
  public static extern void HLRAlgo_Projector_Scaled__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Set")]
  public static extern void HLRAlgo_Projector_Set(HandleRef jarg1, HandleRef jarg2, bool jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Shoot")]
  public static extern global::System.IntPtr HLRAlgo_Projector_Shoot(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Transform__SWIG_0")]
  public static extern void HLRAlgo_Projector_Transform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Transform__SWIG_1")]
  public static extern void HLRAlgo_Projector_Transform__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_HLRAlgo_Projector_Transformation")]
  public static extern global::System.IntPtr HLRAlgo_Projector_Transformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_HLRAlgo_Projector")]
  public static extern void delete_HLRAlgo_Projector(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_HLRAlgo_Projector__SWIG_0")]
  public static extern global::System.IntPtr new_HLRAlgo_Projector__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_HLRAlgo_Projector__SWIG_1")]
  public static extern global::System.IntPtr new_HLRAlgo_Projector__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_HLRAlgo_Projector__SWIG_2")]
  public static extern global::System.IntPtr new_HLRAlgo_Projector__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_HLRAlgo_Projector__SWIG_3")]
  public static extern global::System.IntPtr new_HLRAlgo_Projector__SWIG_3(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_HLRAlgo_Projector__SWIG_4")]
  public static extern global::System.IntPtr new_HLRAlgo_Projector__SWIG_4(HandleRef jarg1, bool jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

}
}
