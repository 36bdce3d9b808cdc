/*
 * Holds the outcome of a link test for one rate, the packet count and average RSSI, set in the
 * constructor and exposed through getters only.
 */
namespace Cyletec
{
    public class LinkTestResult 
    {
        #region Fields
        Rate _rate;
        uint _Packets;
        int _rssi_avg;
        #endregion
        #region Constructor     
        /// <summary>
        /// Values are stored as given, with no range check on packets or rssi_avg.
        /// </summary>
        public LinkTestResult(Rate rate, uint packets, int rssi_avg)
        {
            _rate = rate;
            _Packets = packets;
            _rssi_avg = rssi_avg;
        }
        #endregion

        #region public Poperties
        public Rate rate
        {
            get { return _rate; }
        }
        public uint packets
        {
            get { return _Packets; }
        }
        public int rssi_avg
        {
            get { return _rssi_avg; }
        }
        #endregion
    }
}
