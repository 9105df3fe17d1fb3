/*
 * Base view members: an identifier, a caption, an image, clearing the controls, showing or hiding
 * an error, and hiding info.
 */
using System.Drawing;

namespace Dratara.Application.Views.Core
{
    public interface IBaseView
    {
        object Identifier { get; set; }

        string Caption { get; set; }

        Image Image { get; set; }

        void ClearControls();

        void ShowError(string message);

        void HideError();

        void HideInfo();
    }
}
