using System;
using System.Runtime.InteropServices;

namespace pac8017HWNet
{
    /// <summary>
    /// Static wrapper over pac_i8017HW.dll; each method forwards slot and channel unchanged and
    /// returns the driver's status, so range checks are left to the driver.
    /// </summary>
    public class pac8017HW
    {
        public static short LibVersion()
        {
            return NativeMethods.pac_i8017HW_GetLibVersion();
        }

        public static String LibDate()
        {
            byte[] buffer = new byte[32];

            NativeMethods.pac_i8017HW_GetLibDate(buffer);
            return System.Text.Encoding.ASCII.GetString(buffer).TrimEnd('\0');
        }

        public static Int16 Init(int slot)
        {
            return NativeMethods.pac_i8017HW_InitDriver(slot);
        }

        /// <summary>
        /// Gain is the input range's index: 0 +/- 10 V, 1 +/- 5 V, 2 +/- 2.5 V, 3 +/- 1.25 V,
        /// 4 +/- 20 mA. The value comes back in volts, or mA in the current range.
        /// </summary>
        public static Int16 ReadAI(int Slot, int Channel, int Gain, ref Single Value)
        {
            return NativeMethods.pac_i8017HW_ReadAI(Slot, Channel, Gain, ref Value);
        }

        /* Imports from dll */

        class NativeMethods
        {
            [DllImport("pac_i8017HW.dll")]
            public static extern Int16 pac_i8017HW_GetLibVersion();
            [DllImport("pac_i8017HW.dll")]
            public static extern void pac_i8017HW_GetLibDate(Byte[] libDate);
            [DllImport("pac_i8017HW.dll")]
            public static extern Int16 pac_i8017HW_InitDriver(int Slot);
            [DllImport("pac_i8017HW.dll")]
            public static extern Int16 pac_i8017HW_ReadAI(int Slot, int Channel, int Gain, ref Single Value);
        }
    }
}
