// Stand-in for Ninject and Ninject.Web.Common (not served here): the members
// NinjectDependencyResolver calls. Bindings go to Microsoft.Extensions.DependencyInjection; request
// scope is one DI scope per HTTP request, disposed by OnePerRequestHttpModule. An unbound concrete
// class is built with its constructor's dependencies; an unbound interface gives null.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Ninject
{
    public interface IKernel
    {
        IBindingToSyntax<T> Bind<T>();
        object TryGet(Type service);
        IEnumerable<object> GetAll(Type service);
    }

    public interface IBindingToSyntax<T>
    {
        IBindingInSyntax<TImplementation> To<TImplementation>() where TImplementation : T;
    }

    public interface IBindingInSyntax<T>
    {
        StandardKernel Kernel { get; }
        Type Service { get; }
    }

    public class StandardKernel : IKernel
    {
        internal const string ScopeKey = "Ninject.RequestScope";
        private readonly IServiceCollection _services = new ServiceCollection();
        private ServiceProvider _provider;

        private class Binding<T> : IBindingToSyntax<T>
        {
            private readonly StandardKernel _kernel;
            public Binding(StandardKernel kernel) { _kernel = kernel; }

            public IBindingInSyntax<TImplementation> To<TImplementation>() where TImplementation : T
            {
                _kernel.Add(typeof(T), typeof(TImplementation), ServiceLifetime.Transient);
                return new BindingIn<TImplementation>(_kernel, typeof(T));
            }
        }

        private class BindingIn<T> : IBindingInSyntax<T>
        {
            public BindingIn(StandardKernel kernel, Type service) { Kernel = kernel; Service = service; }
            public StandardKernel Kernel { get; }
            public Type Service { get; }
        }

        public IBindingToSyntax<T> Bind<T>()
        {
            return new Binding<T>(this);
        }

        internal void Add(Type service, Type implementation, ServiceLifetime lifetime)
        {
            // A new binding replaces any earlier binding for the same service, so GetAll yields at
            // most one instance here. Ninject keeps every binding, and its GetAll returns them
            // all.
            _services.RemoveAll(service);
            _services.Add(new ServiceDescriptor(service, provider => Build(provider, implementation), lifetime));
            _provider = null;
        }

        /// <summary>
        /// Calls the public constructor with the most parameters, each resolved from the bindings or,
        /// for an unbound concrete class, built the same way; null when a parameter can't be had.
        /// </summary>
        private static object Build(IServiceProvider provider, Type type)
        {
            // Only the constructor with the most parameters is tried here, and one parameter that
            // cannot be resolved gives null. Ninject chooses among constructors by how many of
            // their parameters it can resolve.
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null)
                return null;
            var arguments = new List<object>();
            foreach (var parameter in constructor.GetParameters())
            {
                var argument = Resolve(provider, parameter.ParameterType);
                if (argument == null)
                    return null;
                arguments.Add(argument);
            }
            return constructor.Invoke(arguments.ToArray());
        }

        private static object Resolve(IServiceProvider provider, Type type)
        {
            var instance = provider.GetService(type);
            if (instance != null || type.IsAbstract || type.IsInterface || type.ContainsGenericParameters || type.IsPrimitive || type == typeof(string))
                return instance;
            return Build(provider, type);
        }

        private IServiceProvider Services
        {
            get
            {
                if (_provider == null)
                    _provider = _services.BuildServiceProvider();
                var context = HttpContext.Current;
                if (context == null)
                    return _provider;
                var scope = context.Items[ScopeKey] as IServiceScope;
                if (scope == null)
                    context.Items[ScopeKey] = scope = _provider.CreateScope();
                return scope.ServiceProvider;
            }
        }

        public object TryGet(Type service)
        {
            return Resolve(Services, service);
        }

        public IEnumerable<object> GetAll(Type service)
        {
            return (IEnumerable<object>)Services.GetService(typeof(IEnumerable<>).MakeGenericType(service));
        }
    }
}

namespace Ninject.Web.Common
{
    public static class RequestScopeExtensions
    {
        /// <summary>One instance per HTTP request.</summary>
        public static void InRequestScope<T>(this IBindingInSyntax<T> binding)
        {
            binding.Kernel.Add(binding.Service, typeof(T), ServiceLifetime.Scoped);
        }
    }

    /// <summary>Disposes the request's scope, and with it the request's instances, when it ends.</summary>
    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.EndRequest += (sender, e) =>
                (((HttpApplication)sender).Context.Items[StandardKernel.ScopeKey] as IDisposable)?.Dispose();
        }

        public void Dispose()
        {
        }
    }
}
