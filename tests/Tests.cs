/*
 * Checks with xUnit that channel values follow the centre-frequency formula, that link tests count
 * only rates sent on the receiver's channel, that the Tx99 PCDAC tracks power, and that refused
 * calls raise onError while the country code reaches the EEPROM and its backup file.
 */
using System;
using System.IO;
using Xunit;

namespace Cyletec
{
    public class Tests
    {
        /// <summary>
        /// xUnit builds a new Tests instance for every test, so each test gets its own nin_art.
        /// </summary>
        nin_art_dll dll = new nin_art();

        [Fact]
        public void TablesFollowTheirRules()
        {
            foreach (Channel channel in Enum.GetValues(typeof(Channel)))
            {
                // The number comes from the name: bg_06ch splits to "06ch", Remove(2) leaves "06",
                // so 6 gives 2407 + 5 * 6 = 2437; a_36ch gives 5000 + 5 * 36 = 5180.
                int n = int.Parse(channel.ToString().Split('_')[1].Remove(2));
                Assert.Equal(channel < Channel.a_36ch ? (n == 14 ? 2484 : 2407 + 5 * n) : 5000 + 5 * n, (int)channel);
            }
            Assert.Equal(new int[] { 0, 8, 14 }, new int[] { (int)Rate.OFDM_06Mbps, (int)Rate.DSSS_01Mbps_Long, (int)Rate.DSSS_11Mbps_Short });
            Assert.Equal(ModuleType.Unknown, default(ModuleType));
        }

        [Fact]
        public void LinkTestCountsSharedRatesOnItsChannelInRxOrder()
        {
            Rate[] rx = { Rate.OFDM_54Mbps, Rate.OFDM_06Mbps };
            dll.initialize("");
            dll.startLinkTestRx(Channel.a_36ch, rx, 10);
            // Tx is on a_40ch while Rx is on a_36ch, so this first send must count nothing.
            dll.startLinkTestTx(Channel.a_40ch, rx, 10);
            dll.sendLinkTestPackets();
            // Tx is stopped first so the next start takes the new channel and rate list.
            dll.stopLinkTestTx();
            dll.startLinkTestTx(Channel.a_36ch, new Rate[] { Rate.OFDM_06Mbps }, 10);
            dll.sendLinkTestPackets();
            LinkTestResult[] results = dll.getLinkTestResult(0);
            Assert.Equal(rx, new Rate[] { results[0].rate, results[1].rate });
            // Only 6 Mbps was sent on the matching channel, so 54 Mbps stays at 0.
            Assert.Equal(new uint[] { 0, 10 }, new uint[] { results[0].packets, results[1].packets });
        }

        [Fact]
        public void Tx99PcdacIsTwiceItsPower()
        {
            dll.initialize("");
            dll.startTx99(Channel.bg_01ch, Rate.OFDM_06Mbps, 15);
            Assert.Equal(30, dll.getPcdacValue());
            dll.stopTx99();
            Assert.Equal(0, dll.getPcdacValue());
            dll.startTx99(Channel.bg_01ch, Rate.OFDM_54Mbps);
            Assert.Equal(2 * dll.getTargetPower()[7], dll.getPcdacValue());
        }

        [Fact]
        public void RefusalsRaiseOnErrorAndTheCountryCodeShowsInTheEepromAndItsBackup()
        {
            string errors = "";
            string file = Path.GetTempFileName();
            dll.onError += delegate(string ErrorMessage) { errors += ErrorMessage + ";"; };
            dll.startRx(Channel.bg_01ch);
            dll.initialize("");
            // stopRx returns false, so || still evaluates setCountryCode(""), and both refusals
            // reach the error string.
            Assert.False(dll.stopRx() || dll.setCountryCode(""));
            // 1020 + 8 = 1028 runs past the 1024 bytes read in full below.
            Assert.Null(dll.readEepromBlock(1020, 8));
            Assert.Equal("startRx: refused;stopRx: refused;setCountryCode: refused;readEepromBlock: refused;", errors);
            dll.setCountryCode("DE");
            // 68 and 69 are ASCII 'D' and 'E', stored from address 0.
            Assert.Equal(new byte[] { 68, 69 }, dll.readEepromBlock(0, 2));
            Assert.True(dll.BackupEepromContent(file));
            Assert.Equal(dll.readEepromBlock(0, 1024), File.ReadAllBytes(file));
        }
    }
}
