/*
 * Adds custom painting to a TreeView. Unless the OS version is 5.0, it draws every node itself: a
 * full-width colored row chosen by node level, selection and hover, a white separator line, the
 * node text, and an arrow or marker image from a designer image list. On version 5.0 the flag
 * normal is set once in the constructor, and every override then passes through to default
 * behavior. Mouse overrides select the node under the cursor, toggle expansion on double click and
 * track the hovered row so that only the affected rows are repainted. Localized menu strings come
 * from MainGui's resource manager and are passed on to top-level TN_Zentrale nodes.
 */
#region using...
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using FENRELIX.Gui;
using System.ComponentModel;
using System.Resources;
using System.Globalization;
using VelriNex.Properties;
using VelriNex.Helper;
#endregion

namespace VelriNex.Gui
{
    /// <summary>
    /// Benutzerdefinierter TreeView
    /// </summary>
    public class ocTreeView : TreeView
    {

        #region declarations

        /// <summary>
        /// StartLabelEdit uses this call to send the edit-label message. HandleRef keeps the
        /// control and the node reachable for the duration of the native call.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(HandleRef hWnd, uint Msg, IntPtr wParam, HandleRef lParam);

        /// <summary>
        /// Compared with a node's ImageIndex in OnAfterCollapse to detect nodes that have no image
        /// of their own.
        /// </summary>
        public const int NOIMAGE = -1;
        /// <summary>
        /// Base of the tree-view message range: TVM_EDITLABELA is 0x1100 + 14 = 0x110E, and the
        /// wide-character variant is 0x1100 + 65 = 0x1141.
        /// </summary>
        public const uint TV_FIRST = 0x1100;
        public const uint TVM_EDITLABELA = (TV_FIRST + 14);
        public const uint TVM_EDITLABELW = (TV_FIRST + 65);

        /// <summary>
        /// These colors are static and public, so a change applies to every instance at its next
        /// repaint. BGAum is the control background and the level-3 text color, BGAum2 fills
        /// level-1 rows, BGAum3 fills level-2 and level-3 rows, and BGAum4 fills every other level.
        /// </summary>
        static public Color BGAum = Color.FromArgb(126, 131, 139);
        static public Color BGAum2 = AuColors.primary;
        static public Color BGAum3 = AuColors.primary;
        static public Color BGAum4 = Color.FromArgb(198, 198, 198);
        /// <summary>
        /// Hover and selection both use black. When a selected node is also hovered, it looks the
        /// same.
        /// </summary>
        static public Color HoverAum = Color.FromArgb(0, 0, 0);
        static public Color SelectedAum = Color.FromArgb(0, 0, 0);

        private Graphics gfx = null;

        /// <summary>
        /// The DrawMode property always returns this value, whatever the base control actually
        /// uses.
        /// </summary>
        private TreeViewDrawMode mydrawmode = TreeViewDrawMode.OwnerDrawAll;
        const int im1OffsetY = 5, im1SizeX = 6, im1SizeY = 11;
        const int im2OffsetY = 5, im2SizeX = 11, im2SizeY = 6;

        /// <summary>
        /// Swaps which arrow image means expanded and collapsed, and which image marks a selected
        /// leaf (index 7 when true, 1 when false).
        /// </summary>
        private bool isAumStyle = true;
        private System.Windows.Forms.ImageList imageList1;
        const double imagescaler = 1.7;
        /// <summary>
        /// True only when Environment.OSVersion is 5.0. It then disables owner drawing and every
        /// mouse and message override.
        /// </summary>
        bool normal = false;
        /// <summary>
        /// Row under the mouse pointer. OnMouseMove sets it, and OnDrawNode paints that row in
        /// HoverAum.
        /// </summary>
        TreeNode mouseoverNode = null;

        #endregion

        #region constr

        public ocTreeView()
        {

            Version osVersion = Environment.OSVersion.Version;
            if (osVersion.Major == 5 && osVersion.Minor == 0)
            {
                this.normal = true;
            }
            if (normal == false)
            {
                // The image list is created only in this branch, so imageList1 stays null in the
                // default-drawing mode; OnDrawNode reads it only when normal is false.
                InitializeComponent();
                this.LineColor = SystemColors.GrayText;
                // This writes base.BackColor directly because the BackColor property declared
                // below keeps the current color on every set.
                base.BackColor = BGAum;

                base.DrawMode = TreeViewDrawMode.OwnerDrawAll;
                // Rows get 1.5 times the default height, truncated to an int. For example, 16
                // becomes 24.
                this.ItemHeight =(int)( this.ItemHeight * 1.5);
                
            }
            else
            {
                 // Both assignments go through the new BackColor property, whose setter writes the
                 // base color back to itself.
                 this.BackColor = this.BackColor = SystemColors.Window;
                this.Dock = DockStyle.Fill;
                // This goes through the new DrawMode property, whose setter has an empty body.
                this.DrawMode = TreeViewDrawMode.Normal;
                this.HideSelection = false;
                this.LabelEdit = true;
                this.ItemHeight = 16;
            }
            this.AfterLabelEdit += new NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            // Label editing ends up off in both branches; StartLabelEdit turns it on for a single
            // edit.
            this.LabelEdit = false;
            
            // The tree is normally still empty at this point, so this call mainly loads the four
            // localized strings.
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }
        #endregion

        #region getter and setter
        /// <summary>
        /// Hides the base property. The setter assigns base.BackColor to itself, so colors must be
        /// set through base.BackColor.
        /// </summary>
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = base.BackColor; }
        }

        public new TreeViewDrawMode DrawMode
        {
            get
            {
                return mydrawmode;
            }
            set
            {
            }
        }
        #endregion

        #region  local vars for GUI-Localizing
        /// <summary>
        /// English defaults that remain in use when the resources have no "TreeView.SCopy" entry.
        /// </summary>
        private string SCopy = "copy";
        private string SEdit = "edit";
        private string SPast = "past";
        private string SRestore = "Restore original name";
        #endregion

        #region Methods

        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            // Only the presence of TreeView.SCopy is checked. If it exists but one of the other
            // three keys does not, that field becomes null.
            if (rm.GetString("TreeView.SCopy",culture) != null)
            {
                this.SEdit = rm.GetString("TreeView.SEdit",culture);
                this.SPast = rm.GetString("TreeView.SPast",culture);
                this.SCopy = rm.GetString("TreeView.SCopy",culture);
                this.SRestore = rm.GetString("TreeView.SRestore",culture);
            }
            
            if (this.Nodes != null)
            {
                // Only top-level nodes are visited, and only those whose runtime type is exactly
                // TN_Zentrale, because GetType equality excludes subclasses.
                foreach (TreeNode tn in this.Nodes)
                {
                    if (tn.GetType() == typeof(TN_Zentrale))
                    {
                        TN_Zentrale zentrale = (TN_Zentrale)tn;
                        zentrale.adjustCulture(rm, culture);
                    }
                }
            }
        }
        public void StartLabelEdit(TreeNode node)
        {
            LabelEdit = true;
            // Reading Handle creates the window if needed. The message returns the edit box
            // handle, and a zero result means no edit started, which throws.
            if (SendMessage(new HandleRef(this, this.Handle), TVM_EDITLABELA, IntPtr.Zero, new HandleRef(node, node.Handle)) == IntPtr.Zero)
            {
                throw new Exception("Failed to send EDITLABEL message to TreeView control.");
            }
        }

        /// <summary>
        /// In owner-drawn mode, left double click, right double click and all middle-button down,
        /// up and double-click messages skip the native default handling. Expansion on double click
        /// is handled instead by OnMouseDoubleClick.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (normal == false)
            {

                switch ((NativeMethods.MouseMessages)m.Msg)
                {
                    case NativeMethods.MouseMessages.WM_LBUTTONDBLCLK:
                        break;
                    case NativeMethods.MouseMessages.WM_MBUTTONDBLCLK:
                        break;
                    case NativeMethods.MouseMessages.WM_MBUTTONDOWN:
                        break;
                    case NativeMethods.MouseMessages.WM_MBUTTONUP:
                        break;
                    case NativeMethods.MouseMessages.WM_RBUTTONDBLCLK:
                        break;
                    default:
                        base.DefWndProc(ref m);
                        break;
                }
            }
            else
            {
                   base.DefWndProc(ref m);
            }
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);

            // A node without its own image is repainted over its bounds after collapsing, but only
            // when there are no checkboxes and an image list is set.
            if (!this.CheckBoxes && (this.ImageList != null) && e.Node.ImageIndex == NOIMAGE)
            {
                this.Invalidate(e.Node.Bounds);
            }
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            this.Invalidate(); //da am Treeview gleich neu gezeichnet wird nach click
        }

        /// <summary>
        /// gemäß siehe stackoverflow
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            // Text color: white, except on level-3 rows, which use BGAum.
            Color X = Color.White;
            if (this.normal == false)
            {

                gfx = e.Graphics;

                Color bgcol = BGAum4;

                // Turning off default drawing makes everything below, background, text, line and
                // image, the node's entire appearance.
                e.DrawDefault = false;

                if (e.Node.Level == 1)
                {
                    bgcol = BGAum2;
                }
                if (e.Node.Level == 2)
                {
                    // A level-2 or level-3 node whose bounds start left of x = 30 is left
                    // unpainted.
                    if (e.Node.Bounds.X < 30) { return; }
                    // A level-2 row is highlighted when it is the selected node or the selected
                    // node's parent. This is why OnAfterSelect repaints the whole control.
                    if ((this.SelectedNode != null) && (e.Node == this.SelectedNode.Parent))
                    {
                        bgcol = SelectedAum;
                    } else if ( (this.SelectedNode != null) && (e.Node == this.SelectedNode))
                    {
                        bgcol = SelectedAum;
                    } else
                    {
                        bgcol = BGAum3;
                    }
                }

                if (e.Node.Level == 3)
                {
                    if (e.Node.Bounds.X < 30) { return; }
                    bgcol = BGAum3;
                    X = BGAum;
                    
                }
                // Hover is checked last, so it overrides every level and selection color.
                if (e.Node == this.mouseoverNode)
                {
                    bgcol = HoverAum;
                }
                SolidBrush b = new SolidBrush(bgcol);
                // The fill spans the full control width from the client's left edge, not just the
                // node's text bounds, so each row reads as a band.
                e.Graphics.FillRectangle(b, new Rectangle(this.ClientRectangle.X, e.Node.Bounds.Y, this.Bounds.Width, e.Node.Bounds.Height));
                b.Dispose();

                // The text starts 5 pixels left of the node bounds and 7 pixels below their top,
                // drawn over the row color.
                Point nodepoint = new Point(e.Node.Bounds.X - 5, e.Node.Bounds.Y + 7);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, this.Font, nodepoint, X,bgcol);

                Pen myline = new Pen(Color.White, 1.0f);
                // A one-pixel white line along the top of each row separates adjacent bands.
                e.Graphics.DrawLine(myline, this.ClientRectangle.X, e.Node.Bounds.Y, this.ClientRectangle.X + this.Bounds.Width, e.Node.Bounds.Y);
                myline.Dispose();

                Image i;
                int szeY = 10,szeX=10,offsetY=8;
                // Leaves get a marker image 8 wide and 10 high at offset 8. Parents get an arrow:
                // images 4 and 5 swap according to isAumStyle, with size 6x11 or 11x6.
                if (e.Node.Nodes.Count == 0)
                {
                    if (e.Node.IsSelected)
                    {

                        if (isAumStyle == true)
                        {
                            i = imageList1.Images[7];
                        }
                        else
                        {
                            i = imageList1.Images[1];
                        }
                        szeX = 8;
                    }
                    else
                    {
                        i = imageList1.Images[0];
                        szeX = 8;
                    }
                }
                else
                {
                    if (isAumStyle == true)
                    {
                        if (e.Node.IsExpanded == true)
                        {
                            i = imageList1.Images[4];
                            szeX = 6;
                            szeY = 11;
                            offsetY = 5;
                        }
                        else
                        {
                            i = imageList1.Images[5];
                            szeX = 11;
                            szeY = 6;
                            offsetY = 5;
                        }
                    }
                    else
                    {
                        if (e.Node.IsExpanded == true)
                        {
                            i = imageList1.Images[5];
                            szeX = 11;
                            szeY = 6;
                            offsetY = 5;
                        }
                        else
                        {
                            i = imageList1.Images[4];
                            szeX = 6;
                            szeY = 11;
                            offsetY = 5;
                        }
                    }
                }
                // The image sits 20 pixels left of the node bounds, in the indent area. The image
                // list hands out a copy each time.
                e.Graphics.DrawImage(i, e.Node.Bounds.X - 20, e.Bounds.Y + offsetY, szeX, szeY);
                i.Dispose();

                // Returning here skips base drawing entirely for owner-drawn nodes.
                return;
            }
            else
            {
                base.OnDrawNode(e);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (normal == false)
            {
                TreeNode nodeAtClickedPosition = this.GetNodeAt(e.Location);

                // Every click, right clicks included, selects the node under the pointer. A click
                // on empty space sets SelectedNode to null.
                this.SelectedNode = nodeAtClickedPosition;

                if (e.Button == MouseButtons.Right)
                {
                    ContextMenuStrip kms = new ContextMenuStrip();
                    kms.Renderer = new VelriNex.Helper.EasyRender();
                    Point p = new Point(e.X, e.Y);
                    if (nodeAtClickedPosition == null)
                    {
                        return;
                    }
                    Point r = this.PointToScreen(p);
                    Point r2 = this.PointToClient(r);
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (normal == false)
            {
                TreeNode nodeAtClickedPosition = this.GetNodeAt(e.Location);
                // Selection follows the pointer before the null check, so a double click on empty
                // space clears the selection and then returns.
                this.SelectedNode = nodeAtClickedPosition;
                if (nodeAtClickedPosition == null)
                {
                    return;
                }
                // Each double click on a node flips its state: a collapsed node expands and an
                // expanded one collapses.
                if (!nodeAtClickedPosition.IsExpanded)
                {
                    nodeAtClickedPosition.Expand();
                }
                else
                {
                    nodeAtClickedPosition.Collapse();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (normal == false)
            {
                // Work is done only when the pointer moves onto a different node or off all nodes.
                // The old row is invalidated first so its hover color is cleared, and then the new
                // row gets the hover color.
                if (this.GetNodeAt(e.X, e.Y) != mouseoverNode)
                {
                    if (mouseoverNode != null)
                    {
                        // The rectangle matches the full-width band OnDrawNode fills, so the whole
                        // row is repainted.
                        this.Invalidate(new Rectangle(this.ClientRectangle.X, mouseoverNode.Bounds.Y, this.Bounds.Width, mouseoverNode.Bounds.Height));//aktuelle Zeile update
                    }
                    mouseoverNode = this.GetNodeAt(e.X, e.Y);
                    if (mouseoverNode != null)
                    {
                        this.Invalidate(new Rectangle(this.ClientRectangle.X, mouseoverNode.Bounds.Y, this.Bounds.Width, mouseoverNode.Bounds.Height));//aktuelle Zeile update
                    }
                }
            }
        }
        #endregion

        #region Designer-Zeugs
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ocTreeView));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "nav_aum.gif");
            this.imageList1.Images.SetKeyName(1, "nav5_a.gif");
            this.imageList1.Images.SetKeyName(2, "3.gif");
            this.imageList1.Images.SetKeyName(3, "4.gif");
            this.imageList1.Images.SetKeyName(4, "arr_subnav1.gif");
            this.imageList1.Images.SetKeyName(5, "arr_subnav2.gif");
            this.imageList1.Images.SetKeyName(6, "7.gif");
            this.imageList1.Images.SetKeyName(7, "nav_aum.gif");
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region methods
        private void contextmenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// The handler is empty, so a finished label edit is neither cancelled nor processed, and
        /// the typed text stays on the node.
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
        }
    }
}
