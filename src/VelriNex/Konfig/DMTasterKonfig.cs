using System.Windows.Forms;

namespace VelriNex.Konfig
{
    #region Drive-Module
    /// <summary>
    /// DM-LED wie sie aktuell an der Anlage angesteuert werden
    /// </summary>
    public enum DriveModulLedEnum
    {
        /// <summary>
        /// übliche Ansteuerung an der Anlage
        /// </summary>
        Standardfunktion,
        /// <summary>
        /// Aktuell: DM-Blinken ^= Lüften für DM-LED1 (nach FW-Vers. 2.6.1)
        /// </summary>
        Alternative_Fkt
    }

    /// <summary>
    /// The members are 0, 1 and 2 by order, so Stop is the default of an unset value and reordering
    /// changes every stored number.
    /// </summary>
    public enum DMTastenStatus
    {
        Stop,
        Auf,
        Zu
    }

    /// <summary>
    /// Endlagemeldung der 1O-Eingänge (DMs)
    /// </summary>
    public enum DriveModulEndlageEnum
    {
        /// <summary>
        /// The values are fixed explicitly, so reordering the members does not change them.
        /// Changing a number changes how any value already saved or sent is read.
        /// </summary>
        Nicht_vorhanden = 0,
        Endlagemeldung_Zu = 1,
        Endlagemeldung_Auf = 2,
        Endlagemeldung_Blink_Zu = 3,
        Endlagemeldung_Blink_Auf = 4,
        /// <summary>
        /// Values 5 to 7 select a blocking input instead of an end-position report.
        /// Sperreingang_Auf_Zu (7) covers both directions.
        /// </summary>
        Sperreingang_Auf = 5,
        Sperreingang_Zu = 6,
        Sperreingang_Auf_Zu = 7
    }

    /// <summary>
    /// This enum is internal and has no explicit values, so Deutschland is 0 and the default.
    /// </summary>
    enum Regionalisierung
    {
        Deutschland,
        Österreich
    }

    #endregion

    #region Sensor-Module

    /// <summary>
    /// SM-LED wie sie aktuell an der Anlage angesteuert werden
    /// STELLT EINE EINSTELLUNG DAR:
    /// Standardfunktion (Störung und Spex-Leuchten am SM, Blinken bei Störung)
    /// Alternative_Fkt (FA-Anzeige in Bereitschaft, Störungsanzeige, Alarm-Anzeige)
    /// </summary>
    public enum SensorModulLEDAlarm
    {
        /// <summary>
        /// Standardfunktion
        /// </summary>
        Bei_ausgelöstem_Alarm,
        /// <summary>
        /// verändert Verhalten der HSEn an einer Linie mit geringerer Firmwareversion => Oeffnen in Timer wird übernommen
        /// </summary>
        Alternative_Fkt
    } 
    /// <summary>
    /// SM-LED wie sie aktuell an der Anlage angesteuert werden
    /// STELLT EINE EINSTELLUNG DAR:
    /// Standardfunktion (Fensterstellung in Gruppe, Öffnen in Timer AUFLEUCHTEN, FA in Gruppe Blinken)
    /// Alternative_Fkt LED-Ansteuerung (Fensterstellung in Gruppe, Öffnen in Timer, FA Bereit aus ?)
    /// </summary>
    public enum SensorModulLEDFAuf
    {
        /// <summary>
        /// Standardfunktion
        /// </summary>
        Während_des_Betriebs,
        /// <summary>
        /// verändert Verhalten der HSEn an einer Linie mit geringerer Firmwareversion => Gruppe Fenster öffnen wird übernommen
        /// </summary>
        Alternative_Fkt
    }

    /// <summary>
    /// SM-LED wie sie aktuell an der Anlage angesteuert werden
    /// STELLT EINE EINSTELLUNG DAR:
    /// Regler überwacht - ist der Melderegler nicht angeschlossen => Störungsanzeige SM EIN
    /// Melderegler überwachung wird ausgeblendet - kein Regler angeschlossen => Störungsanzeige SM AUS
    /// </summary>
    public enum SensorModulLEDStörung
    {
        /// <summary>
        /// Standardfunktion
        /// </summary>
        Blinken_bei_Störungen,
        /// <summary>
        /// verändert Verhalten der HSEn an einer Linie mit geringerer Firmwareversion => keine Blinkanzeigen am HSE
        /// </summary>
        Alternative_Fkt
    }

    /// <summary>
    /// SM-LED wie sie aktuell an der Anlage angesteuert werden
    /// STELLT EINE EINSTELLUNG DAR:
    /// Standardfunktion (Spannungsversorgung boolean im Gui)
    /// NichtSpannungsversorgungsmeldung (im GUI ZH ist für die Spannungsversorgung Betrieb eingestellt wird, Meldung Spannungsversorgung wird an DM weitergeleitet)
    /// </summary>
    public enum SensorModulLEDBetrieb
    {
        /// <summary>
        /// aktueller Info-Status LB
        /// </summary>
        Spannungsversorgung,
        /// <summary>
        /// Spannungsversorgung aktuell über CM PH1 LB empfangen, unabhängig vom lokalem Aufzugskontakt
        /// </summary>
        Alternative_Fkt
    }

    /// <summary>
    /// SM-Melderelais sind aktuell
    /// STELLT EINE EINSTELLUNG DAR:
    /// SM-Stoerung (Wartung) SM-Wartungstaster (VdS) Fenster in der Minute blockieren 
    /// </summary>
    public enum SensorModulMelderelaisEnum
    {
        /// <summary>
        /// SM-Ansteuerung wird in kein Relais geschrieben
        /// liegt derzeit im SM-Modus Oberflächenmontiert vor
        /// </summary>
        Nie,
        /// <summary>
        /// SM-Ansteuerung wird in das Alarmrelais des Melders geschrieben
        /// Sammelalarm (SM-Stoerung und Wartung) SM-Alarmtaster (VdS)
        /// </summary>
        Alarm_RWA_Taster,
        /// <summary>
        /// SM-Ansteuerung wird in das Alarm-Fenster-Auf-Relais des Melders geschrieben
        /// </summary>
        Alarm_RWA_AUF_Taster,
        /// <summary>
        /// SM-Ansteuerung wird in das Alarm-Fenster-Zu-Relais des Melders geschrieben
        /// </summary>
        Alarm_RWA_ZU_Taster,
        /// <summary>
        /// Wird das Fenster in der Gruppe geöffnet, das dem SM zugeordnet ist, wird das Relais am SM gesetzt
        /// Fensterstellung wird blockiert!
        /// </summary>
        Fenster_AUF_der_Gruppe,
        /// <summary>
        /// Wird das Fenster in der Gruppe geschlossen, das dem SM zugeordnet ist, wird das Relais am SM gesetzt
        /// Fensterstellung wird blockiert!
        /// </summary>
        Fenster_ZU_der_Gruppe,
        /// <summary>
        /// STÖRUNG oder WARTUNG, wird durch ein DM-Element ausgelöst, wird das Relais am SM angesteuert
        /// </summary>
        Störung_der_Gruppe,
        /// <summary>
        /// SM-Ansteuerung STÖRUNG und/oder WARTUNG der Anlage anzeigen (auch andere Linien)
        /// </summary>
        Sammelstörung,
        /// <summary>
        /// Wird ein Alarm von einem SM in der Gruppe erkannt (egal ob FA oder FZU), wird das SM-Relais geschaltet.
        /// </summary>
        Allgemeiner_Alarm_der_Gruppe
    }

    #endregion
}
