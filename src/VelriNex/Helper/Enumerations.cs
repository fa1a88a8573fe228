namespace VelriNex.Helper
{
    /// <summary>
    /// Render Modes
    /// </summary>
    public enum RenderingMode
    {
        System,
        Professional,
        Custom
    }

    /// <summary>
    /// Color Blend Modes
    /// </summary>
    public enum BlendRender
    { 
        Normal,
        Hover,
        Click,
        Check,
        /// <summary>
        /// All shares its value with Check, so a switch on the value cannot tell them apart and
        /// ToString returns only one of the two names.
        /// </summary>
        All=Check
    }

    /// <summary>
    /// Grip Style
    /// </summary>
    public enum GripType
    { 
        Dotted,
        Lines,
        None
    }

    public enum ArrowDisplay
    { 
        Always,
        Hover,
        Never
    }

    // service flag to indicate button type
    public enum ButtonType
    {
        /// <summary>
        /// NormalButton is fixed at 0, so it is the default of an unset field; the others count up
        /// from it.
        /// </summary>
        NormalButton = 0,
        SplitButton,
        MenuItem,
        DropDownButton
    }

    public enum InheritenceType
    {
        FromContentPanel = 0,
        None
    }
}
