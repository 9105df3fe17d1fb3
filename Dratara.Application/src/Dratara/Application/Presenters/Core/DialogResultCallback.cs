namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Receives the result of a dialog view when it closes.
    /// </summary>
    public delegate void DialogResultCallback(object result);
}
