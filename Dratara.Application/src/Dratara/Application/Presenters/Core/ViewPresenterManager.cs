/*
 * Maps each presenter interface type to a creator callback and keeps every presenter it builds.
 * Later lookups by that type find an existing instance instead of creating a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Creates presenters by their interface through the registered callbacks and keeps them.
    /// </summary>
    public class ViewPresenterManager : IViewPresenterManager
    {
        private readonly IServiceProvider _services;
        /// <summary>
        /// Keyed by the exact type argument, so registering the same type again replaces the
        /// earlier callback.
        /// </summary>
        private readonly Dictionary<Type, PresenterCreatorCallback> _creators = new Dictionary<Type, PresenterCreatorCallback>();
        /// <summary>
        /// Holds presenters in creation order, which GetPresenterInstance relies on to return the
        /// earliest match.
        /// </summary>
        private readonly List<IBaseViewPresenter> _presenters = new List<IBaseViewPresenter>();

        public ViewPresenterManager(IServiceProvider services)
        {
            _services = services;
        }

        public void AddPresenterCreator<T>(PresenterCreatorCallback presenterCreatorCallback)
        {
            _creators[typeof(T)] = presenterCreatorCallback;
        }

        public T GetPresenterInstance<T>()
        {
            // Returns the first created presenter assignable to T, or default(T) when none exists,
            // which is null for an interface.
            return _presenters.OfType<T>().FirstOrDefault();
        }

        public T CreatePresenterInstance<T>()
        {
            PresenterCreatorCallback creator;
            if (!_creators.TryGetValue(typeof(T), out creator))
            {
                throw new NotSupportedException("No presenter registered for " + typeof(T).Name + ".");
            }
            // Each instance gets a fresh GUID string as its view UID. The cast throws
            // InvalidCastException if the callback returns something that does not implement T.
            var presenter = creator(_services, Guid.NewGuid().ToString());
            _presenters.Add(presenter);
            return (T)presenter;
        }
    }
}
