namespace FENRELIX.Gui.TabPages
{
	public enum HSE_BATTERY_LEVEL
	{
		/// <summary>
		/// Members count up from zero in order from full to empty, so a higher numeric value always
		/// means less charge.
		/// </summary>
		FULL = 0,
		MOSTLY_FULL,
		MOSTLY_EMPTY,
		EMPTY
	}

	public enum HSE_COLOR
	{
		/// <summary>
		/// INVALID is zero, so a default or uninitialised colour reads as invalid rather than as a
		/// real colour.
		/// </summary>
		INVALID = 0,
		ORANGE = 1,
		RED,
		GREY,
		BLUE,
		YELLOW
	}

	public enum HSE_DRIVE_MODE
	{
		ONE = 0,
		TWO,
		BOTH,
		NONE
	}

	public enum HSE_SIGNAL_LEVEL
	{
		/// <summary>
		/// Values rise from zero as the signal gets weaker, with NONE last for no signal at all.
		/// </summary>
		PERFECT = 0,
		GOOD,
		MIDDLE,
		BAD,
		WORST,
		NONE
	}

	/// <summary>
	/// Helper interface for the common Stop and Start function.
	/// </summary>
	internal interface ICMThread
	{
		void Stopit();

		void Continue();
	}
}
