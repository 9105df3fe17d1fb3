namespace Dratara.Application.Services.Core
{
    public interface IServiceProvider
    {
        /// <summary>
        /// Null when no such service was added.
        /// </summary>
        T GetService<T>();
    }
}
