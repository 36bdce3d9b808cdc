// Stand-in for the native NIN_ART DLL and its WLAN module, with a 1 KiB EEPROM image in memory.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Cyletec
{
    public class nin_art : nin_art_dll
    {
        #region Fields
        bool _open, _tx99, _carrier, _rx, _linkRx, _linkTx;
        int _pcdac;
        Channel _rxChannel, _txChannel;
        LinkTestResult[] _rxResults;
        Rate[] _txRates;
        uint _txFrames;
        byte[] _eeprom = new byte[1024];
        #endregion

        public event onErrorEventHandler onError;
        bool Check(bool ok, [CallerMemberName] string call = null)
        {
            if (!ok && onError != null) { onError(call + ": refused"); }
            return ok;
        }
        bool Switch(ref bool mode, bool on, [CallerMemberName] string call = null)
        {
            bool ok = Check(_open && mode != on, call);
            if (ok) { mode = on; }
            return ok;
        }
        public bool initialize(string arguments) { return _open = true; }
        public bool finalize()
        {
            bool open = Check(_open);
            _open = _tx99 = _carrier = _rx = _linkRx = _linkTx = false;
            return open;
        }
        public bool startLinkTestRx(Channel channel, Rate[] rateIndex, uint frame_per_rate)
        {
            if (!_linkRx)
            {
                _rxChannel = channel;
                _rxResults = Array.ConvertAll(rateIndex, delegate(Rate rate) { return new LinkTestResult(rate, 0, 0); });
            }
            return Switch(ref _linkRx, true);
        }
        public LinkTestResult[] getLinkTestResult(uint WaitTime)
        {
            return Check(_linkRx) ? (LinkTestResult[])_rxResults.Clone() : null;
        }
        public bool stopLinkTestRx() { return Switch(ref _linkRx, false); }
        public bool startLinkTestTx(Channel channel, Rate[] rateIndex, uint frame_per_rate)
        {
            if (!_linkTx)
            {
                _txChannel = channel;
                _txRates = rateIndex;
                _txFrames = frame_per_rate;
            }
            return Switch(ref _linkTx, true);
        }
        public bool sendLinkTestPackets()
        {
            for (int i = 0; _linkTx && _linkRx && _rxChannel == _txChannel && i < _rxResults.Length; i++)
            {
                if (Array.IndexOf(_txRates, _rxResults[i].rate) >= 0)
                {
                    _rxResults[i] = new LinkTestResult(_rxResults[i].rate, _rxResults[i].packets + _txFrames, -(int)_rxChannel / 100);
                }
            }
            return Check(_linkTx);
        }
        public bool stopLinkTestTx() { return Switch(ref _linkTx, false); }
        public bool startTx99(Channel channel, Rate rateIndex) { return startTx99(channel, rateIndex, (int)getTargetPower()[(int)rateIndex]); }
        public bool startTx99(Channel channel, Rate rateIndex, int OutputPower)
        {
            if (!_tx99) { _pcdac = 2 * OutputPower; }
            return Switch(ref _tx99, true);
        }
        public bool startTxCarrier(Channel channel) { return Switch(ref _carrier, true); }
        public bool stopTx99() { return Switch(ref _tx99, false); }
        public bool stopTxCarrier() { return Switch(ref _carrier, false); }
        public int getPcdacValue() { return _tx99 ? _pcdac : 0; }
        public bool startRx(Channel channel) { return Switch(ref _rx, true); }
        public bool stopRx() { return Switch(ref _rx, false); }
        public double[] getTargetPower()
        {
            return Array.ConvertAll((Rate[])Enum.GetValues(typeof(Rate)), delegate(Rate rate) { return rate <= Rate.OFDM_54Mbps ? 20.0 - (int)rate : 20; });
        }
        public bool setCountryCode(string CountryCode)
        {
            if (!Check(_open && CountryCode != null && CountryCode.Length == 2)) { return false; }
            Encoding.ASCII.GetBytes(CountryCode, 0, 2, _eeprom, 0);
            return true;
        }
        public string getCountryCode() { return Encoding.ASCII.GetString(_eeprom, 0, 2); }
        public byte[] readEepromBlock(uint address, uint lenght)
        {
            return Check(_open && address + lenght <= 1024) ? new ArraySegment<byte>(_eeprom, (int)address, (int)lenght).ToArray() : null;
        }
        public bool BackupEepromContent(string filepath)
        {
            try
            {
                File.WriteAllBytes(filepath, readEepromBlock(0, 1024));
                return true;
            }
            catch (Exception)
            {
                return Check(false);
            }
        }
        public string getVersion() { return GetType().Assembly.GetName().Version.ToString(); }
        public string getBuildDate() { return File.GetLastWriteTime(GetType().Assembly.Location).ToString("d"); }
    }
}
