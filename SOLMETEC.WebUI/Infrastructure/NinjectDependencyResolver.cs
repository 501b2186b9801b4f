using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SOLMETEC.Models;
using SOLMETEC.Repos.AodRepository;
using SOLMETEC.Repos.MdwsRepository;
using SOLMETEC.Repos.PatientRepository;
using SOLMETEC.Repos.UserRepository;
using Ninject;
using Ninject.Web.Common;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// this will only work with ninject version 3 or greater
    /// </summary>
    public class NinjectDependencyResolver : IDependencyResolver
    {
        /// <summary>
        /// The kernel is supplied by the caller, and every binding below is added to it once, when
        /// this resolver is constructed.
        /// </summary>
        private IKernel kernel;

        public NinjectDependencyResolver(IKernel kernelParam)
        {
            kernel = kernelParam;
            AddBindings();
        }

        /// <summary>
        /// Use Ninject to resolve dependency requests from the controller class
        /// </summary>
        public object GetService(Type serviceType)
        {
            // TryGet returns null for a type it cannot resolve, so MVC falls back to its default
            // activation instead of failing.
            return kernel.TryGet(serviceType);
        }

        /// <summary>
        /// Use Ninject to resolve all services of the requested type
        /// </summary>
        public IEnumerable<object> GetServices(Type serviceType)
        {
            // GetAll returns an empty sequence, not null, when nothing is bound for the type.
            return kernel.GetAll(serviceType);
        }

        /// <summary>
        /// create dependency bindings here
        /// </summary>
        private void AddBindings()
        {
            /*
             * For help using Ninject go to the developer's website
             * https://github.com/ninject/ninject/wiki/Modules-and-the-Kernel
             */
            //from C#, bind IMyRepository to a specific type that implements it
            kernel.Bind<IPatientRepository>().To<PatientRepository>().InRequestScope();
            // Request scope gives one instance per HTTP request, so services resolved in the same
            // request share the same repositories and session manager.
            kernel.Bind<IViaRepository>().To<ViaRepository>().InRequestScope();
            kernel.Bind<IUserRepository>().To<UserRepository>().InRequestScope();
            kernel.Bind<IPatientProfileService>().To<PatientProfileService>().InRequestScope();
            kernel.Bind<IUserSessionManager>().To<UserSessionManager>().InRequestScope();
            kernel.Bind<IUserService>().To<UserService>().InRequestScope();
            kernel.Bind<ICurrentUser>().To<CurrentUser>().InRequestScope();
            kernel.Bind<ICombinePdfService>().To<CombinePdfService>().InRequestScope();
            kernel.Bind<IAodRepository>().To<AodRepository>().InRequestScope();
            kernel.Bind<IAodService>().To<AodService>().InRequestScope();
            kernel.Bind<IRoiService>().To<RoiService>().InRequestScope();
        }
    }
}
