namespace Dratara.Application.Services.Core.ServerProxy
{
    /// <summary>
    /// Gives the services that the application server offers this client.
    /// </summary>
    public interface IServerProxy
    {
        T GetService<T>();
    }
}
