/*
 * Builds a tree node for one module, chosen by a VelriNexElements value. Motor lines get a single
 * Eigenschaften page. The sensor line gets child nodes for system properties, properties and
 * firmware update plus a Status page. TipTronic gets an Eigenschaften page, and normalMode gates
 * which of these are created. Labels sit in string fields with built-in defaults that
 * adjustCulture replaces from resources before passing the culture on to child nodes and hosted
 * pages. The getter and setter treat the first tab page as the properties page.
 */
using FENRELIX.Gui.TabPages;
using VelriNex.Konfig;
using VelriNex.Gui;
using System.Windows.Forms;

namespace FENRELIX.Gui
{
    internal class TN_Modul : TN_Base
    {
        public Eigenschaften eigenschaften;

        /// <summary>
        /// Default labels used when the resource manager has no entry for the base key; BaseInit
        /// reads them when naming the node and its children.
        /// </summary>
        private string s_BasisEigen = "Basis-Eigenschaften";
        private string s_Eigen = "Eigenschaften";
        private string s_FWUpdate = "FirmwareUpdate";
        private string s_MotLin1 = "MotorLinie1";
        private string s_MotLin2 = "MotorLinie2";
        private string s_SysEigen = "System-Eigenschaften";
        private string s_TipTronic = "TipTronic";
        private TN_RWA mTnRWA = null;
        private TN_Zentrale mZentrale;

        private VelriNexElements type;

        public TN_Modul(VelriNexElements type, TabControl tp, bool normalMode, bool small, TN_Zentrale zentrale) : base(tp)
        {
            BaseInit(type, tp, normalMode, small, zentrale);
        }

        internal TN_RWA tnRWA { get => mTnRWA; set => mTnRWA = value; }

        internal VelriNexElements Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// The check is made on the s_BasisEigen key alone; the other six labels are read without
        /// their own check.
        /// </summary>
        public override void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
            if (rm.GetString("MainGui.TN_Module.s_BasisEigen", culture) != null)
            {
                s_BasisEigen = rm.GetString("MainGui.TN_Module.s_BasisEigen", culture);
                s_Eigen = rm.GetString("MainGui.TN_Module.s_Eigen", culture);
                s_SysEigen = rm.GetString("MainGui.TN_Module.s_SysEigen", culture);
                s_FWUpdate = rm.GetString("MainGui.TN_Module.s_FWUpdate", culture);
                s_MotLin1 = rm.GetString("MainGui.TN_Module.s_MotLin1", culture);
                s_MotLin2 = rm.GetString("MainGui.TN_Module.s_MotLin2", culture);
                s_TipTronic = rm.GetString("MainGui.TN_Module.s_TipTronic", culture);

                if (type == VelriNexElements.Motorlinie1)
                {
                    Text = s_MotLin1;
                }
                if (type == VelriNexElements.Motorlinie2)
                {
                    Text = s_MotLin2;
                }
                if (type == VelriNexElements.Sensorlinie)
                {
                    Text = s_BasisEigen;
                }
                if (type == VelriNexElements.TipTronic)
                {
                    Text = s_TipTronic;
                }
            }
            // Children are cast to TN_Base, so every child node must derive from it; any other
            // TreeNode type would throw here, outside the try block.
            foreach (TN_Base n in Nodes)
            {
                n.adjustCulture(rm, culture);
            }

            // Matching uses the exact runtime type, so subclasses of Status or Eigenschaften are
            // not relabelled; an exception from any page ends the loop silently.
            try
            {
                foreach (TabPage tp in tpl)
                {
                    if (tp.GetType() == typeof(Status))
                    {
                        ((Status)tp).adjustCulture(rm, culture);
                    }
                    if (tp.GetType() == typeof(Eigenschaften))
                    {
                        ((Eigenschaften)tp).adjustCulture(rm, culture);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the first control of the first tab page and returns null when there is no page or
        /// it is empty, because the index error is swallowed. For a sensor line in normal mode that
        /// first page is the Status page.
        /// </summary>
        public UserControl GetEigenschaften()
        {
            UserControl uc = null;
            try
            {
                uc = (UserControl)tpl[0].Controls[0];
            }
            catch
            {
            }
            return uc;
        }

        /// <summary>
        /// Hides object.GetType: calls through a TN_Modul reference return the element type, while
        /// calls through object, TreeNode or TN_Base still return the runtime Type.
        /// </summary>
        public VelriNexElements GetType()
        {
            return type;
        }

        /// <summary>
        /// Replaces the hosted control of the first page; with no pages the index error is
        /// swallowed and nothing changes.
        /// </summary>
        public void SetEigenschaften(UserControl u)
        {
            try
            {
                tpl[0].Controls.Clear();
                tpl[0].Controls.Add(u);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs before type is assigned, so the first adjustCulture call mainly loads the label
        /// strings; the second call at the end, after pages and child nodes exist, localises them
        /// as well.
        /// </summary>
        private void BaseInit(VelriNexElements type, TabControl tp, bool normalMode, bool small, TN_Zentrale zentrale)
        {
            mZentrale = zentrale;
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
            this.type = type;
            if (type == VelriNexElements.Motorlinie1 || type == VelriNexElements.Motorlinie2)
            {
                if (type == VelriNexElements.Motorlinie1)
                {
                    Text = s_MotLin1;
                }
                else
                {
                    Text = s_MotLin2;
                }
                Eigenschaften tn = new Eigenschaften(type, small, zentrale)
                {
                    BackColor = System.Drawing.Color.White
                };
                tpl.Add(tn);
            }
            // Sensor line example: with normalMode true the node gets three children (system
            // properties, properties, firmware update) and one Status page; with false it gets
            // only the firmware update child and no pages.
            if (type == VelriNexElements.Sensorlinie)
            {
                Text = s_BasisEigen;
                if (normalMode)
                {
                    Nodes.Add(new TN_SystemEigenschaften(s_SysEigen, tp, small, mZentrale));
                    Nodes.Add(new TN_Eigenschaften(s_Eigen, type, tp, small, zentrale));
                }
                Nodes.Add(new TN_FirmwareUpdate(s_FWUpdate, tp));
                if (normalMode)
                {
                    // zentrale must already hold a configuration; if GetKonfig returns null, this
                    // line throws.
                    Status tn = new Status(small, zentrale.GetKonfig().isLSF())
                    {
                        BackColor = System.Drawing.Color.White
                    };
                    tpl.Add(tn);
                }
            }
            if (type == VelriNexElements.TipTronic)
            {
                Text = s_TipTronic;
                if (normalMode)
                {
                    Eigenschaften tn = new Eigenschaften(type, small, zentrale)
                    {
                        BackColor = System.Drawing.Color.White
                    };
                    tpl.Add(tn);
                    // Only the TipTronic branch fills the public eigenschaften field; other types
                    // leave it null.
                    eigenschaften = tn;
                }
            }
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }
    }
}
