/*
 * Keeps one service per type argument T, not per runtime type; adding the same T again replaces
 * the earlier service.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Application.Services.Core
{
    public class ServiceContainer : IServiceProvider
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public void AddService<T>(T service)
        {
            _services[typeof(T)] = service;
        }

        public T GetService<T>()
        {
            object service;
            // A type that was never added gives default(T), which is null for reference types.
            return _services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
        }
    }
}
