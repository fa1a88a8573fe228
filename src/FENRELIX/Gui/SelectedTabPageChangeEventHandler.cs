/*
 * Declares the handler signature taking a sender and tab page change arguments.
 */
using FENRELIX.Gui.TabPages;

namespace FENRELIX.Gui
{
	public delegate void SelectedTabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);
}
