using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Loads assembly files into AppDomains of their own, so they can be inspected and unloaded
    /// again without staying loaded in the calling domain.
    /// </summary>
    public class AssemblyReflectionManager : IDisposable
    {
        private readonly Dictionary<string, AppDomain> _AppDomains = new Dictionary<string, AppDomain>();
        private readonly Dictionary<string, AssemblyReflectionProxy> _Proxies = new Dictionary<string, AssemblyReflectionProxy>();

        /// <summary>
        /// Loads the file into a new AppDomain with the given name. False when the file is already
        /// loaded here or can not be loaded.
        /// </summary>
        public bool LoadAssembly(string assemblyPath, string domainName)
        {
            if (_AppDomains.ContainsKey(assemblyPath))
                return false;

            var appDomain = AppDomain.CreateDomain(domainName);
            var proxyType = typeof(AssemblyReflectionProxy);
            var proxy = (AssemblyReflectionProxy)appDomain.CreateInstanceFromAndUnwrap(proxyType.Assembly.Location, proxyType.FullName);
            if (!proxy.LoadAssembly(assemblyPath))
            {
                AppDomain.Unload(appDomain);
                return false;
            }

            _AppDomains.Add(assemblyPath, appDomain);
            _Proxies.Add(assemblyPath, proxy);
            return true;
        }

        /// <summary>
        /// Runs func on the loaded assembly inside its AppDomain; the result is passed back to the
        /// caller's domain. Types in the result name the assembly, which the caller's domain can not
        /// find outside its own folders: it is read from the file's bytes there, so the file stays
        /// free to be deleted.
        /// </summary>
        public TResult Reflect<TResult>(string assemblyPath, Func<Assembly, TResult> func)
        {
            AssemblyReflectionProxy proxy;
            if (!_Proxies.TryGetValue(assemblyPath, out proxy))
                throw new InvalidOperationException(string.Format("The assembly '{0}' is not loaded.", assemblyPath));

            var assemblyName = AssemblyName.GetAssemblyName(assemblyPath).FullName;
            Assembly assembly = null;
            ResolveEventHandler resolve = (sender, args) => args.Name != assemblyName ? null
                : assembly ?? (assembly = Assembly.Load(File.ReadAllBytes(assemblyPath)));
            AppDomain.CurrentDomain.AssemblyResolve += resolve;
            try
            {
                return proxy.Reflect(func);
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= resolve;
            }
        }

        public bool UnloadAssembly(string assemblyPath)
        {
            AppDomain appDomain;
            if (!_AppDomains.TryGetValue(assemblyPath, out appDomain))
                return false;

            _AppDomains.Remove(assemblyPath);
            _Proxies.Remove(assemblyPath);
            AppDomain.Unload(appDomain);
            return true;
        }

        public void Dispose()
        {
            foreach (var assemblyPath in new List<string>(_AppDomains.Keys))
                UnloadAssembly(assemblyPath);
        }
    }

    /// <summary>
    /// Lives inside the reflection AppDomain and holds the assembly loaded there.
    /// </summary>
    public class AssemblyReflectionProxy : MarshalByRefObject
    {
        private Assembly _Assembly;

        public bool LoadAssembly(string assemblyPath)
        {
            try
            {
                _Assembly = Assembly.LoadFrom(assemblyPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public TResult Reflect<TResult>(Func<Assembly, TResult> func)
        {
            return func(_Assembly);
        }
    }
}
