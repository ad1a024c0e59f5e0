namespace RENVADEX.CRM.SDK.Core
{
    using System;

    /// <summary>
    /// Defines the functional signature of the main execution unit of logic in the plugin.
    /// </summary>
    public interface IPluginRunner
    {
        /// <summary>
        /// This interface exposes Execute which must implemented by implementing classes.
        /// </summary>
        /// <param name="serviceProvider">Standard CRM Plugin Service Provider.</param>
        void Execute(IServiceProvider serviceProvider);
    }
}
