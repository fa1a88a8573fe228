/*
 * Tests the clock on the system page. With a unit connected, the picker is filled from
 * Zentrale.Uhr and the button writes its value back. The picker takes clicks and keys only after
 * CheckPw gets the right password, and offline both controls stay disabled.
 */
using System;
using System.Windows.Forms;
using ControlUnit;
using VelriNex.Gui;
using VelriNex.Helper;
using Xunit;

namespace VelriNex.Tests
{
    public class SystemEigenschaftenTests
    {
        /// <summary>
        /// Zentrale.Uhr counts seconds from this base.
        /// </summary>
        private static readonly DateTime ZEITBASIS = new DateTime(2000, 1, 1);

        [Fact]
        public void ClockIsReadIntoThePageAndWrittenBack()
        {
            MainGui gui = Oberflaeche.Starten(true);
            Control system = gui.getKompaktZentrale().GetSensorModulSystemEigenschaften();
            DateTimePicker zeit = Oberflaeche.Finden<DateTimePicker>(system, "dtp_Zeit");
            Assert.True(zeit.Enabled);
            // The page read the clock up to 5 s before this line compares it with the unit's
            // running clock.
            Assert.InRange((zeit.Value - ZEITBASIS.AddSeconds(Zentrale.Uhr)).TotalSeconds, -5, 0);

            zeit.Value = new DateTime(2031, 5, 6, 7, 8, 9);
            Oberflaeche.Finden<Button>(system, "b_Zeit").PerformClick();
            // The unit's clock must now lie within 5 s after the value that was written.
            Assert.InRange(ZEITBASIS.AddSeconds(Zentrale.Uhr), zeit.Value, zeit.Value.AddSeconds(5));
        }

        [Fact]
        public void DateFieldTakesClicksAndKeysOnlyAfterTheRightPassword()
        {
            MainGui gui = Oberflaeche.Starten(true);
            MyDateTimePicker zeit = Oberflaeche.Finden<MyDateTimePicker>(gui.getKompaktZentrale().GetSensorModulSystemEigenschaften(), "dtp_Zeit");
            // 0x201 and 0x100 are the Win32 left-button-down and key-down messages, fed straight
            // to the control's window target.
            Message klick = Message.Create(zeit.Handle, 0x201, IntPtr.Zero, IntPtr.Zero);
            DateTime vorher = zeit.Value;

            // Rechts wählt den Tag, Auf zählt ihn hoch; beide Tasten fragen nach dem Passwort.
            foreach (Keys k in new[] { Keys.Right, Keys.Up })
            {
                Message taste = Message.Create(zeit.Handle, 0x100, (IntPtr)k, IntPtr.Zero);
                Oberflaeche.Antworten<CheckPw>(d => { Oberflaeche.Finden<TextBox>(d, "tb_Pw").Text = "9999"; d.AcceptButton.PerformClick(); });
                zeit.WindowTarget.OnMessage(ref taste);
            }
            // With the wrong password 9999, neither key changed the date.
            Assert.Equal(vorher, zeit.Value);

            Oberflaeche.Antworten<CheckPw>(d => { Oberflaeche.Finden<TextBox>(d, "tb_Pw").Text = "9999"; d.AcceptButton.PerformClick(); });
            zeit.WindowTarget.OnMessage(ref klick);
            Assert.False(zeit.IsAllowed);

            // With 1234 the same click unlocks the field.
            Oberflaeche.Antworten<CheckPw>(d => { Oberflaeche.Finden<TextBox>(d, "tb_Pw").Text = "1234"; d.AcceptButton.PerformClick(); });
            zeit.WindowTarget.OnMessage(ref klick);
            Assert.True(zeit.IsAllowed);
        }

        [Fact]
        public void OfflineClockStaysEmptyAndLocked()
        {
            MainGui gui = Oberflaeche.Starten(false);
            Control system = gui.getKompaktZentrale().GetSensorModulSystemEigenschaften();
            // Without a unit there is no clock to show, so the field and its button stay disabled.
            Assert.False(Oberflaeche.Finden<DateTimePicker>(system, "dtp_Zeit").Enabled);
            Assert.False(Oberflaeche.Finden<Button>(system, "b_Zeit").Enabled);
        }
    }
}
