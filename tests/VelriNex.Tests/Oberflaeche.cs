using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelriNex.Gui;
using VelriNex.Konfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelriNex.Tests
{
    /// <summary>
    /// Startet das Hauptfenster offline oder mit der Ersatz-Zentrale und findet seine Teile.
    /// </summary>
    static class Oberflaeche
    {
        public static MainGui Starten(bool mitZentrale)
        {
            Verbinden(mitZentrale);
            return new MainGui();
        }

        /// <summary>
        /// Wählt die Ersatz-Zentrale im Grundzustand oder keine Zentrale.
        /// </summary>
        public static void Verbinden(bool mitZentrale)
        {
            Environment.SetEnvironmentVariable("VELRINEX_DEVICES", mitZentrale ? "ControlUnit.UnitList, ControlUnit" : null);
            UsbHidPort.KillPortInstance();
            ControlUnit.Zentrale.Zuruecksetzen();
        }

        public static TreeView Baum(MainGui gui)
        {
            return gui.Controls.OfType<ocTreeView>().Single();
        }

        public static TabControl Seiten(MainGui gui)
        {
            return gui.Controls.OfType<TabControl>().Single();
        }

        public static ToolStripMenuItem Menue(MainGui gui, int menue, int eintrag)
        {
            return (ToolStripMenuItem)((ToolStripMenuItem)gui.MainMenuStrip.Items[menue]).DropDownItems[eintrag];
        }

        public static T Finden<T>(Control wurzel, string name) where T : Control
        {
            return (T)wurzel.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Verarbeitet Fensternachrichten, bis die Bedingung gilt (höchstens fünf Sekunden).
        /// </summary>
        public static bool Warten(Func<bool> bedingung)
        {
            return Warten(bedingung, 5);
        }

        /// <summary>
        /// Beantwortet den nächsten modalen Dialog des Typs T, sobald er offen ist.
        /// </summary>
        public static void Antworten<T>(Action<T> antwort) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Dispose();
                    antwort(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Verarbeitet Fensternachrichten, bis die Bedingung gilt, höchstens so viele Sekunden (die
        /// Funk-Seite fragt alle 10 s ab).
        /// </summary>
        public static bool Warten(Func<bool> bedingung, int sekunden)
        {
            DateTime ende = DateTime.Now.AddSeconds(sekunden);
            while (!bedingung() && DateTime.Now < ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return bedingung();
        }

        /// <summary>
        /// Löst das Click-Ereignis aus wie ein Mausklick, auch bei Steuerelementen ohne PerformClick.
        /// </summary>
        public static void Klicken(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Beantwortet die nächsten Meldungsfenster (MessageBox, unter Mono ein Form aus
        /// System.Windows.Forms) der Reihe nach mit den gegebenen Ergebnissen.
        /// </summary>
        public static void Melden(params DialogResult[] antworten)
        {
            int i = 0;
            Form letzte = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != letzte && f.GetType().Assembly == typeof(Form).Assembly);
                if (box != null)
                {
                    letzte = box;
                    box.DialogResult = antworten[i++];
                    if (i == antworten.Length)
                    {
                        timer.Dispose();
                    }
                }
            };
            timer.Start();
        }
    }
}
