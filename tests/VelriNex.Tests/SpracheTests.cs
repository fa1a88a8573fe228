/*
 * Switches the interface language and compares texts. Texte collects menu captions, node captions
 * and every control text on each node's pages in a fixed depth-first order, so German and English
 * lists can be zipped item by item. A second test scans the sources for resource keys and checks
 * both tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FENRELIX.Gui;
using VelriNex.Gui;
using VelriNex.Konfig;
using Xunit;

namespace VelriNex.Tests
{
    public class SpracheTests
    {
        /// <summary>
        /// Texte des Menüs, aller Knoten und aller Steuerelemente ihrer Seiten.
        /// </summary>
        private static List<string> Texte(MainGui gui)
        {
            List<string> texte = new List<string>();
            foreach (ToolStripMenuItem menue in gui.MainMenuStrip.Items)
            {
                texte.Add(menue.Text);
                texte.AddRange(menue.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
            Knoten(Oberflaeche.Baum(gui).Nodes, texte);
            return texte;
        }

        private static void Knoten(TreeNodeCollection knoten, List<string> texte)
        {
            // Each node is cast to TN_Base, so the tree must hold only such nodes.
            foreach (TN_Base k in knoten)
            {
                texte.Add(k.Text);
                k.tpl.ForEach(seite => Steuerelemente(seite, texte));
                Knoten(k.Nodes, texte);
            }
        }

        private static void Steuerelemente(Control c, List<string> texte)
        {
            texte.Add(c.Text);
            foreach (Control kind in c.Controls)
            {
                Steuerelemente(kind, texte);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EnglishAndBackRelabelsWithoutBlanks(bool mitZentrale)
        {
            // Runs offline and with the unit, which adds a fourth node to the tree.
            MainGui gui = Oberflaeche.Starten(mitZentrale);
            List<string> deutsch = Texte(gui);
            Assert.Contains("Sprache", deutsch);
            Assert.Contains("Seriennummer:", deutsch);
            Assert.Contains("Blinken am CM", deutsch);

            // Menu 2, entry 1 is English; entry 0 returns to German.
            Oberflaeche.Menue(gui, 2, 1).PerformClick();
            List<string> englisch = Texte(gui);
            Assert.Contains("Language", englisch);
            Assert.Contains("Serial number:", englisch);
            Assert.Contains("Flashing at the CM", englisch);
            // A text that is non-empty in German but empty in English is a missing translation;
            // pairs are matched by position.
            Assert.Empty(deutsch.Zip(englisch, (d, e) => d != "" && string.IsNullOrEmpty(e) ? d : null).Where(d => d != null));
            // More than 150 changed texts shows that the relabelling reached the pages, not only
            // the menu.
            Assert.True(deutsch.Zip(englisch, (d, e) => d != e).Count(x => x) > 150);

            Oberflaeche.Menue(gui, 2, 0).PerformClick();
            // Back in German, the list must match exactly and in the same order.
            Assert.Equal(deutsch, Texte(gui));
        }

        [Fact]
        public void EveryKeyTheCodeLooksUpExistsInBothTables()
        {
            DirectoryInfo ordner = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(ordner.FullName, "src", "VelriNex.csproj")))
            {
                ordner = ordner.Parent;
            }
            // Collects literal keys from calls such as GetString("key") or GetString("key", …),
            // plus one key per PowerStates name with the Konfig.PowerStates. prefix.
            List<string> schluessel = Directory.GetFiles(Path.Combine(ordner.FullName, "src"), "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "GetString\\(\"([^\"]+)\"\\s*[,)]").Cast<Match>().Select(m => m.Groups[1].Value))
                .Concat(Enum.GetNames(typeof(PowerStates)).Select(n => "Konfig.PowerStates." + n))
                .Distinct().ToList();
            // Guards against the pattern silently finding nothing.
            Assert.True(schluessel.Count > 200);
            foreach (CultureInfo kultur in new[] { CultureInfo.InvariantCulture, new CultureInfo("en") })
            {
                // The invariant table and the English one are checked separately; with tryParents
                // false, English cannot fall back to the default table.
                ResourceSet tabelle = MainGui.GetLangManager().GetResourceSet(kultur, true, false);
                Assert.Empty(schluessel.Where(k => string.IsNullOrEmpty(tabelle.GetString(k))));
            }
        }
    }
}
