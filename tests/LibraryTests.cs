/*
 * Calls the counter module's wrapper library directly on slot 6 and checks status codes,
 * read-backs and counter arithmetic. The constructor restores slot 6 to its defaults, and xUnit
 * builds a new instance for each test, so every test starts from them. The input variable and
 * other slots' settings outlive a test, so tests that change them reset them at the end. Input
 * holds one comma-separated value per channel, and counts are relative to the input seen at the
 * last clear.
 */
using System;
using System.Text;
using pac8084WNet;
using Xunit;

/// <summary>004_pac8084WNet: the counter module's wrapper, each public call.</summary>
public class LibraryTests
{
    const int Slot = 6;

    public LibraryTests()
    {
        pac8084W.RecoverDefaultSetting(Slot);
    }

    static void Pulses(string input)
    {
        Environment.SetEnvironmentVariable("PAC_I8084W_INPUT", input);
    }

    [Fact]
    public void VersionsAndDate()
    {
        short firmware = 0;
        // The versions are the numbers that the counter window shows as 0100 and 0102.
        Assert.Equal(0x0100, pac8084W.LibVersion());
        Assert.Equal(0, pac8084W.FirmwareVersion(Slot, ref firmware));
        Assert.Equal(0x0102, firmware);
        // The date is three word characters, a day padded to two places with a space or digit, and
        // a four-digit year.
        Assert.Matches(@"^\w{3} [ \d]\d \d{4}$", pac8084W.LibDate());
    }

    [Fact]
    public void SlotOrChannelOutOfRange_GivesNonzeroStatus()
    {
        short value = 0;
        int count = 0;
        uint freq = 0;
        ushort us = 0;
        // Slots and channels 0 to 7 are accepted; 8 or -1 gives a nonzero status.
        Assert.Equal(0, pac8084W.Init(7));
        Assert.NotEqual(0, pac8084W.Init(8));
        Assert.NotEqual(0, pac8084W.Init(-1));
        Assert.NotEqual(0, pac8084W.SetChannelMode(Slot, 8, 3));
        Assert.NotEqual(0, pac8084W.ReadChannelMode(8, 0, ref value));
        Assert.NotEqual(0, pac8084W.ReadPulseDir(Slot, -1, ref count, ref value));
        Assert.NotEqual(0, pac8084W.ReadFreq(Slot, 8, ref freq));
        Assert.NotEqual(0, pac8084W.SetXor(Slot, 8, 1));
        Assert.NotEqual(0, pac8084W.ReadLowPassFilter_Us(8, 0, ref us));
        Assert.NotEqual(0, pac8084W.ReadDI_Xor(8, ref value));
        // ReadFreqTimeoutValue returns the timeout itself rather than a status, and gives 0 for a
        // channel out of range.
        Assert.Equal(0, pac8084W.ReadFreqTimeoutValue(Slot, 8));
    }

    [Fact]
    public void ChannelMode_ReadsBackWhatWasSetUntilDefaultsReturn()
    {
        short mode = 0;
        Assert.Equal(0, pac8084W.SetChannelMode(Slot, 5, 2));
        Assert.Equal(0, pac8084W.ReadChannelMode(Slot, 5, ref mode));
        Assert.Equal(2, mode);
        pac8084W.RecoverDefaultSetting(Slot);
        pac8084W.ReadChannelMode(Slot, 5, ref mode);
        // After the recovery the mode reads 3, its default.
        Assert.Equal(3, mode);
    }

    [Fact]
    public void DefaultSettings_ComeBackOnlyOnTheirSlot()
    {
        short xorReg = 0, status = 0, freqMode = 0;
        ushort us = 0;
        pac8084W.SetXor(Slot, 1, 1);
        // Slot 7 gets the same XOR setting so the test can show that recovering slot 6 leaves it
        // alone.
        pac8084W.SetXor(Slot + 1, 1, 1);
        pac8084W.SetLowPassFilter_Us(Slot, 1, 300);
        pac8084W.SetLowPassFilter_Status(Slot, 1, 1);
        pac8084W.SetFreqMode(Slot, 1, 2);
        pac8084W.SetFreqTimeoutValue(Slot, 1, 20);
        pac8084W.RecoverDefaultSetting(Slot);
        pac8084W.ReadXor(Slot, 1, ref xorReg);
        pac8084W.ReadLowPassFilter_Us(Slot, 1, ref us);
        pac8084W.ReadLowPassFilter_Status(Slot, 1, ref status);
        pac8084W.ReadFreqMode(Slot, 1, ref freqMode);
        // Defaults in this order: XOR 0, filter time 1, filter status 0, frequency mode 0, timeout
        // 1000.
        Assert.Equal(new[] { 0, 1, 0, 0, 1000 }, new int[] { xorReg, us, status, freqMode, pac8084W.ReadFreqTimeoutValue(Slot, 1) });
        pac8084W.ReadXor(Slot + 1, 1, ref xorReg);
        Assert.Equal(1, xorReg);
        // The constructor resets only slot 6, so slot 7's XOR is put back here.
        pac8084W.SetXor(Slot + 1, 1, 0);
    }

    [Fact]
    public void Counts_AreSinceLastClear()
    {
        uint count = 0;
        ushort overflow = 0;
        Pulses("0,100");
        pac8084W.ClrCnt(Slot, 1);
        Pulses("0,130");
        pac8084W.ReadUpCnt(Slot, 1, ref count, ref overflow);
        // Baseline 100 taken at the clear, input now 130: 130 - 100 = 30.
        Assert.Equal(30u, count);
        Pulses("0,100");
        pac8084W.ReadUpCnt(Slot, 1, ref count, ref overflow);
        // Input back at 100 gives 100 - 100 = 0.
        Assert.Equal(0u, count);
        Pulses(null);
        // Clearing with no input leaves channel 1 with a zero baseline for other tests.
        pac8084W.ClrCnt(Slot, 1);
    }

    [Fact]
    public void UpCounter_WrapsIntoOverflow()
    {
        uint count = 0;
        ushort overflow = 0;
        Pulses("8589934597");
        Assert.Equal(0, pac8084W.ReadUpCnt(Slot, 0, ref count, ref overflow));
        Assert.Equal(5u, count);
        // 8589934597 is 2 × 4294967296 + 5, so the 32-bit count is 5 and overflow counts the two
        // wraps.
        Assert.Equal(2, overflow);
        Pulses(null);
    }

    [Fact]
    public void SignedCounters_WrapIntoOverflowAndCountDown()
    {
        int count = 0;
        short overflow = 0;
        Pulses("2147483648,-7");
        Assert.Equal(0, pac8084W.ReadPulseDir(Slot, 0, ref count, ref overflow));
        // 2147483648 is one past int.MaxValue, so the signed count wraps to int.MinValue with
        // overflow 1; channel 1's -7 reads as -7 with no overflow in both up/down and A/B phase
        // reads.
        Assert.Equal(new[] { int.MinValue, 1 }, new int[] { count, overflow });
        pac8084W.ReadUpDown(Slot, 1, ref count, ref overflow);
        Assert.Equal(new[] { -7, 0 }, new int[] { count, overflow });
        pac8084W.ReadABPhase(Slot, 1, ref count, ref overflow);
        Assert.Equal(-7, count);
        Pulses(null);
    }

    [Fact]
    public void Frequency_IsTheInputAndIgnoresClear()
    {
        uint freq = 0;
        // The empty entries give channels 0 to 2 no value; only channel 3 gets 1500, and the clear
        // before the read does not lower it.
        Pulses(",,,1500");
        pac8084W.ClrCnt(Slot, 3);
        Assert.Equal(0, pac8084W.ReadFreq(Slot, 3, ref freq));
        Assert.Equal(1500u, freq);
        Pulses(null);
        pac8084W.ClrCnt(Slot, 3);
    }

    [Fact]
    public void XorRegister_GivesTheDIBits()
    {
        short xorReg = 0, di = 0, diLpf = 0;
        pac8084W.SetXor(Slot, 1, 1);
        pac8084W.SetXor(Slot, 3, 1);
        pac8084W.ReadXor(Slot, 3, ref xorReg);
        Assert.Equal(1, xorReg);
        Assert.Equal(0, pac8084W.ReadDI_Xor(Slot, ref di));
        Assert.Equal(0, pac8084W.ReadDI_XorLPF(Slot, ref diLpf));
        // Channels 1 and 3 set give bits 0x02 and 0x08, so both DI reads return 0x0A.
        Assert.Equal(new short[] { 0x0A, 0x0A }, new[] { di, diLpf });
    }

    [Fact]
    public void LowPassFilter_ReadsBackUsAndStatus()
    {
        ushort us = 0;
        short status = 0;
        Assert.Equal(0, pac8084W.SetLowPassFilter_Us(Slot, 2, 250));
        pac8084W.SetLowPassFilter_Status(Slot, 2, 1);
        Assert.Equal(0, pac8084W.ReadLowPassFilter_Us(Slot, 2, ref us));
        pac8084W.ReadLowPassFilter_Status(Slot, 2, ref status);
        Assert.Equal(250, us);
        Assert.Equal(1, status);
    }

    [Fact]
    public void FrequencyModeAndTimeout_ReadBack()
    {
        short mode = 0;
        pac8084W.SetFreqMode(Slot, 4, 1);
        pac8084W.SetFreqTimeoutValue(Slot, 4, 750);
        pac8084W.ReadFreqMode(Slot, 4, ref mode);
        Assert.Equal(1, mode);
        Assert.Equal(750, pac8084W.ReadFreqTimeoutValue(Slot, 4));
    }

    [Fact]
    public void SetLEDAndArr2Str_WorkWithoutTheDriver()
    {
        // SetLED gives 0 even for slot 8, which Init rejects.
        Assert.Equal(0, pac8084W.SetLED(8, 0xFF));
        // Arr2Str turns the UTF-16 bytes back into the same text.
        Assert.Equal("8084W", pac8084W.Arr2Str(Encoding.Unicode.GetBytes("8084W")));
    }
}
