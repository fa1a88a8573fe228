using VelriNex.Konfig;

namespace FENRELIX.Gui.TabPages
{
    /// <summary>
    /// Seiten, die Betriebsparameter aus der Konfiguration laden und in sie speichern.
    /// </summary>
    internal interface IBetriebsPar
    {
        void LoadBetriebsparameter(Konfiguration cfg);

        void SaveBetriebsparameter(Konfiguration cfg);
    }
}
