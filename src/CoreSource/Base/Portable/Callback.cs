namespace Infragistics.Portable
{
    /// <summary>
    /// Delegate that notifies in case there is a time-consuming operation which call it back upon completion.
    /// </summary>
    public delegate void Callback();
}
