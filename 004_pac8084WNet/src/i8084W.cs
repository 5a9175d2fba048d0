/*
 * Exposes a slot-addressed counter and frequency module to managed code through a static facade.
 * Each public method forwards its slot, channel and setting arguments to a matching native
 * declaration in the nested NativeMethods class. Results come back unchanged, either as the native
 * Int16 return value or as values the native side writes through ref parameters. The class keeps
 * no state of its own, and LibDate is the only method that does managed work: it decodes a
 * fixed-size text buffer.
 */
using System;
using System.Runtime.InteropServices; 
using System.Text;

namespace pac8084WNet
{
    	public class pac8084W
	{
        public static short LibVersion()
        {
            return NativeMethods.pac_i8084W_GetLibVersion();
        }

        public static short FirmwareVersion(int slot, ref short firmware)
        {
            return NativeMethods.pac_i8084W_GetFirmwareVersion(slot,ref firmware);
        }

        /// <summary>
        /// Allocates a 32-byte buffer, lets the native call write the date text into it, then
        /// decodes it with AscArr2Str. The native function gets no length argument, so 32 is the
        /// only size bound here.
        /// </summary>
        public static String LibDate()
        {
            byte[] buffer = new byte[32];

            NativeMethods.pac_i8084W_GetLibDate(buffer);
            return AscArr2Str(buffer);
            }

        public static Int16 Init(int slot)
        {
            return NativeMethods.pac_i8084W_InitDriver(slot);
        }

        public static Int16 SetLED(int slot, UInt32 led)
        {
            return 0;
        }

        /// <summary>
        /// Example: 32 ASCII bytes convert to 64 UTF-16 bytes and decode to 32 chars; a
        /// 10-character date followed by 22 zero bytes becomes a 10-character string. Only trailing
        /// zeros are removed, so a zero inside the text keeps what follows it, and bytes above 0x7F
        /// come out as '?' under ASCII decoding.
        /// </summary>
        private static string AscArr2Str(byte[] b)
        {
            // The native call fills ASCII bytes; converting to UTF-16 doubles the length, so the
            // whole converted buffer is decoded, and the unused zero bytes after the text are
            // trimmed.
            return System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Convert(System.Text.Encoding.ASCII, System.Text.Encoding.Unicode, b)).TrimEnd('\0');
        }

        /// <summary>
        /// Reads the buffer as UTF-16 little-endian, two bytes per char, and trims nothing, so zero
        /// padding stays as '\0' characters. An odd-length buffer leaves a lone final byte that
        /// decodes to a replacement character. Nothing else in this class calls it.
        /// </summary>
        public static String Arr2Str(byte[] buffer)
        {
            UnicodeEncoding uniEncoding = new UnicodeEncoding();

             return uniEncoding.GetString(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Mode is passed through without any range check here; the native return code is the only
        /// sign that it was rejected.
        /// </summary>
        public static Int16 SetChannelMode(int Slot, int Channel, Int16 Mode)
        {
            return (NativeMethods.pac_i8084W_SetChannelMode(Slot, Channel, Mode));
        }

        /// <summary>
        /// The current mode is written into Mode by the native side; the Int16 result is the call's
        /// status, not the mode.
        /// </summary>
        public static Int16 ReadChannelMode(int Slot, int Channel, ref Int16 Mode)
        {
            return (NativeMethods.pac_i8084W_ReadChannelMode(Slot, Channel, ref Mode));
        }

        /// <summary>
        /// Returns nothing, so a caller cannot tell from this call whether the slot was reset.
        /// </summary>
        public static void RecoverDefaultSetting(int Slot)
        {
                NativeMethods.pac_i8084W_RecoverDefaultSetting(Slot);
        }

        /// <summary>
        /// The count comes back as a signed 32-bit value and the overflow flag as Int16, the same
        /// shapes ReadUpDown and ReadABPhase use.
        /// </summary>
        public static Int16 ReadPulseDir(int Slot, int Channel, ref int Cnt32U, ref Int16 Overflow)
        {
            return(NativeMethods.pac_i8084W_ReadCntPulseDir(Slot, Channel, ref Cnt32U, ref Overflow));
        }

        public static Int16 ReadUpDown(int Slot, int Channel, ref int Cnt32U, ref Int16 Overflow)
        {
            return(NativeMethods.pac_i8084W_ReadCntUpDown(Slot, Channel, ref Cnt32U, ref Overflow));
        }

        public static Int16 ReadFreq(int Slot, int Channel, ref UInt32 Freq)
        {
            return (NativeMethods.pac_i8084W_ReadFreq(Slot, Channel, ref Freq));
        }

        /// <summary>
        /// Unlike the other counter reads, this one returns an unsigned count and an unsigned
        /// overflow value, so callers cannot share one set of variables across both kinds.
        /// </summary>
        public static Int16 ReadUpCnt(int Slot, int Channel, ref UInt32 Cnt32U, ref UInt16 OverFlow)
        {
            return (NativeMethods.pac_i8084W_ReadCntUp(Slot, Channel, ref Cnt32U, ref OverFlow));
        }

        public static Int16 ReadABPhase(int Slot, int Channel, ref int Cnt32U, ref Int16 Overflow)
        {
            return (NativeMethods.pac_i8084W_ReadCntABPhase(Slot, Channel, ref Cnt32U, ref Overflow));
        }

        /// <summary>
        /// Clears the counter of one channel; later reads of that channel start from the cleared
        /// value.
        /// </summary>
        public static Int16 ClrCnt(int Slot, int Channel)
        {
            return (NativeMethods.pac_i8084W_ClrCnt(Slot, Channel));
        }

        /// <summary>
        /// The register value is written into XorReg; the return value is only the call status.
        /// </summary>
        public static Int16 ReadXor(int Slot, int Channel, ref Int16 XorReg)
        {
            return (NativeMethods.pac_i8084W_ReadXorRegister(Slot, Channel, ref XorReg));
        }

        public static Int16 SetXor(int Slot, int Channel, Int16 XorReg)
        {
            return (NativeMethods.pac_i8084W_SetXorRegister(Slot, Channel, XorReg));
        }

        /// <summary>
        /// The filter width is in the unit the name gives and comes back through Us, not through
        /// the return value.
        /// </summary>
        public static Int16 ReadLowPassFilter_Us(int Slot, int Channel, ref UInt16 Us)
        {
            return (NativeMethods.pac_i8084W_ReadLowPassFilter_Us(Slot, Channel, ref Us));
        }

        public static Int16 SetLowPassFilter_Us(int Slot, int Channel, ushort Us)
        {
            return (NativeMethods.pac_i8084W_SetLowPassFilter_Us(Slot, Channel, Us));
        }

        /// <summary>
        /// This getter and the status, frequency-mode and timeout setters below return void, so a
        /// failed native call leaves the ref argument as the caller passed it and raises no error.
        /// </summary>
        public static void ReadLowPassFilter_Status(int Slot, int Channel, ref Int16 Status)
        {
            NativeMethods.pac_i8084W_ReadLowPassFilter_Status(Slot, Channel, ref Status);
        }

        public static void SetLowPassFilter_Status(int Slot, int Channel, Int16 Status)
        {
            NativeMethods.pac_i8084W_SetLowPassFilter_Status(Slot, Channel, Status);
        }

        public static void ReadFreqMode(int Slot, int Channel, ref Int16 Mode)
        {
            NativeMethods.pac_i8084W_ReadFreqMode(Slot, Channel, ref Mode);
        }

        public static void SetFreqMode(int Slot, int Channel, Int16 Mode)
        {
            NativeMethods.pac_i8084W_SetFreqMode(Slot, Channel, Mode);
        }

        /// <summary>
        /// The timeout itself is the return value, so unlike the Read methods above there is no
        /// separate status code.
        /// </summary>
        public static UInt16 ReadFreqTimeoutValue(int Slot, int Channel)
        {
            return (NativeMethods.pac_i8084W_ReadFreqTimeoutValue(Slot, Channel));
        }

        public static void SetFreqTimeoutValue(int Slot, int Channel, UInt16 TimeOutValue)
        {
            NativeMethods.pac_i8084W_SetFreqTimeoutValue(Slot, Channel, TimeOutValue);
        }

        /// <summary>
        /// Takes no channel: one Int16 holds the input state for the whole slot.
        /// </summary>
        public static Int16 ReadDI_Xor(int Slot, ref Int16 DI)
        {
            return (NativeMethods.pac_i8084W_ReadDI_Xor(Slot, ref DI));
        }

        /// <summary>
        /// Same shape as ReadDI_Xor, but bound to the native variant that also applies the low-pass
        /// filter.
        /// </summary>
        public static Int16 ReadDI_XorLPF(int Slot, ref Int16 DI)
        {
            return (NativeMethods.pac_i8084W_ReadDI_XorLPF(Slot, ref DI));
        }
  
         /* Imports from dll */

 		class NativeMethods
 		{
 		          /// <summary>
 		          /// Without an EntryPoint, each declaration binds to the native export with the
 		          /// same name as the method.
 		          /// </summary>
 		          [DllImport("pac_i8084W.dll")]
            public static extern Int16 pac_i8084W_GetLibVersion();
          /// <summary>
          /// This declaration binds the managed name to a differently named export, so renaming the
          /// method does not change which native function runs.
          /// </summary>
          [DllImport("pac_i8084W.dll", EntryPoint = "i8084W_GetFirmwareVersion")]
          public static extern Int16 pac_i8084W_GetFirmwareVersion(Int32 slot, ref Int16 firmware);
		       /// <summary>
		       /// The array is passed without a size, so the native side writes into whatever
		       /// buffer the caller supplies; LibDate supplies 32 bytes.
		       /// </summary>
		       [DllImport("pac_i8084W.dll")]
            public static extern void pac_i8084W_GetLibDate(Byte[] libDate);
            [DllImport("pac_i8084W.dll")] 
			public static extern Int16 pac_i8084W_InitDriver(int Slot);
		    [DllImport("pac_i8084W.dll")] 
			public static extern Int16 pac_i8084W_SetChannelMode(int Slot, int Channel, Int16 Mode);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadCntABPhase(int Slot, int Channel, ref int Cnt32U, ref Int16 Overflow);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadCntPulseDir(int Slot, int Channel, ref int Cnt32U, ref Int16 Overflow);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadCntUpDown(int Slot, int Channel, ref int Cnt32U, ref Int16 Overflow);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadFreq(int Slot, int Channel, ref UInt32 Freq);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadCntUp(int Slot, int Channel, ref UInt32 Cnt32U, ref UInt16 OverFlow);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ClrCnt(int Slot, int Channel);
          [DllImport("pac_i8084W.dll")]
          public static extern void pac_i8084W_RecoverDefaultSetting(int Slot);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadXorRegister(int Slot, int Channel,ref Int16 XorReg);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_SetXorRegister(int Slot, int Channel, Int16 XorReg);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadChannelMode(int Slot, int Channel, ref Int16 Mode);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadLowPassFilter_Us(int Slot, int Channel, ref UInt16 Us);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_SetLowPassFilter_Us(int Slot, int Channel, UInt16 Us);
          [DllImport("pac_i8084W.dll")]
          public static extern void pac_i8084W_ReadLowPassFilter_Status(int Slot, int Channel, ref Int16 Status);
          [DllImport("pac_i8084W.dll")]
          public static extern void pac_i8084W_SetLowPassFilter_Status(int Slot, int Channel, Int16 Status);
          [DllImport("pac_i8084W.dll")]
          public static extern void pac_i8084W_ReadFreqMode(int Slot, int Channel, ref Int16 Mode);
          [DllImport("pac_i8084W.dll")]
          public static extern void pac_i8084W_SetFreqMode(int Slot, int Channel, Int16 Mode);
          /// <summary>
          /// The Int16 status pattern is not used here; the native return value is the timeout
          /// itself.
          /// </summary>
          [DllImport("pac_i8084W.dll")]
          public static extern UInt16 pac_i8084W_ReadFreqTimeoutValue(int Slot, int Channel);
          [DllImport("pac_i8084W.dll")]
          public static extern void pac_i8084W_SetFreqTimeoutValue(int Slot, int Channel, UInt16 TimeOutValue);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadDI_Xor(int Slot, ref Int16 DI);
          [DllImport("pac_i8084W.dll")]
          public static extern Int16 pac_i8084W_ReadDI_XorLPF(int Slot, ref Int16 DI);
		}
  }
}
