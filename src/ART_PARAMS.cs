namespace Cyletec
{
    // will publlish the error to subscribers
    public delegate void onErrorEventHandler(string ErrorMessage);

    #region Interface of Cyletec Wireless LAN Artest  DLL
    /// <summary>
    /// "Interfaces of NIN_ART DLL"
    /// note: this is almost a mirror interface from the C interface with hardly any modifications
    /// </summary>
    public interface nin_art_dll
    {
        /// <summary>
        /// Start and stop calls pair up: Tx99, carrier, Rx and both link test directions each have
        /// a matching stop method.
        /// </summary>
        bool       initialize(string arguments);
        bool     finalize();
        bool     startLinkTestRx(Channel channel, Rate[] rateIndex, uint frame_per_rate );
        /// <summary>
        /// Each result carries its own Rate, so entries can be matched to rateIndex without relying
        /// on position.
        /// </summary>
        LinkTestResult[]    getLinkTestResult(uint WaitTime);
        bool         stopLinkTestRx();
        bool          startLinkTestTx(Channel channel, Rate[] rateIndex, uint frame_per_rate );
        bool        sendLinkTestPackets();
        bool         stopLinkTestTx();
        bool        startTx99(Channel channel, Rate rateIndex);
        /// <summary>
        /// This overload takes an explicit output power; the other leaves power unspecified.
        /// </summary>
        bool        startTx99(Channel channel, Rate rateIndex, int OutputPower);
        bool        startTxCarrier(Channel channel);
        bool         stopTx99();
        bool         stopTxCarrier();
        int getPcdacValue();
        bool         startRx(Channel channel);
        bool         stopRx();
        double[] getTargetPower();
        // extra functions available
        bool setCountryCode(string CountryCode);
        string getCountryCode();
        byte[] readEepromBlock(uint address, uint lenght);
        bool BackupEepromContent(string filepath);
        string getVersion();
        string getBuildDate();

        // event call back (additional  from the origina library interface)
        event onErrorEventHandler onError;
    }
    #endregion
}
