/*
 * Base for system image services; it only keeps the look-and-feel service passed to its
 * constructor, for subclasses to use.
 */
using Dratara.Application.Services.LookAndFeel;

namespace Dratara.Application.Services.Images
{
    public class BaseSystemImageService : ISystemImageService
    {
        public BaseSystemImageService(ILookAndFeelService lookAndFeelService)
        {
            LookAndFeelService = lookAndFeelService;
        }

        protected ILookAndFeelService LookAndFeelService { get; private set; }
    }
}
