/*
 * Declares the handler signature taking a sender and character validation failure arguments.
 */
namespace FENRELIX.Helper
{
	public delegate void CharValidationFailedEventHandler(object sender, CharValidationFailedEventArgs e);
}
