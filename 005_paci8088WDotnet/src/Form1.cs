/*
 * Drives an i-8088W PWM module from a form. On load, the slot from Program.exeslot is selected,
 * which opens the module and shows the library and firmware versions. Each per-channel control
 * holds its channel number 0 to 7 in its Tag. A handler parses that Tag, picks the matching
 * control from a local eight-element array, and calls the pac8088W library with the stored
 * slotIndex. A timer polls the digital inputs and PWM activity into the status labels. After a
 * failed Init, slotIndex is -1, and only the timer checks for that value.
 */
using System;
using System.Windows.Forms;

namespace pac_i8088W_Dotnet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Slot passed to every library call. It stays 0 until the selection handler runs and
        /// becomes -1 when Init does not return 0.
        /// </summary>
        int slotIndex;
        string[] slotStr = new string[8];
          

        public Form1()
        {
            slotStr[0] = "Slot 0";
            slotStr[1] = "Slot 1";
            slotStr[2] = "Slot 2";
            slotStr[3] = "Slot 3";
            slotStr[4] = "Slot 4";
            slotStr[5] = "Slot 5";
            slotStr[6] = "Slot 6";
            slotStr[7] = "Slot 7";
            InitializeComponent();
        }
        
        void Form1_Load(object sender, EventArgs e)
        {
            for(int i=0;i<8;i++)
                cboSlotIndex.Items.Add(slotStr[i]);
            // Assigning SelectedIndex raises SelectedIndexChanged, so this line is what runs Init
            // for the slot, even though the combo box is hidden. A value of exeslot outside 0 to 7
            // makes the assignment throw.
            cboSlotIndex.SelectedIndex = Program.exeslot;
            txtSlot.Text = Convert.ToString(Program.exeslot);
        }
    
        void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        
        void cboSlotIndex_SelectedIndexChanged(object sender, EventArgs e)
		{
            // A return of 0 from Init counts as success. The versions are formatted as four hex
            // digits, so 259 shows as "0103".
            if (pac8088WNet.pac8088W.Init(cboSlotIndex.SelectedIndex) == 0)
            {
                this.slotIndex = cboSlotIndex.SelectedIndex;
                this.txtLibVer.Text =  string.Format("{0:X4}", pac8088WNet.pac8088W.LibVersion());
                this.txtLibDate.Text = pac8088WNet.pac8088W.LibDate();
                this.txtFirmware.Text = string.Format("{0:X4}", pac8088WNet.pac8088W.FirmwareVersion(slotIndex)); 
            }
            else
            {
                // With -1 stored, timer1_Tick stops polling, but the other handlers still pass -1
                // to the library.
                this.slotIndex = -1;
                this.txtLibVer.Text = "-1";
                this.txtLibDate.Text = "none";
                this.txtFirmware.Text = "-1";                    
            }
        }
        
		void btnSyncStop_Click(object sender, EventArgs e)
		{
            pac8088WNet.pac8088W.Sync_Stop(this.slotIndex);
		}
		
		/// <summary>
		/// Synchronized start and stop send only the slot index.
		/// </summary>
		void btnSyncStart_Click(object sender, EventArgs e)
		{
            pac8088WNet.pac8088W.Sync_Start(this.slotIndex);
		}
		
		void UpdateHardwareTriggerState(object sender, EventArgs e)
		{
            ComboBox[] cboName = new ComboBox[8];
            cboName[0] = cboTrigState0;
            cboName[1] = cboTrigState1;
            cboName[2] = cboTrigState2;
            cboName[3] = cboTrigState3;
            cboName[4] = cboTrigState4;
            cboName[5] = cboTrigState5;
            cboName[6] = cboTrigState6;
            cboName[7] = cboTrigState7;
            // Because the Tag holds the channel, cboName[ch] is the same box as the sender.
            short ch = Int16.Parse(((System.Windows.Forms.ComboBox)sender).Tag.ToString());

            int value = cboName[ch].SelectedIndex; //Trigger State must be 0~2

            pac8088WNet.pac8088W.SetHardwareTrigChannel(slotIndex,ch,value);

            // Get State. Make sure it is set
            int getState=0;
            // Reads back the state the module holds and shows it. If that state differs from the
            // user's choice, assigning SelectedIndex raises SelectedIndexChanged again, and this
            // handler re-sends the read-back value.
            pac8088WNet.pac8088W.GetHardwareTrigChannel(slotIndex,ch,ref getState);
            cboName[ch].SelectedIndex=getState;
		}
				
        void SetPWMDuty(object sender, EventArgs e)
        {
            UInt32 Hz = 0;
            UInt16 Duty = 0;
            TextBox[] txtHz = new TextBox[8];
            txtHz[0] = this.txtHz0;
            txtHz[1] = this.txtHz1;
            txtHz[2] = this.txtHz2;
            txtHz[3] = this.txtHz3;
            txtHz[4] = this.txtHz4;
            txtHz[5] = this.txtHz5;
            txtHz[6] = this.txtHz6;
            txtHz[7] = this.txtHz7;
            TextBox[] txtDuty = new TextBox[8];
            txtDuty[0] = this.txtDuty0;
            txtDuty[1] = this.txtDuty1;
            txtDuty[2] = this.txtDuty2;
            txtDuty[3] = this.txtDuty3;
            txtDuty[4] = this.txtDuty4;
            txtDuty[5] = this.txtDuty5;
            txtDuty[6] = this.txtDuty6;
            txtDuty[7] = this.txtDuty7;

            // The Tag gives the channel, and the same index picks the frequency and duty boxes of
            // that row.
            short ch = Int16.Parse(((Button)sender).Tag.ToString());
            //====== Set PWM Duty parameters ======
            try
            {
                UInt32 setHz = Convert.ToUInt32(txtHz[ch].Text);
                // Convert throws on non-numeric or out-of-range text, such as a negative value. A
                // duty above 65535 also throws, so no call reaches the module and the boxes keep
                // what was typed.
                UInt16 setDuty = Convert.ToUInt16(txtDuty[ch].Text);
                pac8088WNet.pac8088W.SetPWMDuty(slotIndex, ch, setHz, setDuty);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                // Returning here skips the read-back, so invalid text stays in the boxes instead
                // of being replaced.
                return;
            }
            
            //====== Get PWM Duty parameters ======
            pac8088WNet.pac8088W.GetRealPWMDuty_Deci(slotIndex, ch, ref Hz, ref Duty);
            // The read-back values are divided by 10 with integer division, so a frequency of
            // 10005 shows as 1000 and a duty of 505 shows as 50.
            txtHz[ch].Text = (Hz / 10).ToString();
            txtDuty[ch].Text = (Duty / 10).ToString();
        }


        void SetCoutMode(object sender, EventArgs e)
        {
            ComboBox[] cboMode = new ComboBox[8];
            cboMode[0] = this.cboMode0;
            cboMode[1] = this.cboMode1;
            cboMode[2] = this.cboMode2;
            cboMode[3] = this.cboMode3;
            cboMode[4] = this.cboMode4;
            cboMode[5] = this.cboMode5;
            cboMode[6] = this.cboMode6;
            cboMode[7] = this.cboMode7;
            // The box's Tag picks the channel. Its selected index, 0 for Burst Count or 1 for
            // Continuos, is sent as the mode byte.
            short ch = Int16.Parse(((System.Windows.Forms.ComboBox)sender).Tag.ToString());

            int value = cboMode[ch].SelectedIndex; //Count Mode must be 0~1
            //===== Set Mode of PWM=======
            pac8088WNet.pac8088W.SetPWMCountMode(slotIndex,ch,(byte)value);
        }

        void SetBurstCount(object sender, EventArgs e)
        {
            TextBox[] txtCnt = new TextBox[8];
            txtCnt[0] = this.txtCnt0;
            txtCnt[1] = this.txtCnt1;
            txtCnt[2] = this.txtCnt2;
            txtCnt[3] = this.txtCnt3;
            txtCnt[4] = this.txtCnt4;
            txtCnt[5] = this.txtCnt5;
            txtCnt[6] = this.txtCnt6;
            txtCnt[7] = this.txtCnt7;            

            // The Tag picks both the channel and the count box of the same row.
            short ch = Int16.Parse(((Button)sender).Tag.ToString());            
            // Burst counts must fit a ushort, 0 to 65535. Larger or non-numeric text throws before
            // the module is called, and nothing is sent.
            try
            {
                ushort Count = Convert.ToUInt16(txtCnt[ch].Text);
                pac8088WNet.pac8088W.SetBurstCount(slotIndex, ch, Count);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
            }
        }

        /// <summary>
        /// Runs on each timer tick but reads the module only while slotIndex is not -1. The status
        /// arrays start at zero, so any channel the library does not set to 1 shows OFF.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            int state = 0;
            int[] pwmActState = new int[8];
            Label[] lbPwmName = new Label[8];
            lbPwmName[0] = this.pwm0;
            lbPwmName[1] = this.pwm1;
            lbPwmName[2] = this.pwm2;
            lbPwmName[3] = this.pwm3;
            lbPwmName[4] = this.pwm4;
            lbPwmName[5] = this.pwm5;
            lbPwmName[6] = this.pwm6;
            lbPwmName[7] = this.pwm7;            
            Label[] lbDIName = { this.lbDI0, this.lbDI1, this.lbDI2, this.lbDI3, this.lbDI4, this.lbDI5, this.lbDI6, this.lbDI7 };

            ushort di = 0;
            short[] ARdi = new short[8];            
            if (slotIndex != -1)
            {
                //=== Get DI status ==
                pac8088WNet.pac8088W.GetDI(slotIndex, ref di, ref ARdi);
                //=== Get PWM active status ===
                pac8088WNet.pac8088W.GetPWMActiveState(slotIndex, ref state, pwmActState);

                for (int i = 0; i < 8; i++)
                {
                    // A label shows ON only when the reported value is exactly 1; any other value
                    // shows OFF.
                    if (pwmActState[i] == 1)
                         lbPwmName[i].Text = "ON";
                    else
                         lbPwmName[i].Text = "OFF";
                    if (ARdi[i] == 1)
                         lbDIName[i].Text = "ON";
                    else
                         lbDIName[i].Text = "OFF";
                }
            }
        }

        void PWMStart(object sender, EventArgs e)
        {
            short ch = Int16.Parse(((Button)sender).Tag.ToString());
            // Only the slot and channel are sent, so the channel runs with whatever frequency,
            // duty, mode and count the module already holds for it.
            pac8088WNet.pac8088W.PWM_Start(slotIndex, ch);
        }

        void PWMStop(object sender, EventArgs e)
        {
            short ch = Int16.Parse(((Button)sender).Tag.ToString());
            pac8088WNet.pac8088W.PWM_Stop(slotIndex, ch);
        }
    }	
}
