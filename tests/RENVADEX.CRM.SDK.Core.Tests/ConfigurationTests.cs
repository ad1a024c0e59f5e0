/*
 * Tests how the configuration sections of VIMT.Config are read: the ServicebusUrl of
 * CoreConfiguration, the single named CRM connection, and the error raised when the
 * CoreConfiguration section is declared but absent. The last test copies the library and test
 * assemblies into a new temporary folder, next to a VIMT.Config with that section cut out. It then
 * reads the configuration inside a separate AppDomain whose ApplicationBase is that folder, so the
 * stripped file is read there and not in the test's own domain.
 */
using System;
using System.IO;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void CoreConfigurationGivesTheServicebusUrlOfVimtConfig()
        {
            Assert.Equal("http://127.0.0.1:48731/PluginReceiver", CoreConfiguration.Current.ServicebusUrl);
        }

        [Fact]
        public void CrmParmsConfigurationGivesTheNamedConnection()
        {
            var connection = Assert.Single(CrmParmsConfiguration.Current.ConnectionParms);

            Assert.Equal(connection, CrmParmsConfiguration.GetCrmConnectionParmsByName("Default"));
            Assert.Equal("http://127.0.0.1/RENVADEX/XRMServices/2011/Organization.svc", connection.OrganizationServiceUrl);
            Assert.Equal("crmadmin", connection.UserName);
            // Names are matched case-sensitively, so "default" finds nothing and gives null.
            Assert.Null(CrmParmsConfiguration.GetCrmConnectionParmsByName("default"));
        }

        [Fact]
        public void MissingSectionFailsWithTheExistingMessage()
        {
            // A copy of the library whose VIMT.Config declares the section but leaves it out.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            foreach (var assembly in new[] { typeof(CoreConfiguration).Assembly, GetType().Assembly })
                File.Copy(assembly.Location, Path.Combine(dir, Path.GetFileName(assembly.Location)));
            var config = File.ReadAllText(ConfigurationLocation.ConfigFilePath);
            // Cuts the text from "<CoreConfiguration>" up to the start of
            // "<CrmConnectionParmsConfiguration>", so the section's declaration and the connection
            // section stay in the file. Remove throws if the connection section comes first,
            // because the length would then be negative.
            File.WriteAllText(Path.Combine(dir, "VIMT.Config"), config.Remove(config.IndexOf("<CoreConfiguration>"), config.IndexOf("<CrmConnectionParmsConfiguration>") - config.IndexOf("<CoreConfiguration>")));
            var domain = AppDomain.CreateDomain("MissingSection", null, new AppDomainSetup { ApplicationBase = dir });
            try
            {
                // DoCallBack runs the static method in the other domain, and the exception crosses
                // back into this one; Assert.Throws<Exception> passes only for that exact type.
                var ex = Assert.Throws<Exception>(() => domain.DoCallBack(ReadCoreConfiguration));
                Assert.Equal("The VA Security configuration section has not been specified", ex.Message);
            }
            finally
            {
                AppDomain.Unload(domain);
                // The domain is unloaded before the folder its assemblies were loaded from is
                // deleted.
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Static, so the cross-domain delegate has no test-class instance to carry into the other
        /// domain.
        /// </summary>
        private static void ReadCoreConfiguration()
        {
            // KeepAlive only forces the Current getter to run; its value is not used.
            GC.KeepAlive(CoreConfiguration.Current);
        }
    }
}
