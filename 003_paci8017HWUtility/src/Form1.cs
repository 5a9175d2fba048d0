/*
 * Builds a small form for reading one analog input of an i-8017HW card. The constructor fills the
 * range, slot and channel text tables before InitializeComponent. Form1_Load copies them into the
 * combo boxes, shows the library version and date, then selects the start slot, which runs
 * cboSlotIndex_SelectedIndexChanged to call Init and report whether a card answered. The slot
 * combo box is hidden, so the slot comes only from Program.exeslot. btnRead_Click reads the chosen
 * channel, using the range index as the gain.
 */
using System;
using System.Windows.Forms;
using pac8017HWNet;

namespace pac_i8017HW_Utility
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// The index of each range is the gain passed to ReadAI.
        /// </summary>
        String[] rangeStr = new String[5];
        String[] slotStr = new String[8];
        String[] chStr = new String[8];

        public Form1()
        {
            rangeStr[0] = "+/- 10 V";
            rangeStr[1] = "+/- 5 V";
            rangeStr[2] = "+/- 2.5 V";
            rangeStr[3] = "+/- 1.25 V";
            rangeStr[4] = "+/- 20 mA";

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
            chStr[4] = "Channel 4";
            chStr[5] = "Channel 5";
            chStr[6] = "Channel 6";
            chStr[7] = "Channel 7";

            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Int16 i;
            // The loop bounds 5, 8 and 8 match the array sizes; a larger bound would throw
            // IndexOutOfRangeException.
            for (i = 0; i < 5; i++)
            {
                cboRange.Items.Add(rangeStr[i]);
            }
            for (i = 0; i < 8; i++)
            {
                cboSlotIndex.Items.Add(slotStr[i]);
            }
            for (i = 0; i < 8; i++)
            {
                cboChIndex.Items.Add(chStr[i]);
            }

            // X4 prints the version as four hex digits, e.g. 0x0100 shows as 0100.
            txtLibVer.Text = String.Format("{0:X4}", pac8017HW.LibVersion());
            txtLibDate.Text = pac8017HW.LibDate();

            // Setting the index raises SelectedIndexChanged, which calls Init on the card.
            cboSlotIndex.SelectedIndex = Program.exeslot;
            // txtSlot only displays the slot; btnRead_Click takes the slot from cboSlotIndex
            // instead.
            txtSlot.Text = Convert.ToString(Program.exeslot);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Int16 slot, ch, gain;
            Single aiData = 0;

            slot = (Int16)cboSlotIndex.SelectedIndex;
            ch = (Int16)cboChIndex.SelectedIndex;

            // With no range or no channel chosen the index is -1 and nothing is read.
            gain = (Int16)cboRange.SelectedIndex;
            if (gain >= 0 && ch >= 0)
            {
                pac8017HW.ReadAI(slot, ch, gain, ref aiData);
                txtAI.Text = aiData.ToString();
            }
        }

        private void cboSlotIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            Int16 slot, index;

            slot = (Int16)cboSlotIndex.SelectedIndex;
            // Init returns 0 when a card answers at this slot.
            index = pac8017HW.Init(slot);

            // Any nonzero Init status is reported as no card.
            if (index == 0)
            {
                lbID.Text = "Find a 8017HW at slot " + slot.ToString();
            }
            else
            {
                lbID.Text = "No 8017HW at slot " + slot.ToString();
            }
        }

    }
}
