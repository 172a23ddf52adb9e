// Native entry points of the OCCwrapCSharp library (part E), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Takes and returns a bare IntPtr instead of a HandleRef, so nothing keeps a managed wrapper
  /// reachable during the call. The caller must keep alive whatever owns jarg1 until the returned
  /// pointer has been used or wrapped.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ExprIntrp_SyntaxError_SWIGUpcast")]
  public static extern global::System.IntPtr ExprIntrp_SyntaxError_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// With a string return type, the marshaller copies the native null-terminated buffer into a new
  /// managed string. It then frees that buffer with CoTaskMemFree (free on Unix-like systems), so
  /// the entry point must return memory that this release can take.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ExprIntrp_SyntaxError_get_type_name")]
  public static extern string ExprIntrp_SyntaxError_get_type_name();

  /// <summary>
  /// Each declaration binds its own exported symbol through EntryPoint, so the C# name can change
  /// freely, but the EntryPoint text must match the export exactly. A missing export throws
  /// EntryPointNotFoundException at the first call, not when the class loads.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_ExprFailure_SWIGUpcast")]
  public static extern global::System.IntPtr Expr_ExprFailure_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_ExprFailure_get_type_name")]
  public static extern string Expr_ExprFailure_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_InvalidAssignment_SWIGUpcast")]
  public static extern global::System.IntPtr Expr_InvalidAssignment_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_InvalidAssignment_get_type_name")]
  public static extern string Expr_InvalidAssignment_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_InvalidFunction_SWIGUpcast")]
  public static extern global::System.IntPtr Expr_InvalidFunction_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_InvalidFunction_get_type_name")]
  public static extern string Expr_InvalidFunction_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_InvalidOperand_SWIGUpcast")]
  public static extern global::System.IntPtr Expr_InvalidOperand_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_InvalidOperand_get_type_name")]
  public static extern string Expr_InvalidOperand_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_NotAssigned_SWIGUpcast")]
  public static extern global::System.IntPtr Expr_NotAssigned_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_NotAssigned_get_type_name")]
  public static extern string Expr_NotAssigned_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_NotEvaluable_SWIGUpcast")]
  public static extern global::System.IntPtr Expr_NotEvaluable_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Expr_NotEvaluable_get_type_name")]
  public static extern string Expr_NotEvaluable_get_type_name();

  /// <summary>
  /// HandleRef keeps the wrapper that owns jarg1 reachable until the native call returns, so the
  /// garbage collector cannot finalize that wrapper while this call is still running.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_ExprIntrp_SyntaxError")]
  public static extern void delete_ExprIntrp_SyntaxError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Expr_ExprFailure")]
  public static extern void delete_Expr_ExprFailure(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Expr_InvalidAssignment")]
  public static extern void delete_Expr_InvalidAssignment(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Expr_InvalidFunction")]
  public static extern void delete_Expr_InvalidFunction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Expr_InvalidOperand")]
  public static extern void delete_Expr_InvalidOperand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Expr_NotAssigned")]
  public static extern void delete_Expr_NotAssigned(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Expr_NotEvaluable")]
  public static extern void delete_Expr_NotEvaluable(HandleRef jarg1);

  /// <summary>
  /// An extern method binds exactly one symbol, so each native overload has its own entry point
  /// with a __SWIG_0, __SWIG_1 or __SWIG_2 suffix. For every type here the three differ only in
  /// taking zero, one or two strings. The returned IntPtr carries no ownership tracking of its own;
  /// the caller has to wrap it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_ExprIntrp_SyntaxError__SWIG_0")]
  public static extern global::System.IntPtr new_ExprIntrp_SyntaxError__SWIG_0();

  /// <summary>
  /// The string is marshalled with the default CharSet. It is copied into a temporary
  /// null-terminated buffer that lives only for the call, so the native side must copy it to keep
  /// it, and a null string arrives as a null pointer. The buffer is UTF-8 on Unix-like systems; on
  /// Windows, characters outside the ANSI code page are replaced.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_ExprIntrp_SyntaxError__SWIG_1")]
  public static extern global::System.IntPtr new_ExprIntrp_SyntaxError__SWIG_1(string jarg1);

  /// <summary>
  /// P/Invoke matches arguments by position, not by name, so jarg1 and jarg2 must stay in the
  /// native parameter order. Because both are string, a swap would still compile.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_ExprIntrp_SyntaxError__SWIG_2")]
  public static extern global::System.IntPtr new_ExprIntrp_SyntaxError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_ExprFailure__SWIG_0")]
  public static extern global::System.IntPtr new_Expr_ExprFailure__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_ExprFailure__SWIG_1")]
  public static extern global::System.IntPtr new_Expr_ExprFailure__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_ExprFailure__SWIG_2")]
  public static extern global::System.IntPtr new_Expr_ExprFailure__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidAssignment__SWIG_0")]
  public static extern global::System.IntPtr new_Expr_InvalidAssignment__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidAssignment__SWIG_1")]
  public static extern global::System.IntPtr new_Expr_InvalidAssignment__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidAssignment__SWIG_2")]
  public static extern global::System.IntPtr new_Expr_InvalidAssignment__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidFunction__SWIG_0")]
  public static extern global::System.IntPtr new_Expr_InvalidFunction__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidFunction__SWIG_1")]
  public static extern global::System.IntPtr new_Expr_InvalidFunction__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidFunction__SWIG_2")]
  public static extern global::System.IntPtr new_Expr_InvalidFunction__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidOperand__SWIG_0")]
  public static extern global::System.IntPtr new_Expr_InvalidOperand__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidOperand__SWIG_1")]
  public static extern global::System.IntPtr new_Expr_InvalidOperand__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_InvalidOperand__SWIG_2")]
  public static extern global::System.IntPtr new_Expr_InvalidOperand__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_NotAssigned__SWIG_0")]
  public static extern global::System.IntPtr new_Expr_NotAssigned__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_NotAssigned__SWIG_1")]
  public static extern global::System.IntPtr new_Expr_NotAssigned__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_NotAssigned__SWIG_2")]
  public static extern global::System.IntPtr new_Expr_NotAssigned__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Which native body runs is fixed by the EntryPoint string alone, while the C# parameter list
  /// only decides how arguments are laid out. A mismatch between the two is detected neither at
  /// load time nor at call time.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_NotEvaluable__SWIG_0")]
  public static extern global::System.IntPtr new_Expr_NotEvaluable__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_NotEvaluable__SWIG_1")]
  public static extern global::System.IntPtr new_Expr_NotEvaluable__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Expr_NotEvaluable__SWIG_2")]
  public static extern global::System.IntPtr new_Expr_NotEvaluable__SWIG_2(string jarg1, string jarg2);

}
}
