namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// A view whose events go to the presenter set as its EventsHandler.
    /// </summary>
    public interface IView : IBaseView
    {
        object EventsHandler { get; set; }
    }
}
