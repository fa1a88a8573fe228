using System;

namespace VelriNex.Gui
{
    static class LangConverter
    {
        /// <summary>
        /// Text des Schlüssels "Konfig.&lt;Enum&gt;.&lt;Wert&gt;", sonst der Name des Werts.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            string text = MainGui.GetLangManager().GetString("Konfig." + value.GetType().Name + "." + value, MainGui.GetCurCulture());
            return text ?? value.ToString();
        }
    }
}
