/*
 * Runs a fixed sequence of pac8084W calls on one slot and prints each status, with the value a ref
 * argument received shown in parentheses. Settings are written and read back in pairs.
 * RecoverDefaultSetting comes after the channel mode and XOR writes, so the rereads after it show
 * what the reset did.
 */
using System;
using System.Text;
using pac8084WNet;

namespace pac8084WNetExample
{
    /// <summary>
    /// Calls the library's settings and DI calls on one slot (the first argument, 0 by default)
    /// and prints what each gives back.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // A non-numeric first argument makes Convert.ToInt32 throw before any call is made.
            int slot = args.Length > 0 ? Convert.ToInt32(args[0]) : 0;
            int ch = 0;
            short firmware = 0, mode = 0, xorReg = 0, di = 0, lpfStatus = 0, freqMode = 0;
            ushort us = 0;

            Console.WriteLine("Init: {0}", pac8084W.Init(slot));
            // C# evaluates arguments left to right, so FirmwareVersion fills firmware before its
            // value is formatted.
            Console.WriteLine("FirmwareVersion: {0} ({1:X4})", pac8084W.FirmwareVersion(slot, ref firmware), firmware);

            Console.WriteLine("SetXor ch 1 to 1: {0}", pac8084W.SetXor(slot, 1, 1));
            Console.WriteLine("ReadXor ch 1: {0} ({1})", pac8084W.ReadXor(slot, 1, ref xorReg), xorReg);
            Console.WriteLine("ReadDI_Xor: {0} ({1})", pac8084W.ReadDI_Xor(slot, ref di), di);
            // di is reused, and each line prints the value left by its own call.
            Console.WriteLine("ReadDI_XorLPF: {0} ({1})", pac8084W.ReadDI_XorLPF(slot, ref di), di);

            Console.WriteLine("SetLowPassFilter_Us to 100: {0}", pac8084W.SetLowPassFilter_Us(slot, ch, 100));
            Console.WriteLine("ReadLowPassFilter_Us: {0} ({1})", pac8084W.ReadLowPassFilter_Us(slot, ch, ref us), us);
            // The statuses of these set and read calls are not printed, only the value read back.
            pac8084W.SetLowPassFilter_Status(slot, ch, 1);
            pac8084W.ReadLowPassFilter_Status(slot, ch, ref lpfStatus);
            Console.WriteLine("LowPassFilter_Status set to 1, read: {0}", lpfStatus);

            pac8084W.SetFreqMode(slot, ch, 1);
            pac8084W.ReadFreqMode(slot, ch, ref freqMode);
            Console.WriteLine("FreqMode set to 1, read: {0}", freqMode);
            pac8084W.SetFreqTimeoutValue(slot, ch, 500);
            Console.WriteLine("FreqTimeoutValue set to 500, read: {0}", pac8084W.ReadFreqTimeoutValue(slot, ch));

            Console.WriteLine("SetChannelMode to 2: {0}", pac8084W.SetChannelMode(slot, ch, 2));
            Console.WriteLine("ReadChannelMode: {0} ({1})", pac8084W.ReadChannelMode(slot, ch, ref mode), mode);
            pac8084W.RecoverDefaultSetting(slot);
            pac8084W.ReadChannelMode(slot, ch, ref mode);
            pac8084W.ReadXor(slot, 1, ref xorReg);
            Console.WriteLine("After RecoverDefaultSetting: mode {0}, XOR ch 1 {1}", mode, xorReg);

            Console.WriteLine("SetLED 0xFF: {0}", pac8084W.SetLED(slot, 0xFF));
            // Encoding.Unicode gives UTF-16 little-endian bytes, two per character, so "8084W"
            // becomes 10 bytes.
            Console.WriteLine("Arr2Str: {0}", pac8084W.Arr2Str(Encoding.Unicode.GetBytes("8084W")));
        }
    }
}
