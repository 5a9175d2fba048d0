/*
 * Drives the counter window through its Main with slot argument "2" and checks what it shows, what
 * it prints for the module and what the pac8084W library then reads back. Pulses come from the
 * PAC_I8084W_INPUT variable, one comma-separated value per channel. Counts are read since the last
 * clear, so InitAndCount fixes the order the counting tests rely on: init, clear with no input,
 * then set the input.
 */
using System;
using System.Windows.Forms;
using pac8084WNet;
using Xunit;
using static FormDriver;

/// <summary>002_paci8084WDotnet: the counter program, over the 004 library.</summary>
public class CounterTests
{
    /// <summary>
    /// Only its assembly matters here: Run starts that assembly's entry point.
    /// </summary>
    static readonly Type Program = typeof(pac_i8084W_Dotnet.Form1);
    const string Pulses = "5,10,15,20,25,30,35,40";
    static readonly string[] Counts = { "5", "10", "15", "20", "25", "30", "35", "40" };

    /// <summary>Init Module on the start slot, Clear Counter with no pulses, then the pulses arrive.</summary>
    static void InitAndCount(Form form)
    {
        Click(form, "btnInit");
        // Clearing with the variable unset takes a zero baseline, so later reads show the pulses
        // themselves, e.g. channel 2 shows 15 as in Counts.
        Environment.SetEnvironmentVariable("PAC_I8084W_INPUT", null);
        Click(form, "btnClr");
        Environment.SetEnvironmentVariable("PAC_I8084W_INPUT", Pulses);
    }

    [Fact]
    public void Start_ShowsSlot()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Assert.Equal("2", Text(form, "txtSlot"));
            Assert.Equal(2, Get<ComboBox>(form, "cboSlotIndex").SelectedIndex);
        });
    }

    [Fact]
    public void InitModule_ShowsVersionsDateAndFirmware()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Click(form, "btnInit");
            Assert.Equal("0100", Text(form, "txtLibVer"));
            // Trailing NUL characters are trimmed so a date box that holds only padding does not
            // pass.
            Assert.NotEmpty(Text(form, "txtLibDate").TrimEnd('\0'));
            Assert.Equal("0102", Text(form, "txtFirmware"));
        });
    }

    [Fact]
    public void SetChannelMode_SetsAndClearsEachChannelOfInitSlot()
    {
        Run(Program, new[] { "2" }, form =>
        {
            InitAndCount(form);
            Get<ComboBox>(form, "cboRange").SelectedIndex = 4;
            // Setting a mode also clears each channel, so ClrCnt follows SetChannelMode 4 on all
            // eight channels and the read after it shows 0.
            string printed = ModuleOutput(() => Click(form, "btnSetMode"));
            for (short ch = 0; ch < 8; ch++)
            {
                Assert.Contains(string.Format("8084W slot 2 ch {0} SetChannelMode 4\n8084W slot 2 ch {0} ClrCnt\n", ch), printed);
                short mode = 0;
                pac8084W.ReadChannelMode(2, ch, ref mode);
                Assert.Equal(4, mode);
            }
            Click(form, "btnRead");
            Assert.All(Column(form, "txtCH0{0}"), count => Assert.Equal("0", count));
        });
    }

    [Fact]
    public void SetChannelMode_WithNoModeChosen_SendsAndClearsNothing()
    {
        Run(Program, new[] { "2" }, form =>
        {
            InitAndCount(form);
            // The range box is left as the window started it, and then no line reaches the module;
            // the read that follows still shows the pulses, so no clear happened.
            Assert.Equal("", ModuleOutput(() => Click(form, "btnSetMode")));
            Get<ComboBox>(form, "cboRange").SelectedIndex = 3;
            Click(form, "btnRead");
            Assert.Equal(Counts, Column(form, "txtCH0{0}"));
        });
    }

    [Theory]
    [InlineData(0, "0")]
    [InlineData(1, "0")]
    [InlineData(2, "-none-")]
    [InlineData(3, "0")]
    [InlineData(4, "0")]
    public void ReadValue_ShowsEachChannelInChosenMode(int mode, string overflow)
    {
        Run(Program, new[] { "2" }, form =>
        {
            InitAndCount(form);
            Get<ComboBox>(form, "cboRange").SelectedIndex = mode;
            Click(form, "btnRead");
            Assert.Equal(Counts, Column(form, "txtCH0{0}"));
            // Mode index 2 shows -none- in every overflow box; the other four modes show 0.
            Assert.All(Column(form, "txtOv{0}"), shown => Assert.Equal(overflow, shown));
        });
    }

    [Fact]
    public void ClearCounter_ZeroesEachChannel()
    {
        Run(Program, new[] { "2" }, form =>
        {
            InitAndCount(form);
            Get<ComboBox>(form, "cboRange").SelectedIndex = 3;
            // Clearing after the pulses are set takes them as the new baseline, so each channel
            // reads 0.
            Click(form, "btnClr");
            Click(form, "btnRead");
            Assert.All(Column(form, "txtCH0{0}"), count => Assert.Equal("0", count));
        });
    }

    [Fact]
    public void Exit_ClosesProgram()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Click(form, "btnExit");
            // With the window already closed, Run finds no open form and does not call
            // Application.Exit.
            Assert.Empty(Application.OpenForms);
        });
    }
}
