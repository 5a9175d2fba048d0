/*
 * xUnit tests for the i-8024W output program. They drive its form, capture what the module prints,
 * and use the DLL's pac_i8024W_TestReadBack to see which output call last reached slot 3, channel
 * 2, and with what value. They cover startup, the four output types, the accepted limits of each
 * type, and the cases where nothing is sent.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

/// <summary>001_paci8024WDotnet: the analog output program.</summary>
public class AnalogOutputTests
{
    static readonly Type Program = typeof(pac_i8024W_Dotnet.Form1);
    const int Slot = 3, Channel = 2;
    const string OutOfRange = "Output Data out of range";

    [DllImport("pac_i8024W.dll")]
    static extern short pac_i8024W_TestReadBack(int slot, int ch, out int call, out float value);

    static Tuple<int, float> ReadBack()
    {
        // call holds the output type of the last call, matching the cboRange index: 0 VoltageOut,
        // 1 CurrentOut, 2 VoltageOut_Hex, 3 CurrentOut_Hex. value holds the number that call
        // received.
        pac_i8024W_TestReadBack(Slot, Channel, out int call, out float value);
        return Tuple.Create(call, value);
    }

    /// <summary>Chooses the output type, channel 2 and the value, clicks AO Output and returns what the module printed.</summary>
    static string Output(Form form, int type, string value)
    {
        Get<ComboBox>(form, "cboRange").SelectedIndex = type;
        Get<ComboBox>(form, "cboChIndex").SelectedIndex = Channel;
        Get<TextBox>(form, "txtAO").Text = value;
        // An empty string from ModuleOutput means no output call was made.
        return ModuleOutput(() => Click(form, "btnAO"));
    }

    [Fact]
    public void StartOnSlot_ShowsLibraryAndCard()
    {
        Run(Program, new[] { "3" }, form =>
        {
            Assert.Equal("0100", Text(form, "txtLibVer"));
            Assert.NotEmpty(Text(form, "txtLibDate"));
            Assert.Equal("3", Text(form, "txtSlot"));
            Assert.Equal("Find a 8024W at slot 3", Text(form, "lbID"));
        });
    }

    [Theory]
    [InlineData(null)]
    [InlineData("x")]
    [InlineData("9")]
    public void StartWithoutASlot_UsesSlot0(string slot)
    {
        Run(Program, slot == null ? new string[0] : new[] { slot }, form =>
        {
            Assert.Equal("0", Text(form, "txtSlot"));
            Assert.Equal("Find a 8024W at slot 0", Text(form, "lbID"));
        });
    }

    [Theory]
    [InlineData(0, "5.5", "VoltageOut 5.500", 5.5f)]
    [InlineData(1, "12.25", "CurrentOut 12.250", 12.25f)]
    [InlineData(2, "-1234", "VoltageOut_Hex -1234", -1234f)]
    [InlineData(3, "32767", "CurrentOut_Hex 32767", 32767f)]
    public void AOOutput_ReachesChosenChannel(int type, string value, string printed, float sent)
    {
        Run(Program, new[] { "3" }, form =>
        {
            // The float calls print three decimals, e.g. 5.5 as 5.500, while the hex calls print
            // the integer code.
            Assert.Equal("8024W slot 3 ch 2 " + printed + "\n", Output(form, type, value));
            Assert.Equal(Tuple.Create(type, sent), ReadBack());
            Assert.Equal("", Text(form, "sBar"));
        });
    }

    /// <summary>
    /// These are the limits the tests expect: VoltageOut -10 to 10, CurrentOut 0 to 20,
    /// VoltageOut_Hex within Int16 so 32768 fails, and CurrentOut_Hex no lower than 0.
    /// </summary>
    [Theory]
    [InlineData(0, "10", true)]
    [InlineData(0, "10.01", false)]
    [InlineData(0, "-10", true)]
    [InlineData(0, "-10.01", false)]
    [InlineData(0, "12", false)]
    [InlineData(1, "0", true)]
    [InlineData(1, "-0.01", false)]
    [InlineData(1, "20", true)]
    [InlineData(1, "20.01", false)]
    [InlineData(2, "-32768", true)]
    [InlineData(3, "0", true)]
    [InlineData(3, "-1", false)]
    [InlineData(2, "32768", false)]
    public void OutOfRangeValue_SendsNothing(int type, string value, bool accepted)
    {
        Run(Program, new[] { "3" }, form =>
        {
            // This is read before the click, so a rejected value can be shown to leave the last
            // call and value unchanged.
            Tuple<int, float> before = ReadBack();
            string printed = Output(form, type, value);
            Assert.Equal(accepted ? "" : OutOfRange, Text(form, "sBar"));
            Assert.Equal(accepted, printed != "");
            if (!accepted)
                Assert.Equal(before, ReadBack());
        });
    }

    [Fact]
    public void NoTypeChosen_SendsNothing()
    {
        Run(Program, new[] { "3" }, form =>
        {
            // With no type chosen nothing is sent, and unlike a bad value, no status text is set.
            Assert.Equal("", Output(form, -1, "5"));
            Assert.Equal("", Text(form, "sBar"));
        });
    }

    [Fact]
    public void ValueNotANumber_ShowsStatusAndSendsNothing()
    {
        Run(Program, new[] { "3" }, form =>
        {
            // An empty value counts as not a number rather than out of range.
            Assert.Equal("", Output(form, 0, ""));
            Assert.Equal("Output Data is not a number", Text(form, "sBar"));
        });
    }

    [Fact]
    public void Exit_ClosesProgram()
    {
        Run(Program, new[] { "3" }, form =>
        {
            Click(form, "btnExit");
            Assert.Empty(Application.OpenForms);
        });
    }
}
