/*
 * xUnit tests that start the i-8017HW utility through FormDriver and check its text boxes and
 * label. They cover the library fields and card message at start, the fallback to slot 0, reads by
 * range and channel, and Exit.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

/// <summary>003_paci8017HWUtility: the analog input utility.</summary>
public class AnalogInputTests
{
    static readonly Type Program = typeof(pac_i8017HW_Utility.Form1);

    /// <summary>
    /// Sets the range and channel indexes, clicks Read and returns txtAI. An index of -1 clears
    /// that selection, so btnRead_Click skips the read.
    /// </summary>
    static string Read(Form form, int range, int channel)
    {
        Get<ComboBox>(form, "cboRange").SelectedIndex = range;
        Get<ComboBox>(form, "cboChIndex").SelectedIndex = channel;
        Click(form, "btnRead");
        return Text(form, "txtAI");
    }

    [Fact]
    public void StartOnSlot_ShowsLibraryAndCard()
    {
        Run(Program, new[] { "4" }, form =>
        {
            Assert.Equal("0100", Text(form, "txtLibVer"));
            Assert.NotEmpty(Text(form, "txtLibDate"));
            Assert.Equal("4", Text(form, "txtSlot"));
            Assert.Equal("Find a 8017HW at slot 4", Text(form, "lbID"));
        });
    }

    [Theory]
    [InlineData(null)]
    [InlineData("x")]
    [InlineData("9")]
    public void StartWithoutASlot_UsesSlot0(string slot)
    {
        // The test expects no argument, a non-number and 9 all to give slot 0.
        Run(Program, slot == null ? new string[0] : new[] { slot }, form =>
        {
            Assert.Equal("0", Text(form, "txtSlot"));
            Assert.Equal("Find a 8017HW at slot 0", Text(form, "lbID"));
        });
    }

    [Fact]
    public void Read_ShowsChannelInChosenRange()
    {
        Environment.SetEnvironmentVariable("PAC_I8017HW_AI", "1.5,-3.25,7");
        Run(Program, new[] { "4" }, form =>
        {
            Assert.Equal("-3.25", Read(form, 0, 1));
            Assert.Equal("7", Read(form, 0, 2));
            // Channel 2 holds 7, but range 1 is +/- 5 V, so the expected reading is 5.
            Assert.Equal("5", Read(form, 1, 2));
        });
    }

    [Fact]
    public void Read_WithNoRangeOrChannelChosen_ReadsNothing()
    {
        Environment.SetEnvironmentVariable("PAC_I8017HW_AI", "1.5");
        Run(Program, new[] { "4" }, form =>
        {
            Assert.Equal("", Read(form, -1, 0));
            Assert.Equal("1.5", Read(form, 0, 0));
            // With -1 for the range or the channel nothing is read, so the earlier 1.5 stays in
            // txtAI.
            Assert.Equal("1.5", Read(form, -1, 1));
            Assert.Equal("1.5", Read(form, 0, -1));
        });
    }

    [Fact]
    public void Exit_ClosesProgram()
    {
        Run(Program, new[] { "4" }, form =>
        {
            Click(form, "btnExit");
            Assert.Empty(Application.OpenForms);
        });
    }
}
