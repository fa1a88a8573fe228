/*
 * Relay options for a signal module: none, or a collective fault over any combination of DMs, SMs
 * and PMs.
 */
using VelriNex.Konfig;

namespace VelriNex.Konfig
{
    public enum SignalModulRelOptEnum
    {
        /// <summary>
        /// Values follow bit sums: DMs 1, SMs 2, PMs 4, so SMs_DMs is 3 and all three is 7.
        /// </summary>
        Keine_Weitere_Funktion,
        Sammelstörung_DMs,
        Sammelstörung_SMs,
        Sammelstörung_SMs_DMs,
        Sammelstörung_PMs,
        Sammelstörung_DMs_PMs,
        Sammelstörung_SMs_PMs,
        Sammelstörung_SMs_DMs_PMs
    }
}
