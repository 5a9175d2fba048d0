namespace pac_i8088W_Dotnet
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHz0 = new System.Windows.Forms.TextBox();
            this.txtHz1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHz2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtHz3 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHz4 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHz5 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHz6 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHz7 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.cboSlotIndex = new System.Windows.Forms.ComboBox();
            this.cboMode0 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLibVer = new System.Windows.Forms.TextBox();
            this.txtLibDate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFirmware = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDuty0 = new System.Windows.Forms.TextBox();
            this.txtDuty1 = new System.Windows.Forms.TextBox();
            this.txtDuty2 = new System.Windows.Forms.TextBox();
            this.txtDuty3 = new System.Windows.Forms.TextBox();
            this.txtDuty4 = new System.Windows.Forms.TextBox();
            this.txtDuty5 = new System.Windows.Forms.TextBox();
            this.txtDuty6 = new System.Windows.Forms.TextBox();
            this.txtDuty7 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSyncStart = new System.Windows.Forms.Button();
            this.cboMode1 = new System.Windows.Forms.ComboBox();
            this.cboMode2 = new System.Windows.Forms.ComboBox();
            this.cboMode3 = new System.Windows.Forms.ComboBox();
            this.cboMode4 = new System.Windows.Forms.ComboBox();
            this.cboMode5 = new System.Windows.Forms.ComboBox();
            this.cboMode6 = new System.Windows.Forms.ComboBox();
            this.cboMode7 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbDI1 = new System.Windows.Forms.Label();
            this.lbDI7 = new System.Windows.Forms.Label();
            this.lbDI6 = new System.Windows.Forms.Label();
            this.lbDI5 = new System.Windows.Forms.Label();
            this.lbDI4 = new System.Windows.Forms.Label();
            this.lbDI3 = new System.Windows.Forms.Label();
            this.lbDI2 = new System.Windows.Forms.Label();
            this.lbDI0 = new System.Windows.Forms.Label();
            this.ckSync7 = new System.Windows.Forms.CheckBox();
            this.ckSync6 = new System.Windows.Forms.CheckBox();
            this.ckSync5 = new System.Windows.Forms.CheckBox();
            this.ckSync4 = new System.Windows.Forms.CheckBox();
            this.ckSync3 = new System.Windows.Forms.CheckBox();
            this.ckSync2 = new System.Windows.Forms.CheckBox();
            this.ckSync1 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.ckSync0 = new System.Windows.Forms.CheckBox();
            this.btnSyncStop = new System.Windows.Forms.Button();
            this.cboTrigState0 = new System.Windows.Forms.ComboBox();
            this.cboTrigState1 = new System.Windows.Forms.ComboBox();
            this.cboTrigState2 = new System.Windows.Forms.ComboBox();
            this.cboTrigState3 = new System.Windows.Forms.ComboBox();
            this.cboTrigState4 = new System.Windows.Forms.ComboBox();
            this.cboTrigState5 = new System.Windows.Forms.ComboBox();
            this.cboTrigState6 = new System.Windows.Forms.ComboBox();
            this.cboTrigState7 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCnt7 = new System.Windows.Forms.TextBox();
            this.txtCnt6 = new System.Windows.Forms.TextBox();
            this.txtCnt5 = new System.Windows.Forms.TextBox();
            this.txtCnt4 = new System.Windows.Forms.TextBox();
            this.txtCnt3 = new System.Windows.Forms.TextBox();
            this.txtCnt2 = new System.Windows.Forms.TextBox();
            this.txtCnt1 = new System.Windows.Forms.TextBox();
            this.txtCnt0 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.btnStart7 = new System.Windows.Forms.Button();
            this.btnStart6 = new System.Windows.Forms.Button();
            this.btnStart5 = new System.Windows.Forms.Button();
            this.btnStart4 = new System.Windows.Forms.Button();
            this.btnStart3 = new System.Windows.Forms.Button();
            this.btnStart2 = new System.Windows.Forms.Button();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.btnStart0 = new System.Windows.Forms.Button();
            this.btnStop7 = new System.Windows.Forms.Button();
            this.btnStop6 = new System.Windows.Forms.Button();
            this.btnStop5 = new System.Windows.Forms.Button();
            this.btnStop4 = new System.Windows.Forms.Button();
            this.btnStop3 = new System.Windows.Forms.Button();
            this.btnStop2 = new System.Windows.Forms.Button();
            this.btnStop1 = new System.Windows.Forms.Button();
            this.btnStop0 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.pwm1 = new System.Windows.Forms.Label();
            this.pwm7 = new System.Windows.Forms.Label();
            this.pwm6 = new System.Windows.Forms.Label();
            this.pwm5 = new System.Windows.Forms.Label();
            this.pwm4 = new System.Windows.Forms.Label();
            this.pwm3 = new System.Windows.Forms.Label();
            this.pwm2 = new System.Windows.Forms.Label();
            this.pwm0 = new System.Windows.Forms.Label();
            this.txtSlot = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 28);
            this.label1.Text = "Select 8088W slot Index";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(217, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 23);
            this.label3.Text = " PWM Counter Mode";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(11, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 28);
            this.label10.Text = "CH:00";
            // 
            // txtHz0
            // 
            this.txtHz0.Location = new System.Drawing.Point(49, 60);
            this.txtHz0.Name = "txtHz0";
            this.txtHz0.Size = new System.Drawing.Size(61, 23);
            this.txtHz0.TabIndex = 19;
            this.txtHz0.Tag = "0";
            this.txtHz0.Text = "1000";
            // 
            // txtHz1
            // 
            this.txtHz1.Location = new System.Drawing.Point(49, 89);
            this.txtHz1.Name = "txtHz1";
            this.txtHz1.Size = new System.Drawing.Size(61, 23);
            this.txtHz1.TabIndex = 21;
            this.txtHz1.Tag = "1";
            this.txtHz1.Text = "1000";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(11, 89);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 28);
            this.label11.Text = "CH:01";
            // 
            // txtHz2
            // 
            this.txtHz2.Location = new System.Drawing.Point(49, 118);
            this.txtHz2.Name = "txtHz2";
            this.txtHz2.Size = new System.Drawing.Size(61, 23);
            this.txtHz2.TabIndex = 24;
            this.txtHz2.Tag = "2";
            this.txtHz2.Text = "1000";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(11, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 28);
            this.label12.Text = "CH:02";
            // 
            // txtHz3
            // 
            this.txtHz3.Location = new System.Drawing.Point(49, 147);
            this.txtHz3.Name = "txtHz3";
            this.txtHz3.Size = new System.Drawing.Size(61, 23);
            this.txtHz3.TabIndex = 27;
            this.txtHz3.Tag = "3";
            this.txtHz3.Text = "1000";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(11, 147);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 28);
            this.label13.Text = "CH:03";
            // 
            // txtHz4
            // 
            this.txtHz4.Location = new System.Drawing.Point(49, 176);
            this.txtHz4.Name = "txtHz4";
            this.txtHz4.Size = new System.Drawing.Size(61, 23);
            this.txtHz4.TabIndex = 30;
            this.txtHz4.Tag = "4";
            this.txtHz4.Text = "1000";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(11, 176);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 28);
            this.label14.Text = "CH:04";
            // 
            // txtHz5
            // 
            this.txtHz5.Location = new System.Drawing.Point(49, 205);
            this.txtHz5.Name = "txtHz5";
            this.txtHz5.Size = new System.Drawing.Size(61, 23);
            this.txtHz5.TabIndex = 33;
            this.txtHz5.Tag = "5";
            this.txtHz5.Text = "1000";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(11, 205);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 28);
            this.label15.Text = "CH:05";
            // 
            // txtHz6
            // 
            this.txtHz6.Location = new System.Drawing.Point(49, 232);
            this.txtHz6.Name = "txtHz6";
            this.txtHz6.Size = new System.Drawing.Size(61, 23);
            this.txtHz6.TabIndex = 36;
            this.txtHz6.Tag = "6";
            this.txtHz6.Text = "1000";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(11, 234);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 28);
            this.label16.Text = "CH:06";
            // 
            // txtHz7
            // 
            this.txtHz7.Location = new System.Drawing.Point(49, 261);
            this.txtHz7.Name = "txtHz7";
            this.txtHz7.Size = new System.Drawing.Size(61, 23);
            this.txtHz7.TabIndex = 39;
            this.txtHz7.Tag = "7";
            this.txtHz7.Text = "1000";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(11, 263);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 28);
            this.label17.Text = "CH:07";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(397, 295);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(77, 23);
            this.btnExit.TabIndex = 66;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cboSlotIndex
            // 
            this.cboSlotIndex.Location = new System.Drawing.Point(498, 294);
            this.cboSlotIndex.Name = "cboSlotIndex";
            this.cboSlotIndex.Size = new System.Drawing.Size(88, 23);
            this.cboSlotIndex.TabIndex = 67;
            this.cboSlotIndex.Visible = false;
            this.cboSlotIndex.SelectedIndexChanged += new System.EventHandler(this.cboSlotIndex_SelectedIndexChanged);
            // 
            // cboMode0
            // 
            this.cboMode0.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode0.Items.Add("Burst Count");
            this.cboMode0.Items.Add("Continuos");
            this.cboMode0.Location = new System.Drawing.Point(231, 60);
            this.cboMode0.Name = "cboMode0";
            this.cboMode0.Size = new System.Drawing.Size(85, 19);
            this.cboMode0.TabIndex = 68;
            this.cboMode0.Tag = "0";
            this.cboMode0.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(266, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 24);
            this.label4.Text = "Library Version";
            // 
            // txtLibVer
            // 
            this.txtLibVer.Location = new System.Drawing.Point(370, 9);
            this.txtLibVer.Name = "txtLibVer";
            this.txtLibVer.ReadOnly = true;
            this.txtLibVer.Size = new System.Drawing.Size(62, 23);
            this.txtLibVer.TabIndex = 90;
            // 
            // txtLibDate
            // 
            this.txtLibDate.Location = new System.Drawing.Point(524, 9);
            this.txtLibDate.Name = "txtLibDate";
            this.txtLibDate.ReadOnly = true;
            this.txtLibDate.Size = new System.Drawing.Size(90, 23);
            this.txtLibDate.TabIndex = 92;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(438, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 24);
            this.label6.Text = "Library Date";
            // 
            // txtFirmware
            // 
            this.txtFirmware.Location = new System.Drawing.Point(685, 9);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.ReadOnly = true;
            this.txtFirmware.Size = new System.Drawing.Size(58, 23);
            this.txtFirmware.TabIndex = 95;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(626, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 24);
            this.label2.Text = "Firmware ";
            // 
            // txtDuty0
            // 
            this.txtDuty0.Location = new System.Drawing.Point(116, 58);
            this.txtDuty0.Name = "txtDuty0";
            this.txtDuty0.Size = new System.Drawing.Size(29, 23);
            this.txtDuty0.TabIndex = 111;
            this.txtDuty0.Tag = "0";
            this.txtDuty0.Text = "50";
            // 
            // txtDuty1
            // 
            this.txtDuty1.Location = new System.Drawing.Point(116, 89);
            this.txtDuty1.Name = "txtDuty1";
            this.txtDuty1.Size = new System.Drawing.Size(29, 23);
            this.txtDuty1.TabIndex = 112;
            this.txtDuty1.Tag = "1";
            this.txtDuty1.Text = "50";
            // 
            // txtDuty2
            // 
            this.txtDuty2.Location = new System.Drawing.Point(116, 116);
            this.txtDuty2.Name = "txtDuty2";
            this.txtDuty2.Size = new System.Drawing.Size(29, 23);
            this.txtDuty2.TabIndex = 113;
            this.txtDuty2.Tag = "2";
            this.txtDuty2.Text = "50";
            // 
            // txtDuty3
            // 
            this.txtDuty3.Location = new System.Drawing.Point(116, 145);
            this.txtDuty3.Name = "txtDuty3";
            this.txtDuty3.Size = new System.Drawing.Size(29, 23);
            this.txtDuty3.TabIndex = 114;
            this.txtDuty3.Tag = "3";
            this.txtDuty3.Text = "50";
            // 
            // txtDuty4
            // 
            this.txtDuty4.Location = new System.Drawing.Point(116, 174);
            this.txtDuty4.Name = "txtDuty4";
            this.txtDuty4.Size = new System.Drawing.Size(29, 23);
            this.txtDuty4.TabIndex = 115;
            this.txtDuty4.Tag = "4";
            this.txtDuty4.Text = "50";
            // 
            // txtDuty5
            // 
            this.txtDuty5.Location = new System.Drawing.Point(116, 203);
            this.txtDuty5.Name = "txtDuty5";
            this.txtDuty5.Size = new System.Drawing.Size(29, 23);
            this.txtDuty5.TabIndex = 116;
            this.txtDuty5.Tag = "5";
            this.txtDuty5.Text = "50";
            // 
            // txtDuty6
            // 
            this.txtDuty6.Location = new System.Drawing.Point(116, 232);
            this.txtDuty6.Name = "txtDuty6";
            this.txtDuty6.Size = new System.Drawing.Size(29, 23);
            this.txtDuty6.TabIndex = 117;
            this.txtDuty6.Tag = "6";
            this.txtDuty6.Text = "50";
            // 
            // txtDuty7
            // 
            this.txtDuty7.Location = new System.Drawing.Point(116, 261);
            this.txtDuty7.Name = "txtDuty7";
            this.txtDuty7.Size = new System.Drawing.Size(29, 23);
            this.txtDuty7.TabIndex = 118;
            this.txtDuty7.Tag = "7";
            this.txtDuty7.Text = "50";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(33, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 24);
            this.label5.Text = "Frequency (Hz)";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(120, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 21);
            this.label7.Text = "Duty";
            // 
            // btnSyncStart
            // 
            this.btnSyncStart.Location = new System.Drawing.Point(11, 294);
            this.btnSyncStart.Name = "btnSyncStart";
            this.btnSyncStart.Size = new System.Drawing.Size(187, 24);
            this.btnSyncStart.TabIndex = 123;
            this.btnSyncStart.Text = "Start Synchronize PWM";
            this.btnSyncStart.Click += new System.EventHandler(this.btnSyncStart_Click);
            // 
            // cboMode1
            // 
            this.cboMode1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode1.Items.Add("Burst Count");
            this.cboMode1.Items.Add("Continuos");
            this.cboMode1.Location = new System.Drawing.Point(231, 88);
            this.cboMode1.Name = "cboMode1";
            this.cboMode1.Size = new System.Drawing.Size(85, 19);
            this.cboMode1.TabIndex = 139;
            this.cboMode1.Tag = "1";
            this.cboMode1.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // cboMode2
            // 
            this.cboMode2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode2.Items.Add("Burst Count");
            this.cboMode2.Items.Add("Continuos");
            this.cboMode2.Location = new System.Drawing.Point(231, 117);
            this.cboMode2.Name = "cboMode2";
            this.cboMode2.Size = new System.Drawing.Size(85, 19);
            this.cboMode2.TabIndex = 140;
            this.cboMode2.Tag = "2";
            this.cboMode2.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // cboMode3
            // 
            this.cboMode3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode3.Items.Add("Burst Count");
            this.cboMode3.Items.Add("Continuos");
            this.cboMode3.Location = new System.Drawing.Point(231, 146);
            this.cboMode3.Name = "cboMode3";
            this.cboMode3.Size = new System.Drawing.Size(85, 19);
            this.cboMode3.TabIndex = 141;
            this.cboMode3.Tag = "3";
            this.cboMode3.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // cboMode4
            // 
            this.cboMode4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode4.Items.Add("Burst Count");
            this.cboMode4.Items.Add("Continuos");
            this.cboMode4.Location = new System.Drawing.Point(231, 175);
            this.cboMode4.Name = "cboMode4";
            this.cboMode4.Size = new System.Drawing.Size(85, 19);
            this.cboMode4.TabIndex = 142;
            this.cboMode4.Tag = "4";
            this.cboMode4.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // cboMode5
            // 
            this.cboMode5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode5.Items.Add("Burst Count");
            this.cboMode5.Items.Add("Continuos");
            this.cboMode5.Location = new System.Drawing.Point(231, 204);
            this.cboMode5.Name = "cboMode5";
            this.cboMode5.Size = new System.Drawing.Size(85, 19);
            this.cboMode5.TabIndex = 143;
            this.cboMode5.Tag = "5";
            this.cboMode5.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // cboMode6
            // 
            this.cboMode6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode6.Items.Add("Burst Count");
            this.cboMode6.Items.Add("Continuos");
            this.cboMode6.Location = new System.Drawing.Point(231, 233);
            this.cboMode6.Name = "cboMode6";
            this.cboMode6.Size = new System.Drawing.Size(85, 19);
            this.cboMode6.TabIndex = 144;
            this.cboMode6.Tag = "6";
            this.cboMode6.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // cboMode7
            // 
            this.cboMode7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboMode7.Items.Add("Burst Count");
            this.cboMode7.Items.Add("Continuos");
            this.cboMode7.Location = new System.Drawing.Point(231, 262);
            this.cboMode7.Name = "cboMode7";
            this.cboMode7.Size = new System.Drawing.Size(85, 19);
            this.cboMode7.TabIndex = 145;
            this.cboMode7.Tag = "7";
            this.cboMode7.SelectedIndexChanged += new System.EventHandler(this.SetCoutMode);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(452, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 23);
            this.label8.Text = "Start/Stop PWM";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(552, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 23);
            this.label9.Text = "Hardware Trigger";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label18.Location = new System.Drawing.Point(766, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 23);
            this.label18.Text = "DI Status";
            // 
            // lbDI1
            // 
            this.lbDI1.Location = new System.Drawing.Point(766, 94);
            this.lbDI1.Name = "lbDI1";
            this.lbDI1.Size = new System.Drawing.Size(30, 15);
            this.lbDI1.Tag = "1";
            this.lbDI1.Text = "OFF";
            // 
            // lbDI7
            // 
            this.lbDI7.Location = new System.Drawing.Point(766, 269);
            this.lbDI7.Name = "lbDI7";
            this.lbDI7.Size = new System.Drawing.Size(30, 15);
            this.lbDI7.Tag = "7";
            this.lbDI7.Text = "OFF";
            // 
            // lbDI6
            // 
            this.lbDI6.Location = new System.Drawing.Point(766, 237);
            this.lbDI6.Name = "lbDI6";
            this.lbDI6.Size = new System.Drawing.Size(30, 15);
            this.lbDI6.Tag = "6";
            this.lbDI6.Text = "OFF";
            // 
            // lbDI5
            // 
            this.lbDI5.Location = new System.Drawing.Point(766, 211);
            this.lbDI5.Name = "lbDI5";
            this.lbDI5.Size = new System.Drawing.Size(30, 15);
            this.lbDI5.Tag = "5";
            this.lbDI5.Text = "OFF";
            // 
            // lbDI4
            // 
            this.lbDI4.Location = new System.Drawing.Point(766, 183);
            this.lbDI4.Name = "lbDI4";
            this.lbDI4.Size = new System.Drawing.Size(30, 15);
            this.lbDI4.Tag = "4";
            this.lbDI4.Text = "OFF";
            // 
            // lbDI3
            // 
            this.lbDI3.Location = new System.Drawing.Point(766, 153);
            this.lbDI3.Name = "lbDI3";
            this.lbDI3.Size = new System.Drawing.Size(30, 15);
            this.lbDI3.Tag = "3";
            this.lbDI3.Text = "OFF";
            // 
            // lbDI2
            // 
            this.lbDI2.Location = new System.Drawing.Point(766, 124);
            this.lbDI2.Name = "lbDI2";
            this.lbDI2.Size = new System.Drawing.Size(30, 15);
            this.lbDI2.Tag = "2";
            this.lbDI2.Text = "OFF";
            // 
            // lbDI0
            // 
            this.lbDI0.Location = new System.Drawing.Point(766, 65);
            this.lbDI0.Name = "lbDI0";
            this.lbDI0.Size = new System.Drawing.Size(30, 15);
            this.lbDI0.Tag = "0";
            this.lbDI0.Text = "OFF";
            // 
            // ckSync7
            // 
            this.ckSync7.Location = new System.Drawing.Point(669, 266);
            this.ckSync7.Name = "ckSync7";
            this.ckSync7.Size = new System.Drawing.Size(24, 22);
            this.ckSync7.TabIndex = 192;
            this.ckSync7.Tag = "7";
            // 
            // ckSync6
            // 
            this.ckSync6.Location = new System.Drawing.Point(669, 236);
            this.ckSync6.Name = "ckSync6";
            this.ckSync6.Size = new System.Drawing.Size(24, 22);
            this.ckSync6.TabIndex = 191;
            this.ckSync6.Tag = "6";
            // 
            // ckSync5
            // 
            this.ckSync5.Location = new System.Drawing.Point(669, 207);
            this.ckSync5.Name = "ckSync5";
            this.ckSync5.Size = new System.Drawing.Size(24, 22);
            this.ckSync5.TabIndex = 190;
            this.ckSync5.Tag = "5";
            // 
            // ckSync4
            // 
            this.ckSync4.Location = new System.Drawing.Point(669, 178);
            this.ckSync4.Name = "ckSync4";
            this.ckSync4.Size = new System.Drawing.Size(24, 22);
            this.ckSync4.TabIndex = 189;
            this.ckSync4.Tag = "4";
            // 
            // ckSync3
            // 
            this.ckSync3.Location = new System.Drawing.Point(669, 149);
            this.ckSync3.Name = "ckSync3";
            this.ckSync3.Size = new System.Drawing.Size(24, 22);
            this.ckSync3.TabIndex = 188;
            this.ckSync3.Tag = "3";
            // 
            // ckSync2
            // 
            this.ckSync2.Location = new System.Drawing.Point(669, 121);
            this.ckSync2.Name = "ckSync2";
            this.ckSync2.Size = new System.Drawing.Size(24, 22);
            this.ckSync2.TabIndex = 187;
            this.ckSync2.Tag = "2";
            // 
            // ckSync1
            // 
            this.ckSync1.Location = new System.Drawing.Point(669, 91);
            this.ckSync1.Name = "ckSync1";
            this.ckSync1.Size = new System.Drawing.Size(24, 22);
            this.ckSync1.TabIndex = 186;
            this.ckSync1.Tag = "1";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label27.Location = new System.Drawing.Point(648, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 20);
            this.label27.Text = "Sync. Ch";
            // 
            // ckSync0
            // 
            this.ckSync0.Location = new System.Drawing.Point(669, 63);
            this.ckSync0.Name = "ckSync0";
            this.ckSync0.Size = new System.Drawing.Size(24, 22);
            this.ckSync0.TabIndex = 185;
            this.ckSync0.Tag = "0";
            // 
            // btnSyncStop
            // 
            this.btnSyncStop.Location = new System.Drawing.Point(204, 294);
            this.btnSyncStop.Name = "btnSyncStop";
            this.btnSyncStop.Size = new System.Drawing.Size(187, 24);
            this.btnSyncStop.TabIndex = 194;
            this.btnSyncStop.Text = "Stop Synchronize PWM";
            this.btnSyncStop.Click += new System.EventHandler(this.btnSyncStop_Click);
            // 
            // cboTrigState0
            // 
            this.cboTrigState0.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState0.Items.Add("Disable Trigger");
            this.cboTrigState0.Items.Add("Trigger Start");
            this.cboTrigState0.Items.Add("Trigger Stop");
            this.cboTrigState0.Location = new System.Drawing.Point(548, 62);
            this.cboTrigState0.Name = "cboTrigState0";
            this.cboTrigState0.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState0.TabIndex = 222;
            this.cboTrigState0.Tag = "0";
            this.cboTrigState0.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // cboTrigState1
            // 
            this.cboTrigState1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState1.Items.Add("Disable Trigger");
            this.cboTrigState1.Items.Add("Trigger Start");
            this.cboTrigState1.Items.Add("Trigger Stop");
            this.cboTrigState1.Location = new System.Drawing.Point(548, 90);
            this.cboTrigState1.Name = "cboTrigState1";
            this.cboTrigState1.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState1.TabIndex = 223;
            this.cboTrigState1.Tag = "1";
            this.cboTrigState1.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // cboTrigState2
            // 
            this.cboTrigState2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState2.Items.Add("Disable Trigger");
            this.cboTrigState2.Items.Add("Trigger Start");
            this.cboTrigState2.Items.Add("Trigger Stop");
            this.cboTrigState2.Location = new System.Drawing.Point(548, 119);
            this.cboTrigState2.Name = "cboTrigState2";
            this.cboTrigState2.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState2.TabIndex = 224;
            this.cboTrigState2.Tag = "2";
            this.cboTrigState2.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // cboTrigState3
            // 
            this.cboTrigState3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState3.Items.Add("Disable Trigger");
            this.cboTrigState3.Items.Add("Trigger Start");
            this.cboTrigState3.Items.Add("Trigger Stop");
            this.cboTrigState3.Location = new System.Drawing.Point(548, 148);
            this.cboTrigState3.Name = "cboTrigState3";
            this.cboTrigState3.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState3.TabIndex = 225;
            this.cboTrigState3.Tag = "3";
            this.cboTrigState3.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // cboTrigState4
            // 
            this.cboTrigState4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState4.Items.Add("Disable Trigger");
            this.cboTrigState4.Items.Add("Trigger Start");
            this.cboTrigState4.Items.Add("Trigger Stop");
            this.cboTrigState4.Location = new System.Drawing.Point(548, 178);
            this.cboTrigState4.Name = "cboTrigState4";
            this.cboTrigState4.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState4.TabIndex = 226;
            this.cboTrigState4.Tag = "4";
            this.cboTrigState4.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // cboTrigState5
            // 
            this.cboTrigState5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState5.Items.Add("Disable Trigger");
            this.cboTrigState5.Items.Add("Trigger Start");
            this.cboTrigState5.Items.Add("Trigger Stop");
            this.cboTrigState5.Location = new System.Drawing.Point(548, 206);
            this.cboTrigState5.Name = "cboTrigState5";
            this.cboTrigState5.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState5.TabIndex = 227;
            this.cboTrigState5.Tag = "5";
            this.cboTrigState5.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // cboTrigState6
            // 
            this.cboTrigState6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState6.Items.Add("Disable Trigger");
            this.cboTrigState6.Items.Add("Trigger Start");
            this.cboTrigState6.Items.Add("Trigger Stop");
            this.cboTrigState6.Location = new System.Drawing.Point(548, 235);
            this.cboTrigState6.Name = "cboTrigState6";
            this.cboTrigState6.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState6.TabIndex = 228;
            this.cboTrigState6.Tag = "6";
            this.cboTrigState6.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // cboTrigState7
            // 
            this.cboTrigState7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cboTrigState7.Items.Add("Disable Trigger");
            this.cboTrigState7.Items.Add("Trigger Start");
            this.cboTrigState7.Items.Add("Trigger Stop");
            this.cboTrigState7.Location = new System.Drawing.Point(548, 264);
            this.cboTrigState7.Name = "cboTrigState7";
            this.cboTrigState7.Size = new System.Drawing.Size(105, 19);
            this.cboTrigState7.TabIndex = 229;
            this.cboTrigState7.Tag = "7";
            this.cboTrigState7.SelectedIndexChanged += new System.EventHandler(this.UpdateHardwareTriggerState);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(149, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 19);
            this.button1.TabIndex = 257;
            this.button1.Tag = "0";
            this.button1.Text = "SetHzDuty";
            this.button1.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(150, 93);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 19);
            this.button2.TabIndex = 258;
            this.button2.Tag = "1";
            this.button2.Text = "SetHzDuty";
            this.button2.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(149, 120);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(77, 19);
            this.button3.TabIndex = 259;
            this.button3.Tag = "2";
            this.button3.Text = "SetHzDuty";
            this.button3.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(150, 149);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(76, 19);
            this.button4.TabIndex = 260;
            this.button4.Tag = "3";
            this.button4.Text = "SetHzDuty";
            this.button4.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(149, 178);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(77, 19);
            this.button5.TabIndex = 261;
            this.button5.Tag = "4";
            this.button5.Text = "SetHzDuty";
            this.button5.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(150, 208);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(76, 19);
            this.button6.TabIndex = 262;
            this.button6.Tag = "5";
            this.button6.Text = "SetHzDuty";
            this.button6.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(150, 237);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(76, 19);
            this.button7.TabIndex = 263;
            this.button7.Tag = "6";
            this.button7.Text = "SetHzDuty";
            this.button7.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(149, 261);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(77, 19);
            this.button8.TabIndex = 264;
            this.button8.Tag = "7";
            this.button8.Text = "SetHzDuty";
            this.button8.Click += new System.EventHandler(this.SetPWMDuty);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label19.Location = new System.Drawing.Point(322, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 23);
            this.label19.Text = "Burst Count";
            // 
            // txtCnt7
            // 
            this.txtCnt7.Location = new System.Drawing.Point(322, 261);
            this.txtCnt7.Name = "txtCnt7";
            this.txtCnt7.Size = new System.Drawing.Size(44, 23);
            this.txtCnt7.TabIndex = 274;
            this.txtCnt7.Tag = "7";
            this.txtCnt7.Text = "10000";
            // 
            // txtCnt6
            // 
            this.txtCnt6.Location = new System.Drawing.Point(322, 231);
            this.txtCnt6.Name = "txtCnt6";
            this.txtCnt6.Size = new System.Drawing.Size(44, 23);
            this.txtCnt6.TabIndex = 273;
            this.txtCnt6.Tag = "6";
            this.txtCnt6.Text = "10000";
            // 
            // txtCnt5
            // 
            this.txtCnt5.Location = new System.Drawing.Point(322, 202);
            this.txtCnt5.Name = "txtCnt5";
            this.txtCnt5.Size = new System.Drawing.Size(44, 23);
            this.txtCnt5.TabIndex = 272;
            this.txtCnt5.Tag = "5";
            this.txtCnt5.Text = "10000";
            // 
            // txtCnt4
            // 
            this.txtCnt4.Location = new System.Drawing.Point(322, 173);
            this.txtCnt4.Name = "txtCnt4";
            this.txtCnt4.Size = new System.Drawing.Size(44, 23);
            this.txtCnt4.TabIndex = 271;
            this.txtCnt4.Tag = "4";
            this.txtCnt4.Text = "10000";
            // 
            // txtCnt3
            // 
            this.txtCnt3.Location = new System.Drawing.Point(322, 143);
            this.txtCnt3.Name = "txtCnt3";
            this.txtCnt3.Size = new System.Drawing.Size(44, 23);
            this.txtCnt3.TabIndex = 270;
            this.txtCnt3.Tag = "3";
            this.txtCnt3.Text = "10000";
            // 
            // txtCnt2
            // 
            this.txtCnt2.Location = new System.Drawing.Point(322, 114);
            this.txtCnt2.Name = "txtCnt2";
            this.txtCnt2.Size = new System.Drawing.Size(44, 23);
            this.txtCnt2.TabIndex = 269;
            this.txtCnt2.Tag = "2";
            this.txtCnt2.Text = "10000";
            // 
            // txtCnt1
            // 
            this.txtCnt1.Location = new System.Drawing.Point(322, 85);
            this.txtCnt1.Name = "txtCnt1";
            this.txtCnt1.Size = new System.Drawing.Size(44, 23);
            this.txtCnt1.TabIndex = 268;
            this.txtCnt1.Tag = "1";
            this.txtCnt1.Text = "10000";
            // 
            // txtCnt0
            // 
            this.txtCnt0.Location = new System.Drawing.Point(322, 58);
            this.txtCnt0.Name = "txtCnt0";
            this.txtCnt0.Size = new System.Drawing.Size(44, 23);
            this.txtCnt0.TabIndex = 267;
            this.txtCnt0.Tag = "0";
            this.txtCnt0.Text = "10000";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(371, 263);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(73, 19);
            this.button9.TabIndex = 282;
            this.button9.Tag = "7";
            this.button9.Text = "Set Count";
            this.button9.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(371, 234);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(73, 19);
            this.button10.TabIndex = 281;
            this.button10.Tag = "6";
            this.button10.Text = "Set Count";
            this.button10.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(371, 205);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(73, 19);
            this.button11.TabIndex = 280;
            this.button11.Tag = "5";
            this.button11.Text = "Set Count";
            this.button11.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(370, 175);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(73, 19);
            this.button12.TabIndex = 279;
            this.button12.Tag = "4";
            this.button12.Text = "Set Count";
            this.button12.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(371, 146);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(73, 19);
            this.button13.TabIndex = 278;
            this.button13.Tag = "3";
            this.button13.Text = "Set Count";
            this.button13.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(370, 117);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(73, 19);
            this.button14.TabIndex = 277;
            this.button14.Tag = "2";
            this.button14.Text = "Set Count";
            this.button14.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(371, 90);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(73, 19);
            this.button15.TabIndex = 276;
            this.button15.Tag = "1";
            this.button15.Text = "Set Count";
            this.button15.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(370, 60);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(73, 19);
            this.button16.TabIndex = 275;
            this.button16.Tag = "0";
            this.button16.Text = "Set Count";
            this.button16.Click += new System.EventHandler(this.SetBurstCount);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnStart7
            // 
            this.btnStart7.Location = new System.Drawing.Point(450, 264);
            this.btnStart7.Name = "btnStart7";
            this.btnStart7.Size = new System.Drawing.Size(43, 19);
            this.btnStart7.TabIndex = 290;
            this.btnStart7.Tag = "7";
            this.btnStart7.Text = "Start";
            this.btnStart7.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStart6
            // 
            this.btnStart6.Location = new System.Drawing.Point(450, 235);
            this.btnStart6.Name = "btnStart6";
            this.btnStart6.Size = new System.Drawing.Size(43, 19);
            this.btnStart6.TabIndex = 289;
            this.btnStart6.Tag = "6";
            this.btnStart6.Text = "Start";
            this.btnStart6.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStart5
            // 
            this.btnStart5.Location = new System.Drawing.Point(450, 206);
            this.btnStart5.Name = "btnStart5";
            this.btnStart5.Size = new System.Drawing.Size(43, 19);
            this.btnStart5.TabIndex = 288;
            this.btnStart5.Tag = "5";
            this.btnStart5.Text = "Start";
            this.btnStart5.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStart4
            // 
            this.btnStart4.Location = new System.Drawing.Point(449, 176);
            this.btnStart4.Name = "btnStart4";
            this.btnStart4.Size = new System.Drawing.Size(43, 19);
            this.btnStart4.TabIndex = 287;
            this.btnStart4.Tag = "4";
            this.btnStart4.Text = "Start";
            this.btnStart4.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStart3
            // 
            this.btnStart3.Location = new System.Drawing.Point(450, 147);
            this.btnStart3.Name = "btnStart3";
            this.btnStart3.Size = new System.Drawing.Size(43, 19);
            this.btnStart3.TabIndex = 286;
            this.btnStart3.Tag = "3";
            this.btnStart3.Text = "Start";
            this.btnStart3.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStart2
            // 
            this.btnStart2.Location = new System.Drawing.Point(449, 118);
            this.btnStart2.Name = "btnStart2";
            this.btnStart2.Size = new System.Drawing.Size(43, 19);
            this.btnStart2.TabIndex = 285;
            this.btnStart2.Tag = "2";
            this.btnStart2.Text = "Start";
            this.btnStart2.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStart1
            // 
            this.btnStart1.Location = new System.Drawing.Point(450, 91);
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.Size = new System.Drawing.Size(43, 19);
            this.btnStart1.TabIndex = 284;
            this.btnStart1.Tag = "1";
            this.btnStart1.Text = "Start";
            this.btnStart1.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStart0
            // 
            this.btnStart0.Location = new System.Drawing.Point(449, 61);
            this.btnStart0.Name = "btnStart0";
            this.btnStart0.Size = new System.Drawing.Size(43, 19);
            this.btnStart0.TabIndex = 283;
            this.btnStart0.Tag = "0";
            this.btnStart0.Text = "Start";
            this.btnStart0.Click += new System.EventHandler(this.PWMStart);
            // 
            // btnStop7
            // 
            this.btnStop7.Location = new System.Drawing.Point(499, 265);
            this.btnStop7.Name = "btnStop7";
            this.btnStop7.Size = new System.Drawing.Size(43, 19);
            this.btnStop7.TabIndex = 298;
            this.btnStop7.Tag = "7";
            this.btnStop7.Text = "Stop";
            this.btnStop7.Click += new System.EventHandler(this.PWMStop);
            // 
            // btnStop6
            // 
            this.btnStop6.Location = new System.Drawing.Point(499, 236);
            this.btnStop6.Name = "btnStop6";
            this.btnStop6.Size = new System.Drawing.Size(43, 19);
            this.btnStop6.TabIndex = 297;
            this.btnStop6.Tag = "6";
            this.btnStop6.Text = "Stop";
            this.btnStop6.Click += new System.EventHandler(this.PWMStop);
            // 
            // btnStop5
            // 
            this.btnStop5.Location = new System.Drawing.Point(499, 207);
            this.btnStop5.Name = "btnStop5";
            this.btnStop5.Size = new System.Drawing.Size(43, 19);
            this.btnStop5.TabIndex = 296;
            this.btnStop5.Tag = "5";
            this.btnStop5.Text = "Stop";
            this.btnStop5.Click += new System.EventHandler(this.PWMStop);
            // 
            // btnStop4
            // 
            this.btnStop4.Location = new System.Drawing.Point(498, 177);
            this.btnStop4.Name = "btnStop4";
            this.btnStop4.Size = new System.Drawing.Size(43, 19);
            this.btnStop4.TabIndex = 295;
            this.btnStop4.Tag = "4";
            this.btnStop4.Text = "Stop";
            this.btnStop4.Click += new System.EventHandler(this.PWMStop);
            // 
            // btnStop3
            // 
            this.btnStop3.Location = new System.Drawing.Point(499, 148);
            this.btnStop3.Name = "btnStop3";
            this.btnStop3.Size = new System.Drawing.Size(43, 19);
            this.btnStop3.TabIndex = 294;
            this.btnStop3.Tag = "3";
            this.btnStop3.Text = "Stop";
            this.btnStop3.Click += new System.EventHandler(this.PWMStop);
            // 
            // btnStop2
            // 
            this.btnStop2.Location = new System.Drawing.Point(498, 119);
            this.btnStop2.Name = "btnStop2";
            this.btnStop2.Size = new System.Drawing.Size(43, 19);
            this.btnStop2.TabIndex = 293;
            this.btnStop2.Tag = "2";
            this.btnStop2.Text = "Stop";
            this.btnStop2.Click += new System.EventHandler(this.PWMStop);
            // 
            // btnStop1
            // 
            this.btnStop1.Location = new System.Drawing.Point(499, 92);
            this.btnStop1.Name = "btnStop1";
            this.btnStop1.Size = new System.Drawing.Size(43, 19);
            this.btnStop1.TabIndex = 292;
            this.btnStop1.Tag = "1";
            this.btnStop1.Text = "Stop";
            this.btnStop1.Click += new System.EventHandler(this.PWMStop);
            // 
            // btnStop0
            // 
            this.btnStop0.Location = new System.Drawing.Point(498, 62);
            this.btnStop0.Name = "btnStop0";
            this.btnStop0.Size = new System.Drawing.Size(43, 19);
            this.btnStop0.TabIndex = 291;
            this.btnStop0.Tag = "0";
            this.btnStop0.Text = "Stop";
            this.btnStop0.Click += new System.EventHandler(this.PWMStop);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label20.Location = new System.Drawing.Point(699, 39);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 18);
            this.label20.Text = "PWM Status";
            // 
            // pwm1
            // 
            this.pwm1.Location = new System.Drawing.Point(713, 94);
            this.pwm1.Name = "pwm1";
            this.pwm1.Size = new System.Drawing.Size(30, 15);
            this.pwm1.Tag = "1";
            this.pwm1.Text = "OFF";
            // 
            // pwm7
            // 
            this.pwm7.Location = new System.Drawing.Point(713, 269);
            this.pwm7.Name = "pwm7";
            this.pwm7.Size = new System.Drawing.Size(30, 15);
            this.pwm7.Tag = "7";
            this.pwm7.Text = "OFF";
            // 
            // pwm6
            // 
            this.pwm6.Location = new System.Drawing.Point(713, 237);
            this.pwm6.Name = "pwm6";
            this.pwm6.Size = new System.Drawing.Size(30, 15);
            this.pwm6.Tag = "6";
            this.pwm6.Text = "OFF";
            // 
            // pwm5
            // 
            this.pwm5.Location = new System.Drawing.Point(713, 211);
            this.pwm5.Name = "pwm5";
            this.pwm5.Size = new System.Drawing.Size(30, 15);
            this.pwm5.Tag = "5";
            this.pwm5.Text = "OFF";
            // 
            // pwm4
            // 
            this.pwm4.Location = new System.Drawing.Point(713, 183);
            this.pwm4.Name = "pwm4";
            this.pwm4.Size = new System.Drawing.Size(30, 15);
            this.pwm4.Tag = "4";
            this.pwm4.Text = "OFF";
            // 
            // pwm3
            // 
            this.pwm3.Location = new System.Drawing.Point(713, 153);
            this.pwm3.Name = "pwm3";
            this.pwm3.Size = new System.Drawing.Size(30, 15);
            this.pwm3.Tag = "3";
            this.pwm3.Text = "OFF";
            // 
            // pwm2
            // 
            this.pwm2.Location = new System.Drawing.Point(713, 124);
            this.pwm2.Name = "pwm2";
            this.pwm2.Size = new System.Drawing.Size(30, 15);
            this.pwm2.Tag = "2";
            this.pwm2.Text = "OFF";
            // 
            // pwm0
            // 
            this.pwm0.Location = new System.Drawing.Point(713, 65);
            this.pwm0.Name = "pwm0";
            this.pwm0.Size = new System.Drawing.Size(30, 15);
            this.pwm0.Tag = "0";
            this.pwm0.Text = "OFF";
            // 
            // txtSlot
            // 
            this.txtSlot.Location = new System.Drawing.Point(161, 9);
            this.txtSlot.Name = "txtSlot";
            this.txtSlot.ReadOnly = true;
            this.txtSlot.Size = new System.Drawing.Size(77, 23);
            this.txtSlot.TabIndex = 327;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(823, 329);
            this.Controls.Add(this.txtSlot);
            this.Controls.Add(this.pwm1);
            this.Controls.Add(this.pwm7);
            this.Controls.Add(this.pwm6);
            this.Controls.Add(this.pwm5);
            this.Controls.Add(this.pwm4);
            this.Controls.Add(this.pwm3);
            this.Controls.Add(this.pwm2);
            this.Controls.Add(this.pwm0);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.btnStop7);
            this.Controls.Add(this.btnStop6);
            this.Controls.Add(this.btnStop5);
            this.Controls.Add(this.btnStop4);
            this.Controls.Add(this.btnStop3);
            this.Controls.Add(this.btnStop2);
            this.Controls.Add(this.btnStop1);
            this.Controls.Add(this.btnStop0);
            this.Controls.Add(this.btnStart7);
            this.Controls.Add(this.btnStart6);
            this.Controls.Add(this.btnStart5);
            this.Controls.Add(this.btnStart4);
            this.Controls.Add(this.btnStart3);
            this.Controls.Add(this.btnStart2);
            this.Controls.Add(this.btnStart1);
            this.Controls.Add(this.btnStart0);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.txtCnt7);
            this.Controls.Add(this.txtCnt6);
            this.Controls.Add(this.txtCnt5);
            this.Controls.Add(this.txtCnt4);
            this.Controls.Add(this.txtCnt3);
            this.Controls.Add(this.txtCnt2);
            this.Controls.Add(this.txtCnt1);
            this.Controls.Add(this.txtCnt0);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cboTrigState7);
            this.Controls.Add(this.cboTrigState6);
            this.Controls.Add(this.cboTrigState5);
            this.Controls.Add(this.cboTrigState4);
            this.Controls.Add(this.cboTrigState3);
            this.Controls.Add(this.cboTrigState2);
            this.Controls.Add(this.cboTrigState1);
            this.Controls.Add(this.cboTrigState0);
            this.Controls.Add(this.btnSyncStop);
            this.Controls.Add(this.ckSync7);
            this.Controls.Add(this.ckSync6);
            this.Controls.Add(this.ckSync5);
            this.Controls.Add(this.ckSync4);
            this.Controls.Add(this.ckSync3);
            this.Controls.Add(this.ckSync2);
            this.Controls.Add(this.ckSync1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.ckSync0);
            this.Controls.Add(this.lbDI1);
            this.Controls.Add(this.lbDI7);
            this.Controls.Add(this.lbDI6);
            this.Controls.Add(this.lbDI5);
            this.Controls.Add(this.lbDI4);
            this.Controls.Add(this.lbDI3);
            this.Controls.Add(this.lbDI2);
            this.Controls.Add(this.lbDI0);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboMode7);
            this.Controls.Add(this.cboMode6);
            this.Controls.Add(this.cboMode5);
            this.Controls.Add(this.cboMode4);
            this.Controls.Add(this.cboMode3);
            this.Controls.Add(this.cboMode2);
            this.Controls.Add(this.cboMode1);
            this.Controls.Add(this.btnSyncStart);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDuty7);
            this.Controls.Add(this.txtDuty6);
            this.Controls.Add(this.txtDuty5);
            this.Controls.Add(this.txtDuty4);
            this.Controls.Add(this.txtDuty3);
            this.Controls.Add(this.txtDuty2);
            this.Controls.Add(this.txtDuty1);
            this.Controls.Add(this.txtDuty0);
            this.Controls.Add(this.txtFirmware);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLibDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtLibVer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboMode0);
            this.Controls.Add(this.cboSlotIndex);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtHz7);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtHz6);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtHz5);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtHz4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtHz3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtHz2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtHz1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtHz0);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "i-8088W Demo for DotNet Version";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtHz0;
        private System.Windows.Forms.TextBox txtHz1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtHz2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtHz3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtHz4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHz5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtHz6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHz7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox cboSlotIndex;
        private System.Windows.Forms.ComboBox cboMode0;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLibVer;
        private System.Windows.Forms.TextBox txtLibDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFirmware;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDuty0;
        private System.Windows.Forms.TextBox txtDuty1;
        private System.Windows.Forms.TextBox txtDuty2;
        private System.Windows.Forms.TextBox txtDuty3;
        private System.Windows.Forms.TextBox txtDuty4;
        private System.Windows.Forms.TextBox txtDuty5;
        private System.Windows.Forms.TextBox txtDuty6;
        private System.Windows.Forms.TextBox txtDuty7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSyncStart;
        private System.Windows.Forms.ComboBox cboMode1;
        private System.Windows.Forms.ComboBox cboMode2;
        private System.Windows.Forms.ComboBox cboMode3;
        private System.Windows.Forms.ComboBox cboMode4;
        private System.Windows.Forms.ComboBox cboMode5;
        private System.Windows.Forms.ComboBox cboMode6;
        private System.Windows.Forms.ComboBox cboMode7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbDI1;
        private System.Windows.Forms.Label lbDI7;
        private System.Windows.Forms.Label lbDI6;
        private System.Windows.Forms.Label lbDI5;
        private System.Windows.Forms.Label lbDI4;
        private System.Windows.Forms.Label lbDI3;
        private System.Windows.Forms.Label lbDI2;
        private System.Windows.Forms.Label lbDI0;
        private System.Windows.Forms.CheckBox ckSync7;
        private System.Windows.Forms.CheckBox ckSync6;
        private System.Windows.Forms.CheckBox ckSync5;
        private System.Windows.Forms.CheckBox ckSync4;
        private System.Windows.Forms.CheckBox ckSync3;
        private System.Windows.Forms.CheckBox ckSync2;
        private System.Windows.Forms.CheckBox ckSync1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox ckSync0;
        private System.Windows.Forms.Button btnSyncStop;
        private System.Windows.Forms.ComboBox cboTrigState0;
        private System.Windows.Forms.ComboBox cboTrigState1;
        private System.Windows.Forms.ComboBox cboTrigState2;
        private System.Windows.Forms.ComboBox cboTrigState3;
        private System.Windows.Forms.ComboBox cboTrigState4;
        private System.Windows.Forms.ComboBox cboTrigState5;
        private System.Windows.Forms.ComboBox cboTrigState6;
        private System.Windows.Forms.ComboBox cboTrigState7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCnt7;
        private System.Windows.Forms.TextBox txtCnt6;
        private System.Windows.Forms.TextBox txtCnt5;
        private System.Windows.Forms.TextBox txtCnt4;
        private System.Windows.Forms.TextBox txtCnt3;
        private System.Windows.Forms.TextBox txtCnt2;
        private System.Windows.Forms.TextBox txtCnt1;
        private System.Windows.Forms.TextBox txtCnt0;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnStart7;
        private System.Windows.Forms.Button btnStart6;
        private System.Windows.Forms.Button btnStart5;
        private System.Windows.Forms.Button btnStart4;
        private System.Windows.Forms.Button btnStart3;
        private System.Windows.Forms.Button btnStart2;
        private System.Windows.Forms.Button btnStart1;
        private System.Windows.Forms.Button btnStart0;
        private System.Windows.Forms.Button btnStop7;
        private System.Windows.Forms.Button btnStop6;
        private System.Windows.Forms.Button btnStop5;
        private System.Windows.Forms.Button btnStop4;
        private System.Windows.Forms.Button btnStop3;
        private System.Windows.Forms.Button btnStop2;
        private System.Windows.Forms.Button btnStop1;
        private System.Windows.Forms.Button btnStop0;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label pwm1;
        private System.Windows.Forms.Label pwm7;
        private System.Windows.Forms.Label pwm6;
        private System.Windows.Forms.Label pwm5;
        private System.Windows.Forms.Label pwm4;
        private System.Windows.Forms.Label pwm3;
        private System.Windows.Forms.Label pwm2;
        private System.Windows.Forms.Label pwm0;
        private System.Windows.Forms.TextBox txtSlot;
    }
}
