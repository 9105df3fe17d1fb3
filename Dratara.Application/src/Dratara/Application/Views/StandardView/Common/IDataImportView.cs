/*
 * Dialog that holds the name of the file to import.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IDataImportView : IDialog
    {
        string FileName { get; set; }
    }
}
