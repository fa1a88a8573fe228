/*
 * Defines the command codes exchanged between the CM and the VALDEVIK408If firmware, the FSTP
 * commands the CM runs itself, and enums for system elements, fault messages, maintenance modes,
 * power states and the configured reaction to battery and mains failure. The two command enums
 * overlap: several byte codes appear in both, so one numeric value can be read through either
 * type. Most enums here have no access modifier and stay internal to the assembly.
 */
namespace VelriNex.Konfig
{
    #region Transferprotokolle
    /// <summary>
    /// Befehle des Spezial-Protokolls zwischen CM und FW VALDEVIK408If
    /// </summary>
    enum VelriNexCommands
    {
        FRWA_SEND_GENDATA  = 0x81,
        /// <summary>
        /// FRWACommands.HSE_DATA_ACK holds this same 0x83.
        /// </summary>
        FRWA_READ_HSEDATA  = 0x83,
        FRWA_CLEAR_HSEDATA = 0x85,
        FRWA_READ_USAGEINFO= 0x87,
        FRWA_READ_ACKDATA  = 0x89,
        FRWA_READ_LASTERR  = 0x8B,
        WriteParams        = 0xA1,
        ReadParams         = 0xA3,
        EraseParams        = 0xB9,
        WriteFlashBlock    = 0xD1,
        WriteFlash         = 0xD3,
        ReadFlash          = 0xD5,
        EraseFlash         = 0xD7,
        SetStatusFlash     = 0xD9,
        JumpToLoader = 0xDA,
        WhichMode = 0xDC,
        /// <summary>
        /// FRWA_GETINFO = CPU_Info - selbe Nummer!
        /// </summary>
        CPU_Info = 0xAD,
        DIAGDATA           = 0xC1,
        VERSIONINFO        = 0xCB, /* hier Versionsinformation abfragen */
        SETCURRTIME        = 0xF3,
        GETCURRTIME        = 0xF5,
        SETSAVTIME         = 0xF7,
        /// <summary>
        /// These two small codes equal FRWACommands.ERASE_ALL (14) and SET_FREQ_GRP (16), unlike
        /// the one-byte high codes above.
        /// </summary>
        FRWA_CMD_ERASEALL = 14,
        SETFRQGROUP = 16

    }
    /// <summary>
    /// FSTP-Befehle die intern vom CM ausgeführt werden
    /// </summary>
    enum FRWACommands
    {
        /// <summary>
        /// Codes are explicit and skip 8 to 12 and 15, so reordering members leaves their values
        /// unchanged.
        /// </summary>
        GET_HSE_DATA = 4,
        SET_GRP_LEDS = 5,
        SET_LEARNSTATE = 6,
        SET_HSE_GRP = 7,
        DELETE_ID = 13,
        ERASE_ALL = 14,
        SET_FREQ_GRP = 16,
        SET_NEW_HSE = 17,
        GET_LIST = 18,
        SYSTEM = 19,
        SET_USAGE_INFO = 20,
        GET_USAGE_INFO = 21,
        SET_MOTOR_LINE = 22,
        GET_FREQ_GRP = 23,
        /// <summary>
        /// From here on several values equal codes in VelriNexCommands (0x85, 0x87, 0x89, 0x8B), so
        /// a cast between the two enums keeps those codes.
        /// </summary>
        HSE_DATA_ACK = 0x83,
        ACK_HSE_DATA = 0x84,
        FRWA_CLEAR_HSEDATA = 0x85,
        FRWA_READ_USAGEINFO = 0x87,
        FRWA_READ_LASTERR = 0x8B,
        FRWA_READ_ACKDATA = 0x89,
        ACK_GET_LIST = 0x92,
        /// <summary>
        /// Frequenzgruppe transferiert
        /// </summary>
        ACK_FREQ_GRP = 0x97
    }
    #endregion

    #region VelriNex

    /// <summary>
    /// Kompakte Auflistung aller Elemente eines VelriNex-Systems
    /// </summary>
    enum VelriNexElements
    {
        Sensorlinie,
        Motorlinie1,
        Motorlinie2,
        TipTronic
    }

    #region Störmeldungen

    enum VelriNexStör
        {
            /// <summary>
            /// Counting starts at 1, so ExtRMErr is 13 and the default value 0 names no fault.
            /// </summary>
            HSEKurzschluss = 1,
            HSEBruch,
            RMKurzschluss,
            RMBruch,
            NotZuFehler,
            Netzausfall,
            Akkustörung,
            KurzschlAnzeige,
            Busstoerung,
            MotorLinie1,
            MotorLinie2,
            Wartung,
            ExtRMErr
        }

        public enum WartungsModi
        {
            Blinken_am_CM,
            Blinken_und_Melderelais_am_CM,
            Allen_DMs_Lüftung_Auf_blockiert,
            Blinken_Allen_DMs_Lüftung_Auf_blockiert,
            Blinken_Relais_Lüftung_Auf_blockiert
        }

    #endregion

    #endregion

    #region SystemDaten

    enum PowerStates
    {
        /// <summary>
        /// After IDLE the values follow declaration order, ending with UNKNOWN at 9, so inserting a
        /// member shifts all later codes.
        /// </summary>
        IDLE = 0,
        CCURR,
        CVOLT_OVR,
        CVOLT_FLT,
        FAIL_RESTART,
        FAIL_RESTART_TMO,
        BATTEST,
        WAIT4POWERUP,
        DISABLED,
        UNKNOWN
    }

    public enum AkkuAusfallEnum
    {
        Störungsmeldung,
        Akkuüberwachung_inaktiv,
        Störungsmeldung_und_Fenster_Auf,
        Störungsmeldung_und_Fenster_Zu
    }

    /// <summary>
    /// Values are positional from 0, so Stromsparbetrieb is the default and reordering renumbers
    /// every option.
    /// </summary>
    public enum NetzAusfallEnum
    {
        Stromsparbetrieb,
        Alle_Fenster_Schließen,
        Lüftungsbetrib_Zulassen,
        Alle_Fenster_Öffnen,
        Nur_Lüftungsbetrieb_Zu,
        Nur_Lüftungsbetrieb_Auf
    }

    #endregion
}
