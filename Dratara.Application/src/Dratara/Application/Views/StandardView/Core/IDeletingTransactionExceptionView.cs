namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// OK unlinks the related objects and goes on deleting; it is offered only when AllowUnlink is set.
    /// </summary>
    public interface IDeletingTransactionExceptionView : IDialog
    {
        string Message { set; }

        string[] LogEntries { set; }

        bool AllowUnlink { set; }
    }
}
