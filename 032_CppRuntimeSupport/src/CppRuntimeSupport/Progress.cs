namespace CppRuntimeSupport
{
    /// <summary>
    /// How far one step of the module's start-up has come; the start-up fields of Module1 hold it.
    /// </summary>
    internal enum Progress
    {
        NotStarted,
        Started,
        Finished
    }
}
