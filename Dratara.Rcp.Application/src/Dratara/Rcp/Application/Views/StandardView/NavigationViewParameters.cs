namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>How the view loader docks the navigation panel.</summary>
    public class NavigationViewParameters
    {
        public bool AutoHide { get; set; }
    }
}
