namespace CustomControls
{
    /// <summary>
    /// A function that may change both of its arguments.
    /// </summary>
    public delegate TResult FuncCustom<T1, T2, TResult>(ref T1 arg1, ref T2 arg2);
}
