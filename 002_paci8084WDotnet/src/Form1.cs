/*
 * Drives an eight-channel counter module through the pac8084WNet.pac8084W library from a single
 * form. Load fills the mode and slot lists and preselects Program.exeslot. Init stores that slot
 * in slotIndex and shows the library and firmware versions. Set Mode, Clear and Read act on
 * slotIndex, which stays 0 until Init is clicked, so these buttons address slot 0 before that.
 */
using System;
using System.Windows.Forms;

namespace pac_i8084W_Dotnet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The order of these labels is the mode number: the selected index is passed unchanged to
        /// SetChannelMode and chosen between in the switch in btnRead_Click.
        /// </summary>
        private string[] typeStr = new string [5];
        private string[] slotStr = new string[8];
        public Form1()
        {
            this.typeStr[0] = "Pulse / Dir";
            this.typeStr[1] = "Up / Down";
            this.typeStr[2] = "Frequency";
            this.typeStr[3] = "Up Counter";
            this.typeStr[4] = "A/B Phase";
            this.slotStr[0] = "Slot 0";
            this.slotStr[1] = "Slot 1";
            this.slotStr[2] = "Slot 2";
            this.slotStr[3] = "Slot 3";
            this.slotStr[4] = "Slot 4";
            this.slotStr[5] = "Slot 5";
            this.slotStr[6] = "Slot 6";
            this.slotStr[7] = "Slot 7";
            // The label arrays are filled before the controls are built, and Form1_Load copies
            // them into the combo boxes.
            InitializeComponent();
        }

        //-------
        // Event
        //-------
        private void Form1_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 5; i++)
                cboRange.Items.Add(this.typeStr[i]);

            for (int i = 0; i < 8; i++)
                cboSlotIndex.Items.Add(this.slotStr[i]);

            // Main keeps exeslot within 0 to 7, so it is always a valid index into the eight slot
            // entries.
            cboSlotIndex.SelectedIndex = Program.exeslot;
            txtSlot.Text = Convert.ToString(Program.exeslot);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //---------
        // Method
        //---------
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Grouping the boxes in arrays lets the channel number pick its row directly.
            TextBox[] txtChPh = { txtCH00, txtCH01, txtCH02, txtCH03, txtCH04, txtCH05, txtCH06, txtCH07 };
            TextBox[] txtOv   = { txtOv0, txtOv1, txtOv2, txtOv3, txtOv4, txtOv5, txtOv6, txtOv7 };
            short chidx;
            uint chfreq;
            ushort chup;
            int chpulse;
            short chupdn;
            short mode;
            int CHCnt = 8;
            
            // Outputs passed by ref must be assigned first, so each starts at zero.
            chfreq = 0;
            chup = 0;
            chpulse = 0;
            chupdn = 0;

            // With no mode chosen this is -1, which reaches the default case, so no box is
            // changed.
            mode = (short)cboRange.SelectedIndex;
            for (chidx = 0; chidx < CHCnt; chidx++)
            {
                switch (mode)
			    {
                    // Case numbers follow the order of typeStr, not any library constant.
                    case 0:   // pac8084W.MODE_PULSE_DIR
                        pac8084WNet.pac8084W.ReadPulseDir(slotIndex, chidx, ref chpulse, ref chupdn);
                        txtChPh[chidx].Text = chpulse.ToString();
                        txtOv[chidx].Text = chupdn.ToString();
                        break;
                    case 1:  // pac8084W.MODE_UP_DOWN
                        pac8084WNet.pac8084W.ReadUpDown(slotIndex, chidx, ref chpulse, ref chupdn);
                        txtChPh[chidx].Text = chpulse.ToString();
                        txtOv[chidx].Text = chupdn.ToString();
                        break;
                    case 2:   // pac8084W.MODE_FREQ
                        pac8084WNet.pac8084W.ReadFreq(slotIndex, chidx, ref chfreq);
                        txtChPh[chidx].Text = chfreq.ToString();
                        // Frequency mode returns a single value, so the second column gets a
                        // placeholder.
                        txtOv[chidx].Text = "-none-";
                        break;
                    case 3:   // pac8084W.MODE_UP_CNT
                        // The up-counter count goes into the unsigned chfreq, and its second value
                        // goes into chup.
                        pac8084WNet.pac8084W.ReadUpCnt(slotIndex, chidx, ref chfreq, ref chup);
                        txtChPh[chidx].Text = chfreq.ToString();
                        txtOv[chidx].Text = chup.ToString();
                        break;
                    case 4:           // MODE_AB_PHASE:
                        pac8084WNet.pac8084W.ReadABPhase(slotIndex, chidx, ref chpulse, ref chupdn);
                        txtChPh[chidx].Text = chpulse.ToString();
                        txtOv[chidx].Text = chupdn.ToString();
                        break;
                    default:
                        break;
			    }
            }
        }
        /// <summary>
        /// Only btnInit_Click assigns this, and every library call on the form reads it.
        /// </summary>
        int slotIndex = 0;

        private void btnInit_Click(object sender, EventArgs e)
        {
            // The slot list is hidden, so this selection is the one set in Form1_Load.
            slotIndex = cboSlotIndex.SelectedIndex;
            pac8084WNet.pac8084W.Init(slotIndex);
            // X4 gives four hex digits: a version of 261 shows as "0105".
            txtLibVer.Text = string.Format("{0:X4}", pac8084WNet.pac8084W.LibVersion());
            txtLibDate.Text = pac8084WNet.pac8084W.LibDate();
            short firmware = 0;
            pac8084WNet.pac8084W.FirmwareVersion(slotIndex, ref firmware);
            txtFirmware.Text = string.Format("{0:X4}", firmware);
        }

        private void btnSetMode_Click(object sender, EventArgs e)
        {
            short mode, ch;

            // With no mode chosen the index is -1: no mode is sent and no counter is cleared.
            mode = (short)cboRange.SelectedIndex;
            if (mode < 0)
                return;
            // Each of the eight channels gets the same mode and is then cleared, so its count
            // starts from zero in the new mode.
            for (ch = 0; ch < 8; ch++)
            {
                pac8084WNet.pac8084W.SetChannelMode(slotIndex, ch, mode);
                pac8084WNet.pac8084W.ClrCnt(slotIndex, ch);
            }
        }

        private void btnClr_Click(object sender, EventArgs e)
        {
            short ch1;

            // Counters on all eight channels are cleared, and their modes are left as they were.
            for (ch1 = 0; ch1 < 8; ch1++)
            {
                pac8084WNet.pac8084W.ClrCnt(slotIndex, ch1);
            }
        }

    }
}
