/*
 * Checks how GetMaxSimultaneousFormCount takes its limit from appSettings. Configuration belongs
 * to an AppDomain, so CountWithSetting writes a config file, runs the method in a new domain
 * pointed at it, and returns the result through the domain's data slots. It then unloads the
 * domain and deletes the file.
 */
using System;
using System.IO;
using Kyoutsuu.Util;
using Xunit;

// Forms, controls and the AppDomain of the config test do not run side by side under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kyoutsuu.Tests
{
    public class ConstantManagerTests
    {
        static int CountWithSetting(string setting)
        {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings>" + setting + "</appSettings></configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain domain = AppDomain.CreateDomain("config", null, setup);
            try
            {
                // The new domain has its own ConstantManager reading the new file, so the result
                // has to come back through SetData and GetData.
                domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("count", ConstantManager.GetMaxSimultaneousFormCount()));
                return (int)domain.GetData("count");
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void MaxSimultaneousFormCount_FromConfig_CappedAtTen_OneWhenMissingOrNotANumber()
        {
            // The test's own configuration must give 3. A value of 25 is capped at 10, and a value
            // that is not a number, or no key at all, gives 1.
            Assert.Equal(3, ConstantManager.GetMaxSimultaneousFormCount());
            Assert.Equal(10, CountWithSetting("<add key='MaxSimultaneousFormCount' value='25' />"));
            Assert.Equal(1, CountWithSetting("<add key='MaxSimultaneousFormCount' value='abc' />"));
            Assert.Equal(1, CountWithSetting(""));
        }
    }
}
