/// <summary>
/// Native functions of this mixed assembly that its value types call; their native bodies were
/// not recovered.
/// </summary>
internal class Module1
{
    /// <summary>
    /// Copy-assigns one 32-byte native record to another.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void kk(std.OpaqueRecord32* target, std.OpaqueRecord32* source);

    /// <summary>
    /// Destroys a progress range, closing it first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void mf(Message_ProgressRange* range);
}
