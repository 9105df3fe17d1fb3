/*
 * The type of IApp.AppRestart; App.Restart calls it with the App itself as sender.
 */
namespace Dratara.Application
{
    public delegate void AppRestartEventHandler(object sender, AppRestartEventArgs e);
}
