/*
 * Checks Konfiguration's word array directly: GetKonfig hands out the live array, so writes into
 * it are what the methods under test see. The tests cover option masks, the checksums of erased
 * blocks, and password checking and copying.
 */
using System.Linq;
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
            // 0x0100 | 0x0006 gives 0x0106; clearing 0x0102 then removes 0x0100 and 0x0002 and
            // leaves 0x0004.
            cfg.SetOption(true, 5, 0x0006);
            Assert.Equal(0x0106, cfg.GetKonfig()[5]);
            cfg.SetOption(false, 5, 0x0102);
            Assert.Equal(0x0004, cfg.GetKonfig()[5]);
        }

        [Fact]
        public void ErasedServiceAndPasswordWordsCarryTheirChecksums()
        {
            Konfiguration cfg = new Konfiguration();
            // 131070 and 393210 equal two and six words of 0xFFFF added up.
            Assert.Equal(131070, cfg.getServiceCheckSum());
            Assert.Equal(393210, cfg.getPWCheckSum());
            Assert.False(cfg.isPWCheckNeeded());
            Assert.Equal(0x0300, cfg.GetKonfig()[33]);

            for (int i = 16; i < 28; i++)
            {
                cfg.GetKonfig()[i] = 7;
            }
            cfg.RemoveWartung();
            // Words 16 and 17 become 1 and 0xFFFE, which still add up to 0xFFFF, while 18 and 19
            // keep their 7.
            Assert.Equal(new ushort[] { 1, 0xFFFE, 7, 7, 0xFFFF, 0xFFFF }, cfg.GetKonfig().Skip(16).Take(6));
            cfg.RemovePW();
            Assert.Equal(393210, cfg.getPWCheckSum());
            Assert.All(cfg.GetKonfig().Skip(22).Take(6), w => Assert.Equal(0xFFFF, w));
        }

        [Fact]
        public void PasswordIsCheckedAgainstItsWordsAndTakenOverWithTheService()
        {
            Konfiguration unit = new Konfiguration();
            ushort[] w = unit.GetKonfig();
            w[16] = 0; w[17] = 9; w[20] = 4; w[21] = 5;
            w[22] = '1'; w[23] = '2'; w[24] = '3'; w[25] = '4';
            Assert.True(unit.isPWCheckNeeded());
            // The password is held one character per word in 22 to 25; a shorter or longer entry
            // fails.
            Assert.True(unit.CheckPW("1234"));
            Assert.False(unit.CheckPW("123"));
            Assert.False(unit.CheckPW("12345"));

            Konfiguration neu = new Konfiguration();
            neu.GetKonfig()[15] = 77;
            neu.InsertPasswordWartFrom(unit);
            Assert.Equal(w.Skip(16).Take(12), neu.GetKonfig().Skip(16).Take(12));
            Assert.Equal(77, neu.GetKonfig()[15]);
            Assert.Equal(0x0300, neu.GetKonfig()[33]);
            Assert.True(neu.CheckPW("1234"));
            // A fresh configuration needs no password, so an empty entry passes.
            Assert.True(new Konfiguration().CheckPW(""));
        }
    }
}
