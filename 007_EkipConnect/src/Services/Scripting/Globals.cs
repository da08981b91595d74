/*
 * Globals holds eight 16-bit script variables, W0 to W7, that mirror the first eight entries of a
 * register array. ReadRegisters copies them in and WriteRegisters copies them back. Params holds a
 * single display string.
 */
namespace EkipConnect.Services.Scripting
{
    public class Globals
    {
        public short W0;
        public short W1;
        public short W2;
        public short W3;
        public short W4;
        public short W5;
        public short W6;
        public short W7;

        public Globals() { }

        public void ReadRegisters(short[] regs)
        {
            // A null array leaves every field unchanged.
            if (regs is null) return;

            // A short array zero-fills the rest: a length-3 array sets W0 to W2 and resets W3 to
            // W7 to 0.
            W0 = (regs.Length > 0) ? regs[0] : (short)0;
            W1 = (regs.Length > 1) ? regs[1] : (short)0;
            W2 = (regs.Length > 2) ? regs[2] : (short)0;
            W3 = (regs.Length > 3) ? regs[3] : (short)0;
            W4 = (regs.Length > 4) ? regs[4] : (short)0;
            W5 = (regs.Length > 5) ? regs[5] : (short)0;
            W6 = (regs.Length > 6) ? regs[6] : (short)0;
            W7 = (regs.Length > 7) ? regs[7] : (short)0;
        }

        /// <summary>
        /// Writes only indexes that exist, so elements past index 7 are left untouched.
        /// </summary>
        public void WriteRegisters(short[] regs)
        {
            if (regs is null) return;

            if (regs.Length > 0) regs[0] = W0;
            if (regs.Length > 1) regs[1] = W1;
            if (regs.Length > 2) regs[2] = W2;
            if (regs.Length > 3) regs[3] = W3;
            if (regs.Length > 4) regs[4] = W4;
            if (regs.Length > 5) regs[5] = W5;
            if (regs.Length > 6) regs[6] = W6;
            if (regs.Length > 7) regs[7] = W7;
        }

    }

    public class Params
    {
        public string display;

        public Params() { }
    }
}
