// Stands in for the firmware of the control unit: its state (configuration words, clock,
// versions, analog values, flash memory, radio push-buttons, mode) and its answers to the
// commands of VelriNexCommands and FRWACommands (src/VelriNex/Konfig/VALDEVIK408IfKonfig.cs), in
// the byte layouts the product's callers read and write. One unit per process, so all is static
// and survives closing and reopening the device.
using System;
using System.Text;

namespace ControlUnit
{
    public class FunkTaster
    {
        public uint Id;
        public byte Linien = 3;
        public byte Farbe;
        public string Name = "";
    }

    public static class Zentrale
    {
        public const int FLASHSTART = 0x08000000;
        /// <summary>
        /// Offset in Flash of the application's version record (patch, major << 4 | minor, date
        /// word little-endian): file offset 484 of an image whose payload starts at file 0x80 and
        /// is flashed to 0x08002000.
        /// </summary>
        public const int VERSIONSSATZ = 0x2000 + 484 - 0x80;
        public const uint SERIENNUMMER = 73100042;

        public static ushort[] Worte;
        public static bool BootLoader;
        /// <summary>
        /// Set by 0xB9: the words survive the next flash; without it erasing the flash clears them.
        /// </summary>
        public static bool WorteBehalten;
        /// <summary>
        /// 128 KB from 0x08000000; the application's area starts at 0x2000.
        /// </summary>
        public static byte[] Flash;
        public static FunkTaster[] Funk;
        public static byte Frequenzgruppe;
        public static bool Lernen;
        public static uint NaechsteId;
        private static double uhrAbweichung;
        private static byte[] funkAntwort;
        private static readonly object sperre = new object();
        private static readonly DateTime EPOCHE = new DateTime(2000, 1, 1);

        static Zentrale()
        {
            Zuruecksetzen();
        }

        /// <summary>
        /// Starting state: application 1.2.3 of 14.3.2023, password "1234", HSE and RM lines used,
        /// service words erased, both checksums matching, clock = PC clock, no push-buttons; in the
        /// boot loader when CONTROLUNIT_BOOTLOADER is 1.
        /// </summary>
        public static void Zuruecksetzen()
        {
            Worte = new ushort[40];
            Worte[33] = 0x0300;
            for (int i = 20; i < 28; i++)
            {
                Worte[i] = i < 22 || i > 25 ? (ushort)0xFFFF : (ushort)('1' + i - 22);
            }
            Pruefsumme(16, 20, 2);
            Pruefsumme(18, 22, 6);
            BootLoader = Environment.GetEnvironmentVariable("CONTROLUNIT_BOOTLOADER") == "1";
            WorteBehalten = false;
            Flash = new byte[128 * 1024];
            for (int i = 0; i < Flash.Length; i++)
            {
                Flash[i] = 0xFF;
            }
            Flash[VERSIONSSATZ] = 3;
            Flash[VERSIONSSATZ + 1] = 0x12;
            Flash[VERSIONSSATZ + 2] = (23 << 9 | 3 << 5 | 14) & 0xFF;
            Flash[VERSIONSSATZ + 3] = (23 << 9 | 3 << 5 | 14) >> 8;
            Funk = new FunkTaster[16];
            Frequenzgruppe = 0;
            Lernen = false;
            NaechsteId = 0x7310A001;
            uhrAbweichung = 0;
            funkAntwort = new byte[38];
        }

        /// <summary>
        /// The unit's clock in seconds since 1.1.2000 00:00; it runs with the PC's clock.
        /// </summary>
        public static uint Uhr
        {
            get { return (uint)((DateTime.Now - EPOCHE).TotalSeconds + uhrAbweichung); }
            set { uhrAbweichung = value - (DateTime.Now - EPOCHE).TotalSeconds; }
        }

        private static void Pruefsumme(int ziel, int erstes, int anzahl)
        {
            int summe = 0;
            for (int i = erstes; i < erstes + anzahl; i++)
            {
                summe += Worte[i];
            }
            Worte[ziel] = (ushort)(summe >> 16);
            Worte[ziel + 1] = (ushort)summe;
        }

        private static void Schreiben(byte[] a, int stelle, long wert, int laenge)
        {
            for (int i = 0; i < laenge; i++)
            {
                a[stelle + i] = (byte)(wert >> 8 * (laenge - 1 - i));
            }
        }

        private static int Lesen(byte[] b, int stelle, int laenge)
        {
            int wert = 0;
            for (int i = 0; i < laenge; i++)
            {
                wert = wert << 8 | b[stelle + i];
            }
            return wert;
        }

        /// <summary>
        /// Answers one 38-byte report ([1] = command); null: the command has no answer.
        /// </summary>
        public static byte[] Befehl(byte[] b)
        {
            lock (sperre)
            {
                byte[] a = new byte[38];
                a[1] = b[1];
                switch (b[1])
                {
                    case 0xCB:
                        // hardware revision 3, kernel 1.1.2 of 2.11.2021, application from Flash
                        a[3] = 3;
                        a[4] = 0x11;
                        a[5] = 2;
                        Schreiben(a, 6, 21 << 9 | 11 << 5 | 2, 2);
                        a[8] = Flash[VERSIONSSATZ + 1];
                        a[9] = Flash[VERSIONSSATZ];
                        a[10] = Flash[VERSIONSSATZ + 3];
                        a[11] = Flash[VERSIONSSATZ + 2];
                        Schreiben(a, 12, SERIENNUMMER, 4);
                        break;
                    case 0xAD:
                        a[2] = 2;
                        a[3] = 1;
                        Schreiben(a, 4, Flash.Length / 1024, 2);
                        a[6] = (byte)(BootLoader ? 1 : 0);
                        break;
                    case 0xDC:
                        a[2] = (byte)(BootLoader ? 1 : 0);
                        break;
                    case 0xDA:
                        BootLoader = !BootLoader;
                        // the flash ends when the unit returns to its application
                        WorteBehalten = WorteBehalten && BootLoader;
                        return null;
                    case 0xC1:
                        Diagnose(a);
                        break;
                    case 0xA3:
                    case 0xA1:
                        a[2] = b[2];
                        a[3] = b[3];
                        for (int i = 0; i < b[3]; i++)
                        {
                            if (b[1] == 0xA1)
                            {
                                Worte[b[2] + i] = (ushort)Lesen(b, 4 + 2 * i, 2);
                            }
                            Schreiben(a, 4 + 2 * i, Worte[b[2] + i], 2);
                        }
                        break;
                    case 0xD7:
                    case 0xD1:
                    case 0xD5:
                        if (!BootLoader)
                        {
                            return null;
                        }
                        Flashen(b, a);
                        break;
                    case 0xF5:
                        Schreiben(a, 2, Uhr, 4);
                        break;
                    case 0xF7:
                        Uhr = (uint)Lesen(b, 2, 4);
                        break;
                    case 0x81:
                    case 0x87:
                        Funkbefehl(b);
                        break;
                    case 0x83:
                        a[1] = 0x84;
                        FunkTaster t = Funk[b[2]];
                        if (t != null)
                        {
                            Schreiben(a, 2, t.Id, 4);
                            a[6] = t.Linien;
                            a[7] = 0x03;
                            a[9] = 128 + 90;
                        }
                        break;
                    case 0x89:
                        a = (byte[])funkAntwort.Clone();
                        a[1] = 0x8A;
                        break;
                    // 0x85 clears name, colour and drive lines of slot [2]; the pairing stays.
                    case 0x85:
                        if (Funk[b[2]] != null)
                        {
                            Funk[b[2]] = new FunkTaster { Id = Funk[b[2]].Id };
                        }
                        break;
                    case 0xB9:
                        WorteBehalten = true;
                        break;
                    default:
                        return null;
                }
                return a;
            }
        }

        /// <summary>
        /// 0xD7 erases the 1 KB page of the address in [5-8] and, unless 0xB9 came first, clears the
        /// words; 0xD1 writes 32 bytes to the address whose low three bytes are in [2-4], each 4-byte
        /// word of [5-36] byte-reversed, 0xD5 answers the word at the address in [5-8] byte-reversed
        /// in [5-8].
        /// </summary>
        private static void Flashen(byte[] b, byte[] a)
        {
            int adresse = (b[1] == 0xD1 ? Lesen(b, 2, 3) : Lesen(b, 5, 4) - FLASHSTART);
            for (int i = 0; i < (b[1] == 0xD7 ? 1024 : b[1] == 0xD1 ? 32 : 4); i++)
            {
                if (b[1] == 0xD7)
                {
                    Flash[(adresse & ~1023) + i] = 0xFF;
                    if (!WorteBehalten && i < Worte.Length)
                    {
                        Worte[i] = 0;
                    }
                }
                else if (b[1] == 0xD1)
                {
                    Flash[adresse + i] = b[5 + (i & ~3) + 3 - (i & 3)];
                }
                else
                {
                    a[5 + i] = Flash[adresse + 3 - i];
                }
            }
        }

        /// <summary>
        /// Status bytes 2-30 as ControlModulStatus.UPDateMethod reads them; the analog values move
        /// slowly around their rated values.
        /// </summary>
        private static void Diagnose(byte[] a)
        {
            double s = Math.Sin(DateTime.Now.TimeOfDay.TotalSeconds / 10);
            Schreiben(a, 2, (Worte[33] & 0x100) != 0 ? (long)(2400 + 50 * s) : 0, 2);
            Schreiben(a, 4, (Worte[33] & 0x200) != 0 ? (long)(1800 + 40 * s) : 0, 2);
            Schreiben(a, 8, (long)(24000 + 300 * s), 2);
            Schreiben(a, 10, (long)(120 + 30 * s), 2);
            Schreiben(a, 12, (long)(27300 + 50 * s), 2);
            Schreiben(a, 14, (long)(2333 + 20 * s), 2);
            a[26] = (byte)(30 + 20 * s);
            a[30] = 3;
        }

        /// <summary>
        /// FRWA requests: [3] sub-command of FRWACommands, [4-7] push-button id. GET_FREQ_GRP and
        /// GET_USAGE_INFO leave their answer for 0x89: [2] sub-command, [3] group or colour << 4,
        /// [4-32] name.
        /// </summary>
        private static void Funkbefehl(byte[] b)
        {
            uint id = (uint)Lesen(b, 4, 4);
            int platz = Array.FindIndex(Funk, t => t != null && t.Id == id);
            FunkTaster taster = platz < 0 ? new FunkTaster() : Funk[platz];
            switch (b[3])
            {
                case 6:
                    platz = Array.IndexOf(Funk, null);
                    if (b[5] == 1 && !Lernen && platz >= 0)
                    {
                        Funk[platz] = new FunkTaster { Id = NaechsteId++ };
                    }
                    Lernen = b[5] == 1;
                    break;
                case 7:
                    taster.Linien = b[8];
                    break;
                case 13:
                    if (platz >= 0)
                    {
                        Funk[platz] = null;
                    }
                    break;
                case 14:
                    Array.Clear(Funk, 0, Funk.Length);
                    break;
                case 16:
                    Frequenzgruppe = b[8];
                    break;
                case 20:
                    taster.Farbe = (byte)(b[8] >> 4);
                    taster.Name = Encoding.ASCII.GetString(b, 9, 29).Split('\0')[0];
                    break;
                case 21:
                    funkAntwort = new byte[38];
                    funkAntwort[2] = b[3];
                    funkAntwort[3] = (byte)(taster.Farbe << 4);
                    Encoding.ASCII.GetBytes(taster.Name, 0, Math.Min(taster.Name.Length, 29), funkAntwort, 4);
                    break;
                case 23:
                    funkAntwort = new byte[38];
                    funkAntwort[2] = b[3];
                    funkAntwort[3] = Frequenzgruppe;
                    break;
            }
        }
    }
}
