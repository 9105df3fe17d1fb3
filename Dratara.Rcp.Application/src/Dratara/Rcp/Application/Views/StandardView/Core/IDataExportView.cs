/*
 * Export dialog that exposes its target file name as a read-write string.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView.Core
{
    public interface IDataExportView : IDialog
    {
        string FileName { get; set; }
    }
}
