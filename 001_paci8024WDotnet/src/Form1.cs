/*
 * Drives one analog output module from a form. The constructor fills the label arrays, and load
 * fills the three lists, shows the library version and date, and selects the slot passed in by
 * Program.exeslot. Selecting the slot calls pac8024W.Init for that slot and reports in lbID
 * whether a module answered. The output button reads the chosen channel and output type, parses
 * the text box, checks the range, and calls the voltage or current routine for the slot. Parse and
 * range problems are written to the status bar instead of raised.
 */
using System;
using System.Windows.Forms;
using pac8024WNet;

namespace pac_i8024W_Dotnet
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Only the first four entries are filled and added. Their order matches the case numbers
        /// in btnAO_Click, so reordering them changes which output routine runs.
        /// </summary>
        String[] typeStr = new String[5];
        String[] slotStr = new String[8];
        String[] chStr = new String[4];

        public Form1()
        {
            typeStr[0] = "Voltage(+/- 10.0)(unit: V)";
            typeStr[1] = "Current(0.0 ~ 20.0)(unit: mA)";
            typeStr[2] = "Voltage(-32768~32767)(unit: none)";
            typeStr[3] = "Current(0~32768)(unit: none)";

            slotStr[0] = "Slot 0";
            slotStr[1] = "Slot 1";
            slotStr[2] = "Slot 2";
            slotStr[3] = "Slot 3";
            slotStr[4] = "Slot 4";
            slotStr[5] = "Slot 5";
            slotStr[6] = "Slot 6";
            slotStr[7] = "Slot 7";

            chStr[0] = "Channel 0";
            chStr[1] = "Channel 1";
            chStr[2] = "Channel 2";
            chStr[3] = "Channel 3";

            InitializeComponent();
        }

        /// <summary>
        /// Items must be added before SelectedIndex is set at the end, or setting it would throw
        /// because the slot list would still be empty.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Int16 i;
            for (i = 0; i < 4; i++)
            {
                cboRange.Items.Add(typeStr[i]);
            }
            for (i = 0; i < 8; i++)
            {
                cboSlotIndex.Items.Add(slotStr[i]);
            }
            for (i = 0; i < 4; i++)
            {
                cboChIndex.Items.Add(chStr[i]);
            }

            // Shown as four uppercase hex digits, so a version value of 258 appears as 0102.
            txtLibVer.Text = String.Format("{0:X4}", pac8024W.LibVersion());
            txtLibDate.Text = pac8024W.LibDate();

            // Moving the selection away from -1 raises cboSlotIndex_SelectedIndexChanged, so the
            // module is initialised here at load. The slot list is hidden, so the command-line
            // slot is the only one used for output.
            cboSlotIndex.SelectedIndex = Program.exeslot;
            txtSlot.Text = Convert.ToString(Program.exeslot);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnAO_Click(object sender, EventArgs e)
        {
            Int16 slot, ch, index;
            Single vData, cData;
            Int16 vData16, cData16;

            // The output type and channel lists start with no selection, so these indexes are -1
            // until the user picks one. With no channel chosen nothing is sent; with no type
            // chosen, no case below matches and nothing is sent either.
            slot = (Int16)cboSlotIndex.SelectedIndex;
            ch = (Int16)cboChIndex.SelectedIndex;
            if (ch < 0)
                return;

            index = (Int16)cboRange.SelectedIndex;
            try
            {
                switch (index)
                {
                    case 0:                                     //+/- 10 V
                        // Parsing uses the current culture; empty or non-numeric text is caught
                        // below and nothing is sent.
                        vData = Convert.ToSingle(txtAO.Text);
                        // Both ends are inclusive: 10 and -10 are sent, while 10.5 is rejected.
                        if (vData > 10 || vData < -10)
                        {
                            sBar.Text = "Output Data out of range";
                        }
                        else
                        {
                            pac8024W.VoltageOut(slot, ch, vData);
                            // Clearing the status bar removes any earlier error message after a
                            // successful send.
                            sBar.Text = "";
                        }
                        break;
                    case 1:                                         //0~20 mA
                        cData = Convert.ToSingle(txtAO.Text);
                        // The accepted range is 0 to 20 inclusive, so a value such as -1 is
                        // rejected.
                        if (cData > 20 || cData < 0)
                        {
                            sBar.Text = "Output Data out of range";
                        }
                        else
                        {
                            pac8024W.CurrentOut(slot, ch, cData);
                            sBar.Text = "";
                        }
                        break;
                    case 2:
                        // Convert.ToInt16 already throws outside -32768 to 32767, which is caught
                        // below as out of range, so only text inside that range reaches this check.
                        vData16 = Convert.ToInt16(txtAO.Text);
                        if (vData16 > 32767 || vData16 < -32768)
                        {
                            sBar.Text = "Output Data out of range";
                        }
                        else
                        {
                            pac8024W.VoltageOut_Hex(slot, ch, vData16);
                            sBar.Text = "";
                        }
                        break;
                    case 3:
                        cData16 = Convert.ToInt16(txtAO.Text);
                        // Text of 32768 or above throws OverflowException and is reported as out
                        // of range. Negative values such as -5 parse and are rejected by this
                        // check.
                        if (cData16 > 32767 || cData16 < 0)
                        {
                            sBar.Text = "Output Data out of range";
                        }
                        else
                        {
                            pac8024W.CurrentOut_Hex(slot, ch, cData16);
                            sBar.Text = "";
                        }
                        break;
                }
            }
            catch (FormatException)
            {
                sBar.Text = "Output Data is not a number";
            }
            catch (OverflowException)
            {
                sBar.Text = "Output Data out of range";
            }
        }

        private void cboSlotIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            Int16 slot, index;

            slot = (Int16)cboSlotIndex.SelectedIndex;
            // A return of 0 is taken as a module found at that slot, and any other value as none.
            index = pac8024W.Init(slot);

            if (index == 0)
            {
                lbID.Text = "Find a 8024W at slot " + slot.ToString();
            }
            else
            {
                lbID.Text = "No 8024W at slot " + slot.ToString();
            }
        }
        
    }
}
