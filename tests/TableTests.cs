using System;
using Xunit;

namespace Cyletec
{
    public class TableTests
    {
        [Fact]
        public void ChannelValuesFollowTheRuleOfTheirNumber()
        {
            foreach (Channel channel in Enum.GetValues(typeof(Channel)))
            {
                string name = channel.ToString();
                int n = int.Parse(name.Substring(name.IndexOf('_') + 1, 2));
                int expected = name.StartsWith("a_") ? 5000 + 5 * n : (n == 14 ? 2484 : 2407 + 5 * n);
                Assert.Equal(expected, (int)channel);
            }
        }

        [Fact]
        public void RatesArePositionalWithOfdmFirstAndModuleTypeDefaultsToUnknown()
        {
            Rate[] rates = (Rate[])Enum.GetValues(typeof(Rate));
            for (int i = 0; i < rates.Length; i++)
            {
                Assert.Equal(i, (int)rates[i]);
                Assert.Equal(i < 8, rates[i].ToString().StartsWith("OFDM_"));
            }
            Assert.Equal(0, (int)Rate.OFDM_06Mbps);
            Assert.Equal(8, (int)Rate.DSSS_01Mbps_Long);
            Assert.Equal(14, (int)Rate.DSSS_11Mbps_Short);
            Assert.Equal(ModuleType.Unknown, default(ModuleType));
        }
    }
}
