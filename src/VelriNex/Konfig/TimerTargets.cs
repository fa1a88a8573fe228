namespace VelriNex.Konfig
{
    /// <summary>
    /// Anwendungsspezifische Enums unterschiedliche Ansteuerung der Hardware, Parametrierung eigenes Modul
    /// </summary>

    #region TimerEnums
    /// <summary>
    /// Auswahl der verfügbaren Befehle für eine Wetterstation
    /// </summary>
    public enum TimerTargets
    {
        /// <summary>
        /// None is 0 and the default. Values 6 to 10 repeat the first five targets with the Über
        /// prefix, with Zu and Ruecksetzen in swapped order.
        /// </summary>
        None,
        WetterGrpZu,
        WetterGrpRuecksetzen,
        LüftungAuf,
        LüftungStop,
        LüftungZu,
        ÜberWetterGrpRuecksetzen,
        ÜberWetterGrpZu,
        ÜberLüftungAuf,
        ÜberLüftungStop,
        ÜberLüftungZu
    }

    #endregion
}
