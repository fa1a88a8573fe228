/*
 * Main window that builds a tree from the connected controller, or from default settings when none
 * is present. The selected node fills the tab control, and the window moves settings between the
 * pages and the controller. ZentraleAufbauen is the central path: it clears the old tree through
 * ClearZentralePart2, probes the USB HID port, creates the nodes, collects the parameter pages
 * into mSeiten and loads a Konfiguration into each page while isLoading is set. Transfer writes
 * the pages back into the controller's Konfiguration, and printing renders each page in mSeiten
 * into a bitmap and lays these out on sheets. The form keeps itself, the resource manager and the
 * culture in static fields, which LangConverter reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using FENRELIX.Gui;
using FENRELIX.Gui.TabPages;
using VelriNex.Konfig;

namespace VelriNex.Gui
{
    /// <summary>
    /// Hauptfenster: links die Zentrale als Baum, rechts die Seiten des gewählten Knotens.
    /// </summary>
    internal class MainGui : Form
    {
        /// <summary>
        /// Set in the constructor before anything else, so GetMainGui already returns this form
        /// during construction.
        /// </summary>
        private static MainGui mainGui;
        /// <summary>
        /// Shared lookup for all UI texts, with keys such as "MainGui.Datei" or
        /// "PrintInput.&lt;label&gt;.Text".
        /// </summary>
        private static ResourceManager langManager = new ResourceManager("VelriNex.Lang", typeof(MainGui).Assembly);
        /// <summary>
        /// Starts as the process UI culture and is replaced by SpracheWechseln.
        /// </summary>
        private static CultureInfo curCulture = CultureInfo.CurrentUICulture;

        /// <summary>
        /// true, solange eine Konfiguration in die Seiten geladen wird.
        /// </summary>
        public bool isLoading = false;
        /// <summary>
        /// true, wenn keine Zentrale gefunden wurde und eine Standardkonfiguration bearbeitet wird.
        /// </summary>
        public bool mIsEmulated = false;
        /// <summary>
        /// Becomes true when the form starts closing; background polling threads read it through
        /// OnExit.
        /// </summary>
        private bool mOnExit = false;
        private TN_Zentrale mZentrale;
        /// <summary>
        /// Systemseite, Sensorlinie und Motorlinien in Ladereihenfolge.
        /// </summary>
        private List<IBetriebsPar> mSeiten = new List<IBetriebsPar>();
        /// <summary>
        /// Default texts, kept until adjustCulture finds translated strings for the current
        /// culture.
        /// </summary>
        private string s_Offline = "Keine Zentrale verbunden: die Einstellungen bleiben nur im Programm gespeichert.";
        private string s_Dangerous = "Diese Einstellung wirkt auf die RWA-Funktion der Anlage. Bitte prüfen Sie die Auswirkungen sorgfältig.";

        public MainGui()
        {
            mainGui = this;
            InitializeComponent();
            adjustCulture(langManager, curCulture);
            ZentraleAufbauen();
        }

        public static MainGui GetMainGui()
        {
            return mainGui;
        }

        public static ResourceManager GetLangManager()
        {
            return langManager;
        }

        public static CultureInfo GetCurCulture()
        {
            return curCulture;
        }

        internal TN_Zentrale getKompaktZentrale()
        {
            return mZentrale;
        }

        #region Zentrale
        /// <summary>
        /// Baut den Baum aus der angeschlossenen Zentrale oder, ohne Zentrale, aus einer
        /// Standardkonfiguration und lädt die Seiten.
        /// </summary>
        private void ZentraleAufbauen()
        {
            // The old tree, pages and status polling have to be gone before new nodes are added;
            // otherwise a rebuild would duplicate nodes and pages.
            ClearZentralePart2();
            UsbHidPort port = UsbHidPort.getPortInstance();
            Konfiguration cfg = new Konfiguration();
            bool small = false;
            // Without a device, the rest of the method works with a fresh Konfiguration that is
            // never loaded from hardware.
            mIsEmulated = !port.CheckDevicePresent();
            // Im Bootloader bietet die Firmware-Seite auch das Auslesen des Flashs an.
            ControlModulFirmwareUpdate.allowbootloader = !mIsEmulated && port.SpecifiedDevice.GetCPUInfo().Mode == SupportedModes.BootLoader;
            if (!mIsEmulated)
            {
                string product = port.SpecifiedDevice.ReturnProductString().ToLower();
                // Only these two product strings, compared in lower case, count as small units.
                // Small units get no second motor line, neither as a node nor as a page.
                small = product == "valdevik 7110" || product == "valdevik 7210";
                // In bootloader mode the tree holds only the controller and one Sensorlinie node.
                // The method returns before any page is loaded, so mSeiten stays empty and
                // transfer and printing find no pages.
                if (ControlModulFirmwareUpdate.allowbootloader)
                {
                    mZentrale = new TN_Zentrale(product, tabControl, true, cfg);
                    mZentrale.Nodes.Add(new TN_Modul(VelriNexElements.Sensorlinie, tabControl, false, small, mZentrale));
                    treeView.Nodes.Add(mZentrale);
                    treeView.ExpandAll();
                    return;
                }
                cfg.LoadKonfig();
            }
            // The same model name is used whether a device is connected or emulated; the third
            // argument tells the node whether a real device stands behind it.
            mZentrale = new TN_Zentrale("VALDEVIK 7300-0102", tabControl, !mIsEmulated, cfg);
            mZentrale.Nodes.Add(new TN_Modul(VelriNexElements.Sensorlinie, tabControl, true, small, mZentrale));
            mZentrale.Nodes.Add(new TN_Modul(VelriNexElements.Motorlinie1, tabControl, true, small, mZentrale));
            if (!small)
            {
                mZentrale.Nodes.Add(new TN_Modul(VelriNexElements.Motorlinie2, tabControl, true, small, mZentrale));
            }
            if (!mIsEmulated)
            {
                // The radio node is added only when a device answered.
                mZentrale.Nodes.Add(new TN_RWA("FunkRWA", tabControl));
            }
            treeView.Nodes.Add(mZentrale);

            mSeiten.Add(mZentrale.GetSensorModulSystemEigenschaften());
            mSeiten.Add(mZentrale.GetSensorModulEigenschaften());
            mSeiten.Add(mZentrale.GetMotorlinie1Eigenschaften());
            if (!small)
            {
                mSeiten.Add(mZentrale.GetMotorlinie2Eigenschaften());
            }
            // While isLoading is true, onDangerousItemClicked stays silent, so filling the pages
            // raises no warnings. The flag is cleared only after modifyDriveLineCount, so that
            // step is silent too.
            isLoading = true;
            foreach (IBetriebsPar seite in mSeiten)
            {
                seite.LoadBetriebsparameter(cfg);
            }
            mZentrale.GetSensorModulEigenschaften().modifyDriveLineCount(small);
            isLoading = false;

            // The new pages take over the current state of the expert mode menu item, which starts
            // checked.
            mZentrale.SwitchExpertenModus(expertenmodusToolStripMenuItem.Checked);
            treeView.ExpandAll();
        }

        /// <summary>
        /// Verbindet neu, damit die Abfrage-Threads der alten Seiten nicht mehr mit der Zentrale
        /// sprechen, und baut den Baum neu auf.
        /// </summary>
        private void auslesenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsbHidPort.KillPortInstance();
            ZentraleAufbauen();
        }

        private void uebertragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pages write into the Konfiguration held by the controller node. Without a
            // device, that object is only updated in memory and the user is told so.
            Konfiguration cfg = mZentrale.GetKonfig();
            foreach (IBetriebsPar seite in mSeiten)
            {
                seite.SaveBetriebsparameter(cfg);
            }
            if (mIsEmulated)
            {
                MessageBox.Show(s_Offline);
            }
            else
            {
                cfg.SaveKonfig(true, false);
            }
        }

        public void anlageNeuStartenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DoEvents lets the message paint before the blocking wait below.
            OptimizingMessage message = new OptimizingMessage(langManager, curCulture);
            message.Show();
            Application.DoEvents();
            UsbHidPort.KillPortInstance();
            // Polls up to 50 times at 100 ms, so it waits at most about 5 seconds for the device
            // to return. The tree is rebuilt either way, in emulation if the device did not
            // return.
            for (int i = 0; i < 50 && !UsbHidPort.getPortInstance().CheckDevicePresent(); i++)
            {
                Thread.Sleep(100);
            }
            ZentraleAufbauen();
            message.Close();
        }

        private void expertenmodusToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // mZentrale is null before the first build and after ResetLoadState.
            if (mZentrale != null)
            {
                mZentrale.SwitchExpertenModus(expertenmodusToolStripMenuItem.Checked);
            }
        }

        /// <summary>
        /// Warnt, wenn der Benutzer eine Einstellung ändert, die auf die RWA-Funktion wirkt.
        /// </summary>
        public void onDangerousItemClicked(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                MessageBox.Show(s_Dangerous, langManager.GetString("#attention", curCulture), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sichert die Konfiguration vor einem Firmware-Update; im Bootloader gibt es keine.
        /// </summary>
        public void createBackUp(SupportedModes mode, bool ask)
        {
            if (mode != SupportedModes.BootLoader)
            {
                mZentrale.GetKonfig().SaveKonfig(false, true);
            }
        }

        /// <summary>
        /// Hält die Statusabfrage an und sperrt den Baum, solange die Zentrale programmiert wird.
        /// </summary>
        public void ClearZentralePart1()
        {
            // Unlike Part2, this method requires mZentrale to be set.
            mZentrale.GetControlModulStatus()?.Stopit();
            treeView.Enabled = false;
        }

        /// <summary>
        /// Leert Baum und Seiten. Der Fokus geht vorher an den Baum, weil Mono beim Entfernen der
        /// Seite mit dem aktiven Steuerelement sonst eine leere Registerkarte auswählt und scheitert.
        /// </summary>
        public void ClearZentralePart2()
        {
            mZentrale?.GetControlModulStatus()?.Stopit();
            treeView.Enabled = true;
            ActiveControl = treeView;
            treeView.Nodes.Clear();
            tabControl.TabPages.Clear();
            // mSeiten is cleared together with the tabs, so transfer and printing never reach
            // pages of a removed tree.
            mSeiten.Clear();
        }

        public void ResetLoadState()
        {
            // After this, ClearZentralePart2 has no status polling to stop and the expert mode
            // handler does nothing until the next build.
            mZentrale = null;
        }
        #endregion

        #region Threads
        /// <summary>
        /// Abfrage-Threads der Seiten laufen im Hintergrund; sie enden, sobald OnExit true liefert.
        /// </summary>
        public void AddThread(Thread t)
        {
            // Background threads do not keep the process alive once the window has closed.
            t.IsBackground = true;
        }

        public bool OnExit()
        {
            return mOnExit;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The flag is set before the base handler runs, so threads can see it as early as
            // possible.
            mOnExit = true;
            base.OnFormClosing(e);
        }
        #endregion

        /// <summary>
        /// Every node added to treeView must be a TN_Base, or this cast throws.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ((TN_Base)e.Node).show();
        }

        #region Drucken
        /// <summary>
        /// Contact data entered in the print dialog, drawn only on the first sheet.
        /// </summary>
        private PrInf mDruckInfo;
        /// <summary>
        /// Scaled page images, held from capture until the preview closes and then disposed.
        /// </summary>
        private List<Bitmap> mDruckBilder = new List<Bitmap>();
        private int mProBlatt;
        /// <summary>
        /// Index of the next image to print. It persists across PrintPage calls and is 0 at the
        /// start of every document.
        /// </summary>
        private int mDruckIndex;

        /// <summary>
        /// Fragt die Kontaktdaten ab und zeigt sie mit einem Bild jeder Einstellungsseite in der
        /// Druckvorschau.
        /// </summary>
        private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using PrintInput eingabe = new PrintInput(true);
            eingabe.adjustCulture(langManager, curCulture);
            if (eingabe.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            mDruckInfo = eingabe.GetPrintInfo();
            mProBlatt = eingabe.GetSelectedPagecount();
            // Scale factor for the stored images; for example, a 700x900 page at 0.5 is kept as
            // 350x450 pixels.
            float qualitaet = eingabe.GetSelectedQuality();
            foreach (IBetriebsPar s in mSeiten)
            {
                // Ohne Elternteil liefert Visible den eigenen Zustand; in einer nicht gezeigten
                // Registerkarte wären die Seite und alle Kinder unsichtbar. Zum Herausnehmen wird
                // ganz nach oben gerollt, danach wieder wie vorher.
                Control seite = (Control)s;
                ScrollableControl halter = (ScrollableControl)seite.Parent;
                Point rollen = halter.AutoScrollPosition;
                // Scrolling to the top first keeps the page at its top position while it is taken
                // out of the holder.
                halter.AutoScrollPosition = Point.Empty;
                halter.Controls.Remove(seite);
                // The full-size bitmap is temporary; only the resized copy is kept.
                using (Bitmap bild = new Bitmap(seite.Width, seite.Height))
                {
                    SeiteZeichnen(seite, bild, Point.Empty);
                    mDruckBilder.Add(new Bitmap(bild, (int)(seite.Width * qualitaet), (int)(seite.Height * qualitaet)));
                }
                halter.Controls.Add(seite);
                // AutoScrollPosition reads back negative offsets but takes positive ones, hence
                // the sign flip. A holder scrolled 120 pixels down reads (0,-120) and is restored
                // by setting (0,120).
                halter.AutoScrollPosition = new Point(-rollen.X, -rollen.Y);
            }
            using (PrintDocument dokument = new PrintDocument())
            using (PrintPreviewDialog vorschau = new PrintPreviewDialog())
            {
                dokument.PrintPage += dokument_PrintPage;
                vorschau.Document = dokument;
                vorschau.Size = Size;
                // While this dialog is open, the preview calls dokument_PrintPage once for each
                // sheet.
                vorschau.ShowDialog(this);
            }
            mDruckBilder.ForEach(b => b.Dispose());
            mDruckBilder.Clear();
        }

        /// <summary>
        /// Ein Blatt: auf dem ersten oben die Kontaktdaten, darunter mProBlatt Seitenbilder
        /// (1 ganz, 2 untereinander, 4 im Raster 2x2), jedes mit gleichem Seitenverhältnis in seine Zelle eingepasst.
        /// </summary>
        private void dokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle rand = e.MarginBounds;
            if (mDruckIndex == 0)
            {
                PrInf d = mDruckInfo;
                string[][] gruppen =
                {
                    new[] { "gb_kunde", "l_kName", d.UserName, "l_kAdr", d.UserAdr, "l_KOrt", d.UserLoc, "l_KTel", d.UserTel, "l_KAuftr", d.UserAuftNr },
                    new[] { "gb_Errichtetr", "l_EName", d.ProvName, "l_EFirma", d.Provcomp, "l_EAdr", d.ProvAdr, "l_EOrt", d.ProvLoc, "l_ETel", d.ProvTel },
                    new[] { "gb_Object", "l_OAdr", d.ObjeAdr, "l_Oo", d.ObjeLoc, "l_Okon", d.ObjeKontakt, "l_OTel", d.ObjeTel },
                    new[] { "gb_service", "l_SDatum", d.ServDat, "l_SErr", d.ServProv }
                };
                using (Font schrift = new Font(FontFamily.GenericSansSerif, 9))
                using (Font fett = new Font(schrift, FontStyle.Bold))
                {
                    // Line height plus 2 pixels of spacing, used as the unit for every vertical
                    // step in the contact block.
                    int zeile = (int)schrift.GetHeight(e.Graphics) + 2;
                    for (int i = 0; i < gruppen.Length; i++)
                    {
                        // Groups fill a 2x2 grid: even indices go in the left half and odd ones in
                        // the right, and indices 2 and 3 start 7 lines lower. The tallest group is
                        // a heading plus 5 label/value lines.
                        int x = rand.Left + i % 2 * rand.Width / 2;
                        int y = rand.Top + i / 2 * 7 * zeile;
                        // Each group array is a heading key followed by pairs of label key and
                        // value, so j steps by 2 starting at 1.
                        e.Graphics.DrawString(langManager.GetString("PrintInput." + gruppen[i][0] + ".Text", curCulture), fett, Brushes.Black, x, y);
                        for (int j = 1; j < gruppen[i].Length; j += 2)
                        {
                            y += zeile;
                            e.Graphics.DrawString(langManager.GetString("PrintInput." + gruppen[i][j] + ".Text", curCulture), schrift, Brushes.Black, x, y);
                            // Values start 100 units to the right of their label.
                            e.Graphics.DrawString(gruppen[i][j + 1], schrift, Brushes.Black, x + 100, y);
                        }
                    }
                    // The two rows of 7 lines take up 14 lines, which are removed from the area
                    // left for images.
                    rand.Y += 14 * zeile;
                    rand.Height -= 14 * zeile;
                }
            }
            // Cell grid per sheet: 4 gives 2x2, 2 gives one column of two rows, and 1 uses the
            // whole area.
            int spalten = mProBlatt == 4 ? 2 : 1;
            int zeilen = mProBlatt == 1 ? 1 : 2;
            // On the last sheet, the loop stops early when fewer images remain than fit on a
            // sheet.
            for (int n = 0; n < mProBlatt && mDruckIndex < mDruckBilder.Count; n++, mDruckIndex++)
            {
                Bitmap bild = mDruckBilder[mDruckIndex];
                int breite = rand.Width / spalten;
                int hoehe = rand.Height / zeilen;
                // The smaller ratio makes the image fit its cell without distortion. A 600x400
                // image in a 300x400 cell gets 0.5 and is drawn 300x200 at the top left of the
                // cell.
                float mass = Math.Min((float)breite / bild.Width, (float)hoehe / bild.Height);
                e.Graphics.DrawImage(bild, rand.Left + n % spalten * breite, rand.Top + n / spalten * hoehe, bild.Width * mass, bild.Height * mass);
            }
            e.HasMorePages = mDruckIndex < mDruckBilder.Count;
            if (!e.HasMorePages)
            {
                // Resetting lets a later print run from the preview start again with the contact
                // block and the first image.
                mDruckIndex = 0;
            }
        }

        /// <summary>
        /// Zeichnet ein Steuerelement und danach rekursiv seine sichtbaren Kinder an ihrem Versatz;
        /// unter Mono malt DrawToBitmap keine Kinder. Controls[0] liegt oben und kommt zuletzt.
        /// </summary>
        private static void SeiteZeichnen(Control c, Bitmap bild, Point ort)
        {
            c.DrawToBitmap(bild, new Rectangle(ort, c.Size));
            for (int i = c.Controls.Count - 1; i >= 0; i--)
            {
                Control kind = c.Controls[i];
                if (kind.Visible)
                {
                    // Offsets add up: a child at (10,20) inside a panel at (5,5) is drawn at
                    // (15,25).
                    SeiteZeichnen(kind, bild, new Point(ort.X + kind.Left, ort.Y + kind.Top));
                }
            }
        }
        #endregion

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Sprache
        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpracheWechseln(new CultureInfo("de"));
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpracheWechseln(new CultureInfo("en"));
        }

        /// <summary>
        /// Setzt die Sprache und beschriftet Menü, Baum und alle Seiten neu.
        /// </summary>
        private void SpracheWechseln(CultureInfo culture)
        {
            // Both the static culture and the thread UI culture are set, so lookups that pass
            // curCulture and lookups that rely on the thread culture agree.
            curCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            adjustCulture(langManager, culture);
            treeView.adjustCulture(langManager, culture);
        }

        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            // Labels are replaced only if the resources contain a menu text for this culture;
            // otherwise the current texts and messages stay as they are.
            if (rm.GetString("MainGui.Datei", culture) != null)
            {
                dateiToolStripMenuItem.Text = rm.GetString("MainGui.Datei", culture);
                druckenToolStripMenuItem.Text = rm.GetString("MainGui.Drucken", culture);
                beendenToolStripMenuItem.Text = rm.GetString("MainGui.Beenden", culture);
                zentraleToolStripMenuItem.Text = rm.GetString("MainGui.Zentrale", culture);
                auslesenToolStripMenuItem.Text = rm.GetString("MainGui.Auslesen", culture);
                uebertragenToolStripMenuItem.Text = rm.GetString("MainGui.Uebertragen", culture);
                anlageNeuStartenToolStripMenuItem.Text = rm.GetString("MainGui.NeuStarten", culture);
                expertenmodusToolStripMenuItem.Text = rm.GetString("MainGui.Expertenmodus", culture);
                spracheToolStripMenuItem.Text = rm.GetString("MainGui.Sprache", culture);
                s_Offline = rm.GetString("MainGui.s_Offline", culture);
                s_Dangerous = rm.GetString("MainGui.s_Dangerous", culture);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem druckenToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem zentraleToolStripMenuItem;
        private ToolStripMenuItem auslesenToolStripMenuItem;
        private ToolStripMenuItem uebertragenToolStripMenuItem;
        private ToolStripMenuItem anlageNeuStartenToolStripMenuItem;
        private ToolStripMenuItem expertenmodusToolStripMenuItem;
        private ToolStripMenuItem spracheToolStripMenuItem;
        private ToolStripMenuItem deutschToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ocTreeView treeView;
        private TabControl tabControl;

        /// <summary>
        /// Docking runs in reverse order of adding: menuStrip1, added last, takes the top, treeView
        /// takes the left 230 pixels, and tabControl fills the rest. Expert mode starts checked,
        /// and its handler is attached after Checked is set, so it does not fire here.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zentraleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auslesenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uebertragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anlageNeuStartenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expertenmodusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView = new VelriNex.Gui.ocTreeView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.zentraleToolStripMenuItem,
            this.spracheToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(960, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.druckenToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.Text = "Drucken...";
            this.druckenToolStripMenuItem.Click += new System.EventHandler(this.druckenToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // zentraleToolStripMenuItem
            // 
            this.zentraleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.auslesenToolStripMenuItem,
            this.uebertragenToolStripMenuItem,
            this.anlageNeuStartenToolStripMenuItem,
            this.expertenmodusToolStripMenuItem});
            this.zentraleToolStripMenuItem.Name = "zentraleToolStripMenuItem";
            this.zentraleToolStripMenuItem.Text = "Zentrale";
            // 
            // auslesenToolStripMenuItem
            // 
            this.auslesenToolStripMenuItem.Name = "auslesenToolStripMenuItem";
            this.auslesenToolStripMenuItem.Text = "Auslesen";
            this.auslesenToolStripMenuItem.Click += new System.EventHandler(this.auslesenToolStripMenuItem_Click);
            // 
            // uebertragenToolStripMenuItem
            // 
            this.uebertragenToolStripMenuItem.Name = "uebertragenToolStripMenuItem";
            this.uebertragenToolStripMenuItem.Text = "Übertragen";
            this.uebertragenToolStripMenuItem.Click += new System.EventHandler(this.uebertragenToolStripMenuItem_Click);
            // 
            // anlageNeuStartenToolStripMenuItem
            // 
            this.anlageNeuStartenToolStripMenuItem.Name = "anlageNeuStartenToolStripMenuItem";
            this.anlageNeuStartenToolStripMenuItem.Text = "Anlage neu starten";
            this.anlageNeuStartenToolStripMenuItem.Click += new System.EventHandler(this.anlageNeuStartenToolStripMenuItem_Click);
            // 
            // expertenmodusToolStripMenuItem
            // 
            this.expertenmodusToolStripMenuItem.Checked = true;
            this.expertenmodusToolStripMenuItem.CheckOnClick = true;
            this.expertenmodusToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.expertenmodusToolStripMenuItem.Name = "expertenmodusToolStripMenuItem";
            this.expertenmodusToolStripMenuItem.Text = "Expertenmodus";
            this.expertenmodusToolStripMenuItem.CheckedChanged += new System.EventHandler(this.expertenmodusToolStripMenuItem_CheckedChanged);
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Text = "Sprache";
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.deutschToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.Location = new System.Drawing.Point(0, 24);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(230, 616);
            this.treeView.TabIndex = 1;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(230, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(730, 616);
            this.tabControl.TabIndex = 2;
            // 
            // MainGui
            // 
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainGui";
            this.Text = "VelriNex";
            this.menuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
