namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// OK creates or upgrades the schema.
    /// </summary>
    public interface IDatabaseSchemaMigrationView : IDialog
    {
        string Message { set; }
    }
}
