namespace Cyletec
{
    /// <summary>
    /// Table to store the radio frequency (MHZ)of each channel
    /// </summary>
    public enum Channel
    {
        // for 2.4G Band
        bg_01ch = 2412,
        /// <summary>
        /// Channels 1 to 13 follow 2407 + 5 × n MHz, e.g. channel 6 = 2437.
        /// </summary>
        bg_02ch = 2417,
        bg_03ch = 2422,
        bg_04ch = 2427,
        bg_05ch = 2432,
        bg_06ch = 2437,
        bg_07ch = 2442,
        bg_08ch = 2447,
        bg_09ch = 2452,
        bg_10ch = 2457,
        bg_11ch = 2462,
        bg_12ch = 2467,
        bg_13ch = 2472,
        /// <summary>
        /// Channel 14 sits 12 MHz above channel 13, breaking the 5 MHz step.
        /// </summary>
        bg_14ch = 2484,
        // for 5G Band
        a_36ch = 5180,
        /// <summary>
        /// Values follow 5000 + 5 × n MHz, e.g. channel 36 = 5180.
        /// </summary>
        a_40ch = 5200,
        a_44ch = 5220,
        a_48ch = 5240,
        a_52ch = 5260,
        a_56ch = 5280,
        a_60ch = 5300,
        a_64ch = 5320,
    }
}
