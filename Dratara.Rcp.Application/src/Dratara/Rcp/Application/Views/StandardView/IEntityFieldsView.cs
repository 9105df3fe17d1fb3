namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The editors of an add or edit dialog: filled from a record and read back into it.</summary>
    public interface IEntityFieldsView<T>
    {
        void FillControls(T entity);

        void ReadControls(T entity);
    }
}
