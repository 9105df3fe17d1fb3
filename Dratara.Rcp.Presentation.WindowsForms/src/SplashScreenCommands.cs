/*
 * Enumerates splash screen commands; the five members take default values zero through four in
 * declaration order.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public enum SplashScreenCommands
    {
        ChangeInfoText,
        ChangeProductVarsionText,
        ChangeConfigurationFormatVersionText,
        ChangeProductInfoText,

        ChangeRegisteredForText
    }
}
