/*
 * Drives the PWM window through its Main with slot argument "2" and checks what each control sends
 * to the module, what the window shows and what the pac8088W library reads back. Captured output
 * must be exactly one line per accepted action and empty when a box holds no fitting number.
 * Channel and digital-input labels may change only after the window's messages or timers run, so
 * those checks poll with WaitFor for up to a second. Digital inputs come from the PAC_I8088W_DI
 * variable, read as a bit mask.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using pac8088WNet;
using Xunit;
using static FormDriver;

/// <summary>005_paci8088WDotnet: the PWM output program.</summary>
public class PwmTests
{
    static readonly Type Program = typeof(pac_i8088W_Dotnet.Form1);

    /// <summary>
    /// True when all eight labels named by format show state.
    /// </summary>
    static bool AllAre(Form form, string format, string state)
    {
        return Column(form, format).All(shown => shown == state);
    }

    [Fact]
    public void Start_InitsSlotAndShowsVersions()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Assert.Equal("2", Text(form, "txtSlot"));
            // slotIndex is a plain field rather than a control, so Get reads it as an int.
            Assert.Equal(2, Get<int>(form, "slotIndex"));
            Assert.Equal("0100", Text(form, "txtLibVer"));
            Assert.NotEmpty(Text(form, "txtLibDate"));
            Assert.Equal("0103", Text(form, "txtFirmware"));
        });
    }

    [Fact]
    public void SetHzDuty_SendsAndShowsReadBack()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Get<TextBox>(form, "txtHz1").Text = "2000";
            Get<TextBox>(form, "txtDuty1").Text = "30";
            Get<TextBox>(form, "txtHz2").Text = "2000";
            // txtHz2 is filled too, yet button2 sends only channel 1.
            Assert.Equal("8088W slot 2 ch 1 SetPWMDuty 2000 Hz 30 %\n", ModuleOutput(() => Click(form, "button2")));
            Assert.Equal(new[] { "2000", "30", "2000" }, new[] { Text(form, "txtHz1"), Text(form, "txtDuty1"), Text(form, "txtHz2") });
            uint hz = 0;
            ushort duty = 0;
            pac8088W.GetRealPWMDuty_Deci(2, 1, ref hz, ref duty);
            // The read-back is ten times the entered values: 2000 Hz gives 20000 and 30 % gives
            // 300.
            Assert.Equal(new[] { 20000u, 300u }, new uint[] { hz, duty });
        });
    }

    /// <summary>
    /// Cases: text that is no number, a negative duty, and 65536, one above 65535; each sends
    /// nothing and the box keeps the typed text.
    /// </summary>
    [Theory]
    [InlineData("txtHz1", "fast")]
    [InlineData("txtDuty1", "-5")]
    [InlineData("txtDuty1", "65536")]
    public void SetHzDuty_TextNotAFittingNumber_SendsNothing(string box, string text)
    {
        Run(Program, new[] { "2" }, form =>
        {
            Get<TextBox>(form, box).Text = text;
            Assert.Equal("", ModuleOutput(() => Click(form, "button2")));
            Assert.Equal(text, Text(form, box));
        });
    }

    [Fact]
    public void CountMode_ReachesChannel()
    {
        Run(Program, new[] { "2" }, form =>
        {
            // Choosing a count mode sends it at once, without any button.
            string printed = ModuleOutput(() => Get<ComboBox>(form, "cboMode4").SelectedIndex = 1);
            Assert.Equal("8088W slot 2 ch 4 SetPWMCountMode 1\n", printed);
        });
    }

    [Fact]
    public void BurstCount_ReachesChannel()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Get<TextBox>(form, "txtCnt4").Text = "500";
            Assert.Equal("8088W slot 2 ch 4 SetBurstCount 500\n", ModuleOutput(() => Click(form, "button12")));
            Get<TextBox>(form, "txtCnt4").Text = "many";
            // A count that is not a number sends nothing.
            Assert.Equal("", ModuleOutput(() => Click(form, "button12")));
        });
    }

    [Fact]
    public void StartAndStop_TurnChannelStatusOnAndOff()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Click(form, "btnStart1");
            // Only channel 1 turns ON; channel 0 stays OFF.
            Assert.True(WaitFor(() => Text(form, "pwm1") == "ON"));
            Assert.Equal("OFF", Text(form, "pwm0"));
            Click(form, "btnStop1");
            Assert.True(WaitFor(() => Text(form, "pwm1") == "OFF"));
        });
    }

    [Fact]
    public void SyncStartAndStop_TurnAllChannelsOnAndOff()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Click(form, "btnSyncStart");
            // One sync start turns all eight channels ON, and one sync stop turns them all OFF.
            Assert.True(WaitFor(() => AllAre(form, "pwm{0}", "ON")));
            Click(form, "btnSyncStop");
            Assert.True(WaitFor(() => AllAre(form, "pwm{0}", "OFF")));
        });
    }

    [Fact]
    public void HardwareTrigger_StaysAsReadBack()
    {
        Run(Program, new[] { "2" }, form =>
        {
            ComboBox trigger = Get<ComboBox>(form, "cboTrigState3");
            string printed = ModuleOutput(() => trigger.SelectedIndex = 1);
            Assert.Equal("8088W slot 2 ch 3 SetHardwareTrigChannel 1\n", printed);
            // The box keeps index 1 after sending it, and the library reads 1 back for channel 3.
            Assert.Equal(1, trigger.SelectedIndex);
            int state = 0;
            pac8088W.GetHardwareTrigChannel(2, 3, ref state);
            Assert.Equal(1, state);
        });
    }

    [Fact]
    public void Polling_ShowsDIStatus()
    {
        // Set before Run so the window polls it from its start; 5 is binary 101, so DI0 and DI2
        // show ON and the rest OFF.
        Environment.SetEnvironmentVariable("PAC_I8088W_DI", "5");
        Run(Program, new[] { "2" }, form =>
        {
            string[] expected = { "ON", "OFF", "ON", "OFF", "OFF", "OFF", "OFF", "OFF" };
            Assert.True(WaitFor(() => Column(form, "lbDI{0}").SequenceEqual(expected)));
        });
        // Removed so later runs start without it.
        Environment.SetEnvironmentVariable("PAC_I8088W_DI", null);
    }

    [Fact]
    public void Exit_ClosesProgram()
    {
        Run(Program, new[] { "2" }, form =>
        {
            Click(form, "btnExit");
            // The click alone closes the window, so Run has nothing left to close.
            Assert.Empty(Application.OpenForms);
        });
    }
}
