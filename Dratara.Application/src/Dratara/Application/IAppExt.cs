namespace Dratara.Application
{
    /// <summary>
    /// The start stages that Program runs in order; each returns false to stop the start.
    /// </summary>
    public interface IAppExt : IApp
    {
        bool CheckLicense();

        bool Init();

        bool Run();

        void Close();

        void CustomizeServiceContainerToWorkMode();
    }
}
