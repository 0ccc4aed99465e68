/*
 * The curing status that both record types hold: one member for each phase of a curing cycle,
 * in the order the beam record times them. Byte-backed, as the device keeps its status as a byte.
 */
namespace Zalvotia.Ics.SteamCuring.Enums
{
    /// <summary>
    /// 蒸汽养生状态
    /// </summary>
    public enum SteamCuringRecordStatus : byte
    {
        /// <summary>
        /// 开始
        /// </summary>
        Start,

        /// <summary>
        /// 升温
        /// </summary>
        WarmUp,

        /// <summary>
        /// 恒温
        /// </summary>
        Holding,

        /// <summary>
        /// 降温
        /// </summary>
        CoolDown,

        /// <summary>
        /// 结束
        /// </summary>
        End
    }
}
