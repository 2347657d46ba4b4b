using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.RegexTester
{
	public partial class RegexTesterForm : Form
	{
		private IContainer components;

		private SmartTextBox txtText;

		private SmartTextBox txtResult;

		private Label lblRegex;

		private SmartTextBox txtRegex;

		private Button btnMatch;

		private Label lblReplacement;

		private SmartTextBox txtReplacement;

		private Button btnReplace;

		private TableLayoutPanel tableLayoutPanel1;

		private Panel panel1;

		private CheckBox chkTestReplacement;
		
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(RegexTesterForm));
			this.lblRegex = new global::System.Windows.Forms.Label();
			this.btnMatch = new global::System.Windows.Forms.Button();
			this.lblReplacement = new global::System.Windows.Forms.Label();
			this.btnReplace = new global::System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.chkTestReplacement = new global::System.Windows.Forms.CheckBox();
			this.txtRegex = new Ixvivia.RegexTester.SmartTextBox();
			this.txtReplacement = new Ixvivia.RegexTester.SmartTextBox();
			this.txtResult = new Ixvivia.RegexTester.SmartTextBox();
			this.txtText = new Ixvivia.RegexTester.SmartTextBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.lblRegex.AutoSize = true;
			this.lblRegex.Location = new global::System.Drawing.Point(8, 8);
			this.lblRegex.Name = "lblRegex";
			this.lblRegex.Size = new global::System.Drawing.Size(485, 12);
			this.lblRegex.TabIndex = 0;
			this.lblRegex.Text = "正则表达式（可将“下一层网址模板”或替换中的“旧值”转换成正则式后，复制到这里）";
			this.btnMatch.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			this.btnMatch.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
			this.btnMatch.Location = new global::System.Drawing.Point(759, 32);
			this.btnMatch.Name = "btnMatch";
			this.btnMatch.Size = new global::System.Drawing.Size(75, 23);
			this.btnMatch.TabIndex = 2;
			this.btnMatch.Text = "匹配(&M)";
			this.btnMatch.UseVisualStyleBackColor = true;
			this.btnMatch.Click += new global::System.EventHandler(this.btnMatch_Click);
			this.btnMatch.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this.lblReplacement.AutoSize = true;
			this.lblReplacement.Enabled = false;
			this.lblReplacement.Location = new global::System.Drawing.Point(8, 96);
			this.lblReplacement.Name = "lblReplacement";
			this.lblReplacement.Size = new global::System.Drawing.Size(395, 12);
			this.lblReplacement.TabIndex = 4;
			this.lblReplacement.Text = "替换内容（可以包含参数引用，例如：${id}，与软件中的替换逻辑一致）";
			this.btnReplace.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			this.btnReplace.Enabled = false;
			this.btnReplace.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
			this.btnReplace.Location = new global::System.Drawing.Point(759, 120);
			this.btnReplace.Name = "btnReplace";
			this.btnReplace.Size = new global::System.Drawing.Size(75, 23);
			this.btnReplace.TabIndex = 6;
			this.btnReplace.Text = "替换(&R)";
			this.btnReplace.UseVisualStyleBackColor = true;
			this.btnReplace.Click += new global::System.EventHandler(this.btnReplace_Click);
			this.btnReplace.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtResult, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtText, 0, 0);
			this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(SizeType.Absolute, 159f));
			this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel1.Size = new global::System.Drawing.Size(856, 556);
			this.tableLayoutPanel1.TabIndex = 8;
			this.panel1.Controls.Add(this.chkTestReplacement);
			this.panel1.Controls.Add(this.lblRegex);
			this.panel1.Controls.Add(this.lblReplacement);
			this.panel1.Controls.Add(this.btnReplace);
			this.panel1.Controls.Add(this.txtRegex);
			this.panel1.Controls.Add(this.btnMatch);
			this.panel1.Controls.Add(this.txtReplacement);
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new global::System.Drawing.Point(3, 201);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(850, 153);
			this.panel1.TabIndex = 1;
			this.chkTestReplacement.AutoSize = true;
			this.chkTestReplacement.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
			this.chkTestReplacement.Location = new global::System.Drawing.Point(8, 72);
			this.chkTestReplacement.Name = "chkTestReplacement";
			this.chkTestReplacement.Size = new global::System.Drawing.Size(94, 16);
			this.chkTestReplacement.TabIndex = 3;
			this.chkTestReplacement.Text = "用于测试替换";
			this.chkTestReplacement.UseVisualStyleBackColor = true;
			this.chkTestReplacement.CheckedChanged += new global::System.EventHandler(this.chkTestReplacement_CheckedChanged);
			this.chkTestReplacement.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this.txtRegex.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtRegex.BorderStyle = BorderStyle.FixedSingle;
			this.txtRegex.ImeMode = ImeMode.On;
			this.txtRegex.Location = new global::System.Drawing.Point(8, 32);
			this.txtRegex.Name = "txtRegex";
			this.txtRegex.Size = new global::System.Drawing.Size(727, 21);
			this.txtRegex.TabIndex = 1;
			this.txtRegex.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this.txtRegex.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtRegex_KeyDown);
			this.txtReplacement.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtReplacement.BorderStyle = BorderStyle.FixedSingle;
			this.txtReplacement.Enabled = false;
			this.txtReplacement.ImeMode = ImeMode.On;
			this.txtReplacement.Location = new global::System.Drawing.Point(8, 120);
			this.txtReplacement.Name = "txtReplacement";
			this.txtReplacement.Size = new global::System.Drawing.Size(727, 21);
			this.txtReplacement.TabIndex = 5;
			this.txtReplacement.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this.txtReplacement.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtReplacement_KeyDown);
			this.txtResult.BackColor = Color.White;
			this.txtResult.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.txtResult.ImeMode = ImeMode.On;
			this.txtResult.Location = new global::System.Drawing.Point(3, 360);
			this.txtResult.MaxLength = 0;
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
			this.txtResult.Size = new global::System.Drawing.Size(850, 193);
			this.txtResult.TabIndex = 2;
			this.txtResult.Text = "匹配的结果";
			this.txtResult.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this.txtText.BackColor = Color.White;
			this.txtText.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.txtText.ImeMode = ImeMode.On;
			this.txtText.Location = new global::System.Drawing.Point(3, 3);
			this.txtText.MaxLength = 0;
			this.txtText.Multiline = true;
			this.txtText.Name = "txtText";
			this.txtText.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
			this.txtText.Size = new global::System.Drawing.Size(850, 192);
			this.txtText.TabIndex = 0;
			this.txtText.Text = "要匹配的文本";
			this.txtText.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(856, 556);
			base.Controls.Add(this.tableLayoutPanel1);
			base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "RegexTesterForm";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "正则式测试器";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
