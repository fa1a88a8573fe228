// Stands in for the open HID handle of the control unit: a written report is handed to
// Zentrale, and the next read returns its answer. A command without an answer makes the read
// time out, as on the device. A closed handle no longer reaches the unit.
using System;
using System.Threading;
using HidSharp;

namespace ControlUnit
{
    public class UnitStream : HidStream
    {
        private byte[] antwort;
        private bool geschlossen;

        public UnitStream(Unit unit) : base(unit)
        {
        }

        public override int ReadTimeout { get; set; }

        public override int WriteTimeout { get; set; }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (geschlossen)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
            byte[] bericht = new byte[Unit.BERICHTLAENGE];
            Array.Copy(buffer, offset, bericht, 0, Math.Min(count, bericht.Length));
            antwort = Zentrale.Befehl(bericht);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (antwort == null)
            {
                Thread.Sleep(ReadTimeout);
                throw new TimeoutException();
            }
            int n = Math.Min(count, antwort.Length);
            Array.Copy(antwort, 0, buffer, offset, n);
            antwort = null;
            return n;
        }

        protected override void Dispose(bool disposing)
        {
            geschlossen = true;
            base.Dispose(disposing);
        }

        public override void GetFeature(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override void SetFeature(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }
    }
}
