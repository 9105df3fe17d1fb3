/*
 * Creates a view by name, with a caption, an identifier and an image.
 */
using System.Drawing;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.Core
{
    public interface IViewFactory
    {
        IBaseView Make(string name, string viewCaption, object identifier, Image viewImage);
    }
}
