/*
 * Wraps the i-8088W driver DLL in static methods, each forwarding to its P/Invoke import in
 * NativeMethods and returning the driver's Int16 status. FirmwareVersion instead returns the
 * version, and LibDate builds a string from a byte buffer. Values read back arrive through ref
 * parameters or through arrays the caller allocates, which the driver fills in place. No state is
 * held here: slot, channel and settings go to the driver on every call. Any order the module needs
 * between SetPWMDuty, SetPWMCountMode, SetBurstCount and PWM_Start is left to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace pac8088WNet
{
    /// <summary>
    /// Static wrapper over pac_i8088W.dll; each method forwards slot and channel unchanged and
    /// returns the driver's status, so range checks are left to the driver.
    /// </summary>
    public class pac8088W
    {
        public static short LibVersion()
        {
            return NativeMethods.pac_i8088W_GetLibVersion();
        }

        public static String LibDate()
        {
            // This zeroed 32-byte buffer receives the date text, and TrimEnd strips the NUL bytes
            // the driver leaves after it.
            byte[] buffer = new byte[32];

            NativeMethods.pac_i8088W_GetLibDate(buffer);
            return System.Text.Encoding.ASCII.GetString(buffer).TrimEnd('\0');
        }

        public static Int16 Init(int slot)
        {
            return NativeMethods.pac_i8088W_InitDriver(slot);
        }

        /// <summary>
        /// Returns the module's firmware version itself, not a status.
        /// </summary>
        public static Int16 FirmwareVersion(int slot)
        {
            return NativeMethods.pac_i8088W_GetFirmwareVersion(slot);
        }

        public static Int16 Sync_Start(int Slot)
        {
            return NativeMethods.pac_i8088W_Sync_Start(Slot);
        }

        public static Int16 Sync_Stop(int Slot)
        {
            return NativeMethods.pac_i8088W_Sync_Stop(Slot);
        }

        public static Int16 SetHardwareTrigChannel(int Slot, int Channel, int State)
        {
            return NativeMethods.pac_i8088W_SetHardwareTrigChannel(Slot, Channel, State);
        }

        /// <summary>
        /// A ref int is marshalled both ways, so the caller's State goes in and the driver's value
        /// comes back in the same variable.
        /// </summary>
        public static Int16 GetHardwareTrigChannel(int Slot, int Channel, ref int State)
        {
            return NativeMethods.pac_i8088W_GetHardwareTrigChannel(Slot, Channel, ref State);
        }

        /// <summary>
        /// Hz and Duty go to the driver as given, with no scaling. GetRealPWMDuty_Deci reads back
        /// in tenths, so 1000.0 Hz would come back as 10000.
        /// </summary>
        public static Int16 SetPWMDuty(int Slot, int Channel, UInt32 Hz, UInt16 Duty)
        {
            return NativeMethods.pac_i8088W_SetPWMDuty(Slot, Channel, Hz, Duty);
        }

        /// <summary>
        /// Hz and duty come back in tenths of their units.
        /// </summary>
        public static Int16 GetRealPWMDuty_Deci(int Slot, int Channel, ref UInt32 Hz, ref UInt16 Duty)
        {
            return NativeMethods.pac_i8088W_GetRealPWMDuty_Deci(Slot, Channel, ref Hz, ref Duty);
        }

        public static Int16 SetPWMCountMode(int Slot, int Channel, byte Mode)
        {
            return NativeMethods.pac_i8088W_SetPWMCountMode(Slot, Channel, Mode);
        }

        public static Int16 SetBurstCount(int Slot, int Channel, UInt16 Count)
        {
            return NativeMethods.pac_i8088W_SetBurstCount(Slot, Channel, Count);
        }

        /// <summary>
        /// DI is the 8 lines as a bitmask; DIs gets one entry, 0 or 1, a channel.
        /// </summary>
        public static Int16 GetDI(int Slot, ref UInt16 DI, ref short[] DIs)
        {
            // The array reference itself is passed, not by ref, so the ref on DIs never replaces
            // the caller's array; the driver writes into the existing one. Its length is not
            // passed, so it must already hold one entry for each of the 8 lines.
            return NativeMethods.pac_i8088W_GetDI(Slot, ref DI, DIs);
        }

        /// <summary>
        /// State is the active channels as a bitmask; States gets one entry, 0 or 1, a channel.
        /// </summary>
        public static Int16 GetPWMActiveState(int Slot, ref int State, int[] States)
        {
            // States follows the same pattern as GetDI: the caller allocates it with one int for
            // each channel, and it is filled in place.
            return NativeMethods.pac_i8088W_GetPWMActiveState(Slot, ref State, States);
        }

        public static Int16 PWM_Start(int Slot, int Channel)
        {
            return NativeMethods.pac_i8088W_PWM_Start(Slot, Channel);
        }

        public static Int16 PWM_Stop(int Slot, int Channel)
        {
            return NativeMethods.pac_i8088W_PWM_Stop(Slot, Channel);
        }

        /* Imports from dll */

        class NativeMethods
        {
            /// <summary>
            /// With no EntryPoint given, each import binds to the exported function of the same
            /// name.
            /// </summary>
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_GetLibVersion();
            [DllImport("pac_i8088W.dll")]
            public static extern void pac_i8088W_GetLibDate(Byte[] libDate);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_InitDriver(int Slot);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_GetFirmwareVersion(int Slot);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_Sync_Start(int Slot);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_Sync_Stop(int Slot);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_SetHardwareTrigChannel(int Slot, int Channel, int State);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_GetHardwareTrigChannel(int Slot, int Channel, ref int State);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_SetPWMDuty(int Slot, int Channel, UInt32 Hz, UInt16 Duty);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_GetRealPWMDuty_Deci(int Slot, int Channel, ref UInt32 Hz, ref UInt16 Duty);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_SetPWMCountMode(int Slot, int Channel, Byte Mode);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_SetBurstCount(int Slot, int Channel, UInt16 Count);
            /// <summary>
            /// [Out] tells the marshaller to copy the array contents back after the call, which is
            /// how the managed array sees the driver's writes.
            /// </summary>
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_GetDI(int Slot, ref UInt16 DI, [Out] short[] DIs);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_GetPWMActiveState(int Slot, ref int State, [Out] int[] States);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_PWM_Start(int Slot, int Channel);
            [DllImport("pac_i8088W.dll")]
            public static extern Int16 pac_i8088W_PWM_Stop(int Slot, int Channel);
        }
    }
}
