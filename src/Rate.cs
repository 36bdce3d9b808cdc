/*
 * Lists OFDM and DSSS data rates, numbered implicitly in declaration order.
 */
namespace Cyletec
{

    public enum Rate
    {
        // 11a/g
        OFDM_06Mbps,
        OFDM_09Mbps,
        OFDM_12Mbps,
        OFDM_18Mbps,
        OFDM_24Mbps,
        OFDM_36Mbps,
        OFDM_48Mbps,
        OFDM_54Mbps,

        // 11b
        DSSS_01Mbps_Long,
        /// <summary>
        /// DSSS_02Mbps_Long is 9, because DSSS values follow the eight OFDM values.
        /// </summary>
        DSSS_02Mbps_Long,
        DSSS_02Mbps_Short,
        DSSS_05_5Mbps_Long,
        DSSS_05_5Mbps_Short,
        DSSS_11Mbps_Long,
        DSSS_11Mbps_Short,
    }
}
