/*
 * Drives the radio test interface through one session: continuous transmission at a fixed power, a
 * link test on one channel, an EEPROM backup to a file, then shutdown, printing results and any
 * message raised through onError.
 */
using System;

namespace Cyletec
{
    class Program
    {
        static void Main()
        {
            nin_art_dll dll = new nin_art();
            dll.onError += Console.WriteLine;
            dll.initialize("");
            dll.startTx99(Channel.bg_06ch, Rate.OFDM_54Mbps, 15);
            Console.WriteLine("Tx99 at 15 dBm, PCDAC " + dll.getPcdacValue());
            // Rx and Tx share channel a_36ch, but only 54 Mbps is sent, so the 6 Mbps result entry
            // should keep zero packets.
            dll.startLinkTestRx(Channel.a_36ch, new Rate[] { Rate.OFDM_06Mbps, Rate.OFDM_54Mbps }, 100);
            dll.startLinkTestTx(Channel.a_36ch, new Rate[] { Rate.OFDM_54Mbps }, 100);
            dll.sendLinkTestPackets();
            foreach (LinkTestResult result in dll.getLinkTestResult(1000))
            {
                Console.WriteLine(result.rate + ": " + result.packets + " packets, RSSI " + result.rssi_avg);
            }
            Console.WriteLine("EEPROM backup: " + dll.BackupEepromContent("eeprom.bin"));
            dll.stopRx(); // refused: Rx isn't running
            dll.finalize();
        }
    }
}
