/*
 * A settings panel that builds the AT+GTPIN command from its controls and keeps it in the main
 * form's CommandTextList under "GTPIN". Each control change rebuilds that entry and copies it to
 * the send box, while ParseCommandText loads a comma-separated string back into the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroTor.DeviceConfiguration
{
	public class GTPIN : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private Panel panel1;
		private Label label1;
		private CollapsableGroup collapsableGroup1;
		public CheckBox CHECK_PINCHECKING_GTPIN;
		public TextBox TB_USIMPIN_GTPIN;
		private Label label3;
		public CheckBox CHECK_ENABLEAUTOPIN_GTPIN;

		public GTPIN()
		{
			InitializeComponent();

			CHECK_ENABLEAUTOPIN_GTPIN.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
			CHECK_PINCHECKING_GTPIN.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
			TB_USIMPIN_GTPIN.TextChanged += new System.EventHandler(this.CommandTextChanged);

			// Seeds the entry so it exists before any control changes; the send box is only filled
			// by later changes.
			Program.mainform.CommandTextList["GTPIN"] = GetCommandText();

		}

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
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.collapsableGroup1 = new CollapsableGroup();
			this.CHECK_PINCHECKING_GTPIN = new CheckBox();
			this.TB_USIMPIN_GTPIN = new TextBox();
			this.label3 = new Label();
			this.CHECK_ENABLEAUTOPIN_GTPIN = new CheckBox();
			this.panel1.SuspendLayout();
			this.collapsableGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.White;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(785, 50);
			this.panel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(18, 20);
			this.label1.Name = "label1";
			this.label1.Size = new Size(380, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "The command AT+GTPIN is used to set PIN for SIM Card";
			// 
			// collapsableGroup1
			// 
			this.collapsableGroup1.Caption = "Basic Settings";
			this.collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
			this.collapsableGroup1.Controls.Add(this.CHECK_PINCHECKING_GTPIN);
			this.collapsableGroup1.Controls.Add(this.TB_USIMPIN_GTPIN);
			this.collapsableGroup1.Controls.Add(this.label3);
			this.collapsableGroup1.Controls.Add(this.CHECK_ENABLEAUTOPIN_GTPIN);
			this.collapsableGroup1.Dock = DockStyle.Top;
			this.collapsableGroup1.ExpandToSize = new Size(0, 0);
			this.collapsableGroup1.Location = new Point(0, 50);
			this.collapsableGroup1.Name = "collapsableGroup1";
			this.collapsableGroup1.Size = new Size(785, 120);
			this.collapsableGroup1.TabIndex = 3;
			// 
			// CHECK_PINCHECKING_GTPIN
			// 
			this.CHECK_PINCHECKING_GTPIN.AutoSize = true;
			this.CHECK_PINCHECKING_GTPIN.Location = new Point(260, 40);
			this.CHECK_PINCHECKING_GTPIN.Name = "CHECK_PINCHECKING_GTPIN";
			this.CHECK_PINCHECKING_GTPIN.Size = new Size(109, 18);
			this.CHECK_PINCHECKING_GTPIN.TabIndex = 7;
			this.CHECK_PINCHECKING_GTPIN.Text = "PIN Checking";
			this.CHECK_PINCHECKING_GTPIN.UseVisualStyleBackColor = true;
			this.CHECK_PINCHECKING_GTPIN.Visible = false;
			// 
			// TB_USIMPIN_GTPIN
			// 
			this.TB_USIMPIN_GTPIN.Location = new Point(116, 72);
			this.TB_USIMPIN_GTPIN.Name = "TB_USIMPIN_GTPIN";
			this.TB_USIMPIN_GTPIN.Size = new Size(201, 22);
			this.TB_USIMPIN_GTPIN.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(32, 76);
			this.label3.Name = "label3";
			this.label3.Size = new Size(71, 14);
			this.label3.TabIndex = 5;
			this.label3.Text = "USIM-PIN:";
			// 
			// CHECK_ENABLEAUTOPIN_GTPIN
			// 
			this.CHECK_ENABLEAUTOPIN_GTPIN.AutoSize = true;
			this.CHECK_ENABLEAUTOPIN_GTPIN.Location = new Point(34, 41);
			this.CHECK_ENABLEAUTOPIN_GTPIN.Name = "CHECK_ENABLEAUTOPIN_GTPIN";
			this.CHECK_ENABLEAUTOPIN_GTPIN.Size = new Size(172, 18);
			this.CHECK_ENABLEAUTOPIN_GTPIN.TabIndex = 4;
			this.CHECK_ENABLEAUTOPIN_GTPIN.Text = "Enable Auto unlock PIN";
			this.CHECK_ENABLEAUTOPIN_GTPIN.UseVisualStyleBackColor = true;
			// 
			// GTPIN
			// 
			this.AutoScaleDimensions = new SizeF(8F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.collapsableGroup1);
			this.Controls.Add(this.panel1);
			this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new Padding(4, 3, 4, 3);
			this.Name = "GTPIN";
			this.Size = new Size(785, 450);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.collapsableGroup1.ResumeLayout(false);
			this.collapsableGroup1.PerformLayout();
			this.ResumeLayout(false);
		}

		#region [命令相关]
		private void CommandTextChanged(object sender, System.EventArgs e)
		{
			Program.mainform.CommandTextList["GTPIN"] = GetCommandText();
			Program.mainform.TB_SEND_MAINFORM.Text=Program.mainform.CommandTextList["GTPIN"];
		}

		private string GetCommandText()
		{
			// With password P, auto-unlock checked and PIN 1234 this yields
			// "AT+GTPIN=P,1,1234,,,,,,FFFF$", since the five trailing placeholders are empty.
			return string.Format("AT+GTPIN={0},{1},{2},{3},{4},{5},{6},{7},FFFF$",
								 Program.password,
								 CHECK_ENABLEAUTOPIN_GTPIN.Checked ? "1" : "0",
								 TB_USIMPIN_GTPIN.Text,"","","","","");
		}

		public void ParseCommandText(string str)
		{
			string[] strings = str.Split(',');
			// Any value but "1" unchecks the box; input with fewer than four comma fields throws
			// IndexOutOfRangeException.
			CHECK_ENABLEAUTOPIN_GTPIN.Checked = strings[2].Equals("1") ? true : false;
			TB_USIMPIN_GTPIN.Text = strings[3];
		}
		#endregion
	}
}
