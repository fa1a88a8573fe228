namespace VelriNex.ProductRegistration
{
    /// <summary>
    /// Produktregistrierung. Hier kann keine Lizenz registriert werden, daher gilt für jeden
    /// Aufrufer die Stufe View (nicht lizenziert).
    /// </summary>
    static class Registration
    {
        public static License CheckLic()
        {
            return new License();
        }
    }

    class License
    {
        public LicenseLevel getLicLevel()
        {
            return LicenseLevel.View;
        }
    }
}
