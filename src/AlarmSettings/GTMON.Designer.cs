namespace MiroTor.AlarmSettings
{
    partial class GTMON
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new MiroTor.CollapsableGroup();
            this.label23 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTSTATUS_GTMON = new System.Windows.Forms.CheckBox();
            this.NUD_TOGGLETIMES_GTMON = new MiroTor.AdvanceNumericUpDown();
            this.NUD_DURATION_GTMON = new MiroTor.AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTMON = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new MiroTor.CollapsableGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.NUD_RINGNUMBER_GTMON = new MiroTor.AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_ALARMMESSAGE_GTMON = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_STEALTHSPEAKER_GTMON = new MiroTor.AdvanceNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_STEALTHMICROPHONE_GTMON = new MiroTor.AdvanceNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_STEALTHNUMBER_GTMON = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_MODE_GTMON = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTMON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTMON)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RINGNUMBER_GTMON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STEALTHSPEAKER_GTMON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STEALTHMICROPHONE_GTMON)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(558, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "The command AT+GTMON is used to configure the parameters for Voice Monitoring ";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Output Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label23);
            this.collapsableGroup2.Controls.Add(this.CHECK_OUTPUTSTATUS_GTMON);
            this.collapsableGroup2.Controls.Add(this.NUD_TOGGLETIMES_GTMON);
            this.collapsableGroup2.Controls.Add(this.NUD_DURATION_GTMON);
            this.collapsableGroup2.Controls.Add(this.CB_OUTPUTID_GTMON);
            this.collapsableGroup2.Controls.Add(this.label22);
            this.collapsableGroup2.Controls.Add(this.label19);
            this.collapsableGroup2.Controls.Add(this.label16);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 287);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 140);
            this.collapsableGroup2.TabIndex = 9;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(265, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 14);
            this.label23.TabIndex = 15;
            this.label23.Text = "x100ms";
            // 
            // CHECK_OUTPUTSTATUS_GTMON
            // 
            this.CHECK_OUTPUTSTATUS_GTMON.AutoSize = true;
            this.CHECK_OUTPUTSTATUS_GTMON.Location = new System.Drawing.Point(266, 34);
            this.CHECK_OUTPUTSTATUS_GTMON.Name = "CHECK_OUTPUTSTATUS_GTMON";
            this.CHECK_OUTPUTSTATUS_GTMON.Size = new System.Drawing.Size(110, 18);
            this.CHECK_OUTPUTSTATUS_GTMON.TabIndex = 14;
            this.CHECK_OUTPUTSTATUS_GTMON.Text = "Ouput Status";
            this.CHECK_OUTPUTSTATUS_GTMON.UseVisualStyleBackColor = true;
            // 
            // NUD_TOGGLETIMES_GTMON
            // 
            this.NUD_TOGGLETIMES_GTMON.Location = new System.Drawing.Point(129, 98);
            this.NUD_TOGGLETIMES_GTMON.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOGGLETIMES_GTMON.Name = "NUD_TOGGLETIMES_GTMON";
            this.NUD_TOGGLETIMES_GTMON.Size = new System.Drawing.Size(120, 22);
            this.NUD_TOGGLETIMES_GTMON.TabIndex = 13;
            // 
            // NUD_DURATION_GTMON
            // 
            this.NUD_DURATION_GTMON.Location = new System.Drawing.Point(129, 66);
            this.NUD_DURATION_GTMON.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DURATION_GTMON.Name = "NUD_DURATION_GTMON";
            this.NUD_DURATION_GTMON.Size = new System.Drawing.Size(120, 22);
            this.NUD_DURATION_GTMON.TabIndex = 12;
            // 
            // CB_OUTPUTID_GTMON
            // 
            this.CB_OUTPUTID_GTMON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTMON.FormattingEnabled = true;
            this.CB_OUTPUTID_GTMON.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.CB_OUTPUTID_GTMON.Location = new System.Drawing.Point(129, 32);
            this.CB_OUTPUTID_GTMON.Name = "CB_OUTPUTID_GTMON";
            this.CB_OUTPUTID_GTMON.Size = new System.Drawing.Size(121, 22);
            this.CB_OUTPUTID_GTMON.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(24, 102);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 14);
            this.label22.TabIndex = 10;
            this.label22.Text = "Toggle Times:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(24, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 14);
            this.label19.TabIndex = 9;
            this.label19.Text = "Duration:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 14);
            this.label16.TabIndex = 8;
            this.label16.Text = "Output ID:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.panel2);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTMON);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 237);
            this.collapsableGroup1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.NUD_RINGNUMBER_GTMON);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.CB_ALARMMESSAGE_GTMON);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.NUD_STEALTHSPEAKER_GTMON);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.NUD_STEALTHMICROPHONE_GTMON);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.TB_STEALTHNUMBER_GTMON);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(17, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(705, 162);
            this.panel2.TabIndex = 18;
            // 
            // NUD_RINGNUMBER_GTMON
            // 
            this.NUD_RINGNUMBER_GTMON.Location = new System.Drawing.Point(184, 132);
            this.NUD_RINGNUMBER_GTMON.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.NUD_RINGNUMBER_GTMON.Name = "NUD_RINGNUMBER_GTMON";
            this.NUD_RINGNUMBER_GTMON.Size = new System.Drawing.Size(120, 22);
            this.NUD_RINGNUMBER_GTMON.TabIndex = 27;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 136);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 14);
            this.label8.TabIndex = 26;
            this.label8.Text = "Rings To Answer:";
            // 
            // CB_ALARMMESSAGE_GTMON
            // 
            this.CB_ALARMMESSAGE_GTMON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ALARMMESSAGE_GTMON.FormattingEnabled = true;
            this.CB_ALARMMESSAGE_GTMON.Items.AddRange(new object[] {
            "Do not send the +RESP:GTMON message",
            "Follow the <Report Mode> in the command AT+GTSRI",
            "Send Report Message To Gateway Number Via SMS"});
            this.CB_ALARMMESSAGE_GTMON.Location = new System.Drawing.Point(184, 101);
            this.CB_ALARMMESSAGE_GTMON.Name = "CB_ALARMMESSAGE_GTMON";
            this.CB_ALARMMESSAGE_GTMON.Size = new System.Drawing.Size(407, 22);
            this.CB_ALARMMESSAGE_GTMON.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 14);
            this.label7.TabIndex = 24;
            this.label7.Text = "Send Alarm Report:";
            // 
            // NUD_STEALTHSPEAKER_GTMON
            // 
            this.NUD_STEALTHSPEAKER_GTMON.Location = new System.Drawing.Point(184, 70);
            this.NUD_STEALTHSPEAKER_GTMON.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.NUD_STEALTHSPEAKER_GTMON.Name = "NUD_STEALTHSPEAKER_GTMON";
            this.NUD_STEALTHSPEAKER_GTMON.Size = new System.Drawing.Size(120, 22);
            this.NUD_STEALTHSPEAKER_GTMON.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 14);
            this.label6.TabIndex = 22;
            this.label6.Text = "Speaker Volume Level:";
            // 
            // NUD_STEALTHMICROPHONE_GTMON
            // 
            this.NUD_STEALTHMICROPHONE_GTMON.Location = new System.Drawing.Point(184, 37);
            this.NUD_STEALTHMICROPHONE_GTMON.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_STEALTHMICROPHONE_GTMON.Name = "NUD_STEALTHMICROPHONE_GTMON";
            this.NUD_STEALTHMICROPHONE_GTMON.Size = new System.Drawing.Size(120, 22);
            this.NUD_STEALTHMICROPHONE_GTMON.TabIndex = 21;
            this.NUD_STEALTHMICROPHONE_GTMON.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(171, 14);
            this.label5.TabIndex = 20;
            this.label5.Text = "Microphone Volume Level:";
            // 
            // TB_STEALTHNUMBER_GTMON
            // 
            this.TB_STEALTHNUMBER_GTMON.Location = new System.Drawing.Point(184, 5);
            this.TB_STEALTHNUMBER_GTMON.Name = "TB_STEALTHNUMBER_GTMON";
            this.TB_STEALTHNUMBER_GTMON.Size = new System.Drawing.Size(211, 22);
            this.TB_STEALTHNUMBER_GTMON.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "Monitoring Number:";
            // 
            // CB_MODE_GTMON
            // 
            this.CB_MODE_GTMON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTMON.FormattingEnabled = true;
            this.CB_MODE_GTMON.Items.AddRange(new object[] {
            "Disable",
            "Dial up monitoring but cannot answer the incoming call",
            "Incoming call monitoring.",
            "Both mode 1 and mode 2 are valid"});
            this.CB_MODE_GTMON.Location = new System.Drawing.Point(202, 34);
            this.CB_MODE_GTMON.Name = "CB_MODE_GTMON";
            this.CB_MODE_GTMON.Size = new System.Drawing.Size(406, 22);
            this.CB_MODE_GTMON.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "Mode:";
            // 
            // GTMON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTMON";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTMON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTMON)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RINGNUMBER_GTMON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STEALTHSPEAKER_GTMON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STEALTHMICROPHONE_GTMON)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.ComboBox CB_MODE_GTMON;
        private System.Windows.Forms.Label label3;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS_GTMON;
        public AdvanceNumericUpDown NUD_TOGGLETIMES_GTMON;
        public AdvanceNumericUpDown NUD_DURATION_GTMON;
        public System.Windows.Forms.ComboBox CB_OUTPUTID_GTMON;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel2;
        private AdvanceNumericUpDown NUD_RINGNUMBER_GTMON;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox CB_ALARMMESSAGE_GTMON;
        private System.Windows.Forms.Label label7;
        private AdvanceNumericUpDown NUD_STEALTHSPEAKER_GTMON;
        private System.Windows.Forms.Label label6;
        private AdvanceNumericUpDown NUD_STEALTHMICROPHONE_GTMON;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_STEALTHNUMBER_GTMON;
        private System.Windows.Forms.Label label4;
    }
}
