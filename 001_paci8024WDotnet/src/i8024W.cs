/*
 * Wraps the i-8024W driver DLL in static methods: each call goes straight to its P/Invoke import
 * in NativeMethods and hands back the driver's Int16 status, except LibDate, which turns a byte
 * buffer into a string. The float calls pass volts or milliamps, and the _Hex calls pass a raw
 * 16-bit code, all without scaling or checks.
 */
using System;
using System.Runtime.InteropServices;

namespace pac8024WNet
{
    /// <summary>
    /// Static wrapper over pac_i8024W.dll; each method forwards slot and channel unchanged and
    /// returns the driver's status, so range checks are left to the driver.
    /// </summary>
    public class pac8024W
    {
        public static short LibVersion()
        {
            return NativeMethods.pac_i8024W_GetLibVersion();
        }

        public static String LibDate()
        {
            // The driver writes its date text into this zeroed 32-byte array, and bytes it leaves
            // unwritten stay 0. TrimEnd drops that trailing padding, e.g. 11 characters of text
            // leave 21 NULs to remove.
            byte[] buffer = new byte[32];

            NativeMethods.pac_i8024W_GetLibDate(buffer);
            return System.Text.Encoding.ASCII.GetString(buffer).TrimEnd('\0');
        }

        public static Int16 Init(int slot)
        {
            return NativeMethods.pac_i8024W_InitDriver(slot);
        }

        public static Int16 VoltageOut(int Slot, int Channel, Single Volts)
        {
            return NativeMethods.pac_i8024W_VoltageOut(Slot, Channel, Volts);
        }

        public static Int16 CurrentOut(int Slot, int Channel, Single MilliAmps)
        {
            return NativeMethods.pac_i8024W_CurrentOut(Slot, Channel, MilliAmps);
        }

        /// <summary>
        /// Data goes to the driver as the raw code, with no conversion to volts.
        /// </summary>
        public static Int16 VoltageOut_Hex(int Slot, int Channel, Int16 Data)
        {
            return NativeMethods.pac_i8024W_VoltageOut_Hex(Slot, Channel, Data);
        }

        public static Int16 CurrentOut_Hex(int Slot, int Channel, Int16 Data)
        {
            return NativeMethods.pac_i8024W_CurrentOut_Hex(Slot, Channel, Data);
        }

        /* Imports from dll */

        class NativeMethods
        {
            /// <summary>
            /// The byte[] of GetLibDate is passed as a pointer to its first element, so the native
            /// side fills the managed buffer in place.
            /// </summary>
            [DllImport("pac_i8024W.dll")]
            public static extern Int16 pac_i8024W_GetLibVersion();
            [DllImport("pac_i8024W.dll")]
            public static extern void pac_i8024W_GetLibDate(Byte[] libDate);
            [DllImport("pac_i8024W.dll")]
            public static extern Int16 pac_i8024W_InitDriver(int Slot);
            [DllImport("pac_i8024W.dll")]
            public static extern Int16 pac_i8024W_VoltageOut(int Slot, int Channel, Single Volts);
            [DllImport("pac_i8024W.dll")]
            public static extern Int16 pac_i8024W_CurrentOut(int Slot, int Channel, Single MilliAmps);
            [DllImport("pac_i8024W.dll")]
            public static extern Int16 pac_i8024W_VoltageOut_Hex(int Slot, int Channel, Int16 Data);
            [DllImport("pac_i8024W.dll")]
            public static extern Int16 pac_i8024W_CurrentOut_Hex(int Slot, int Channel, Int16 Data);
        }
    }
}
