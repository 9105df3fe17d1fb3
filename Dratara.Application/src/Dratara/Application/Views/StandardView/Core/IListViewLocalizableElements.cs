/*
 * Captions of a list grid's name and description columns.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IListViewLocalizableElements
    {
        string GridColumnNameCaption { get; set; }

        string GridColumnDescriptionCaption { get; set; }
    }
}
