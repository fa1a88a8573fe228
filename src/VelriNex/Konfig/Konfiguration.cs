/*
 * Keeps a 40-word image of the control unit's configuration. LoadKonfig fills it and SaveKonfig
 * sends it back over the shared UsbHidPort instance, whose device CheckDevicePresent must already
 * have found. Both move the words through Senden in blocks of 16, 16 and 8, one 38-byte report per
 * block. The erase helpers and checksum getters follow the word layout in the class summary, and
 * each checksum is the plain sum of the words it covers. The static clock methods use the same
 * port but no configuration words.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VelriNex.Konfig
{
    /// <summary>
    /// Speicherabbild der 40 Konfigurationsworte der Zentrale. Worte 16/17 und 18/19 halten die
    /// Prüfsummen der Wartungsworte (20-21) und der Passwortworte (22-27), das höhere Wort zuerst.
    /// </summary>
    class Konfiguration
    {
        /// <summary>
        /// Länge eines Zeittakts der Laufzeitworte in ms.
        /// </summary>
        public const int LOLEV_DELAY = 100;
        private const int WORTANZAHL = 40;
        private const int BLOCKLAENGE = 16;

        /// <summary>
        /// Word i travels as bytes 4+2i (high) and 5+2i (low) of its block's report; the array is
        /// only ever changed in place.
        /// </summary>
        private ushort[] konfig = new ushort[WORTANZAHL];

        /// <summary>
        /// Standardwerte: HSE- und RM-Linie genutzt, Wartung und Passwort gelöscht.
        /// </summary>
        public Konfiguration()
        {
            // Only word 33 gets a value here; every other word stays zero until the erase calls
            // below or LoadKonfig overwrite it.
            konfig[33] = 0x0300;
            RemoveWartung();
            RemovePW();
        }

        /// <summary>
        /// Hands out the live array rather than a copy, so the caller's writes change what
        /// SaveKonfig sends.
        /// </summary>
        public ushort[] GetKonfig()
        {
            return konfig;
        }

        /// <summary>
        /// Only the low 16 bits of bitMask count; for example, SetOption(false, 33, 0x0100) turns
        /// the default 0x0300 into 0x0200.
        /// </summary>
        public void SetOption(bool value, int wordIndex, int bitMask)
        {
            if (value)
            {
                konfig[wordIndex] |= (ushort)bitMask;
            }
            else
            {
                konfig[wordIndex] &= (ushort)~bitMask;
            }
        }

        #region Passwort und Wartung
        public int getServiceCheckSum()
        {
            // After RemoveWartung the two words are 0x0001 and 0xFFFE, giving 0x0001FFFE = 131070,
            // the sum of two 0xFFFF words.
            return konfig[16] << 16 | konfig[17];
        }

        public int getPWCheckSum()
        {
            return konfig[18] << 16 | konfig[19];
        }

        public void RemoveWartung()
        {
            Loeschen(20, 2, 16);
        }

        public void RemovePW()
        {
            Loeschen(22, 6, 18);
        }

        /// <summary>
        /// Setzt die Worte auf 0xFFFF und speichert ihre Summe als Prüfsumme.
        /// </summary>
        private void Loeschen(int erstesWort, int anzahl, int pruefsummenWort)
        {
            int summe = 0;
            for (int i = erstesWort; i < erstesWort + anzahl; i++)
            {
                konfig[i] = 0xFFFF;
                summe += konfig[i];
            }
            // For RemovePW, six times 0xFFFF is 393210 = 0x0005FFFA, stored as 0x0005 in the first
            // word and 0xFFFA in the second.
            konfig[pruefsummenWort] = (ushort)(summe >> 16);
            konfig[pruefsummenWort + 1] = (ushort)summe;
        }

        /// <summary>
        /// Übernimmt Prüfsummen, Wartungs- und Passwortworte (16-27).
        /// </summary>
        public void InsertPasswordWartFrom(Konfiguration source)
        {
            // Copies exactly words 16 to 27, so each checksum stays paired with the words it
            // covers; the source array is only read.
            Array.Copy(source.GetKonfig(), 16, konfig, 16, 12);
        }

        public bool isPWCheckNeeded()
        {
            return konfig[22] != 0xFFFF;
        }

        public bool CheckPW(string pw)
        {
            string gespeichert = "";
            // Reads one character per word until the first 0xFFFF or word 27, so words
            // '1','2','3','4' followed by 0xFFFF give "1234"; the comparison is exact and
            // case-sensitive.
            for (int i = 22; i < 28 && konfig[i] != 0xFFFF; i++)
            {
                gespeichert += (char)konfig[i];
            }
            return gespeichert == pw;
        }
        #endregion

        #region Variante
        public bool isLSF()
        {
            // Word 35 selects the variant, and any value other than 1, 2 or 3 makes all three
            // checks false.
            return konfig[35] == 1;
        }

        public bool isMilera()
        {
            return konfig[35] == 2;
        }

        public bool isZach()
        {
            return konfig[35] == 3;
        }
        #endregion

        #region Zentrale
        /// <summary>
        /// Liest alle Worte in Blöcken von höchstens 16 Worten aus der Zentrale.
        /// </summary>
        public void LoadKonfig()
        {
            for (int erstes = 0; erstes < WORTANZAHL; erstes += BLOCKLAENGE)
            {
                // For 40 words the blocks come out as 16, 16 and 8.
                int anzahl = Math.Min(BLOCKLAENGE, WORTANZAHL - erstes);
                byte[] antwort = Senden(VelriNexCommands.ReadParams, erstes, anzahl);
                for (int i = 0; i < anzahl; i++)
                {
                    // Words come back big-endian from byte 4 of the answer, so a full block of 16
                    // ends at byte 35.
                    konfig[erstes + i] = (ushort)(antwort[4 + 2 * i] << 8 | antwort[5 + 2 * i]);
                }
            }
        }

        /// <summary>
        /// Schreibt die Worte in die Zentrale und/oder als Sicherung in den Dokumentenordner.
        /// </summary>
        public void SaveKonfig(bool toUnit, bool backup)
        {
            if (toUnit)
            {
                for (int erstes = 0; erstes < WORTANZAHL; erstes += BLOCKLAENGE)
                {
                    // The answers to the write reports are not checked.
                    Senden(VelriNexCommands.WriteParams, erstes, Math.Min(BLOCKLAENGE, WORTANZAHL - erstes));
                }
            }
            if (backup)
            {
                // The file name carries a timestamp to the second, and File.Create replaces any
                // file of the same name.
                using (FileStream fs = File.Create(System.IO.Path.Combine(FENRELIX.Helper.Path.GetMyDocumentsAppFolder(), "Backup_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".xml")))
                {
                    new XmlSerializer(typeof(ushort[])).Serialize(fs, konfig);
                }
            }
        }

        private byte[] Senden(VelriNexCommands befehl, int erstes, int anzahl)
        {
            // Report layout: [0] report ID 0, [1] command, [2] first word, [3] word count, then
            // the words big-endian from byte 4; read requests carry the current words in these
            // bytes too.
            byte[] message = new byte[38];
            message[1] = (byte)befehl;
            message[2] = (byte)erstes;
            message[3] = (byte)anzahl;
            for (int i = 0; i < anzahl; i++)
            {
                message[4 + 2 * i] = (byte)(konfig[erstes + i] >> 8);
                message[5 + 2 * i] = (byte)konfig[erstes + i];
            }
            return UsbHidPort.getPortInstance().SpecifiedDevice.SendDataWithAnswer(message);
        }

        /// <summary>
        /// Uhrzeit der Zentrale in Sekunden seit 1.1.2000 00:00.
        /// </summary>
        public static uint GetTime()
        {
            byte[] message = new byte[38];
            message[1] = (byte)VelriNexCommands.GETCURRTIME;
            byte[] antwort = UsbHidPort.getPortInstance().SpecifiedDevice.SendDataWithAnswer(message);
            // The seconds arrive big-endian in bytes 2 to 5 of the answer.
            return (uint)(antwort[2] << 24 | antwort[3] << 16 | antwort[4] << 8 | antwort[5]);
        }

        public static void SetSaveTime(uint time)
        {
            byte[] message = new byte[38];
            message[1] = (byte)VelriNexCommands.SETSAVTIME;
            // Uses the same big-endian order that GetTime reads; the answer is discarded.
            message[2] = (byte)(time >> 24);
            message[3] = (byte)(time >> 16);
            message[4] = (byte)(time >> 8);
            message[5] = (byte)time;
            UsbHidPort.getPortInstance().SpecifiedDevice.SendDataWithAnswer(message);
        }
        #endregion
    }
}
