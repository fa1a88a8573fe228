using VelriNex.Konfig;
using Xunit;

namespace VelriNex.Tests
{
    public class KonfigurationTests
    {
        [Fact]
        public void SetOptionSetsAndClearsOnlyTheMask()
        {
            Konfiguration cfg = new Konfiguration();
            cfg.GetKonfig()[5] = 0x0100;
            cfg.SetOption(true, 5, 0x0006);
            Assert.Equal(0x0106, cfg.GetKonfig()[5]);
            cfg.SetOption(false, 5, 0x0102);
            Assert.Equal(0x0004, cfg.GetKonfig()[5]);
        }
    }
}
