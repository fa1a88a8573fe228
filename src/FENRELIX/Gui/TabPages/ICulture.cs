using System.Globalization;
using System.Resources;

namespace FENRELIX.Gui.TabPages
{
	/// <summary>
	/// Helper interface for the automatic culture adjusting operation on the complete
	/// application.
	/// </summary>
	internal interface ICulture
	{
		/// <summary>
		/// Implementers reload their texts from the given resource manager for the given culture at
		/// run time.
		/// </summary>
		void adjustCulture(ResourceManager rm, CultureInfo culture);
	}
}
