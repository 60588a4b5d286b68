/*
 * Shows an analysis-result window with five auto-sized labels stacked down the left edge. On load,
 * the labels are filled from fields of the owning MyForm: code, period, PIN and message text. The
 * owner must be set before the form loads, for example through Show(owner). The form then
 * maximizes and fixes its border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Angou10
{
	public class MyForm2 : Form
	{
		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Container components;

		public MyForm2()
		{
			bool flag = false;
			try
			{
				InitializeComponent();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		private void InitializeComponent()
		{
			Size clientSize = default(Size);
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MyForm2));
			SizeF autoScaleDimensions = default(SizeF);
			Size size = default(Size);
			Point location = default(Point);
			Size size2 = default(Size);
			Point location2 = default(Point);
			Size size3 = default(Size);
			Point location3 = default(Point);
			Size size4 = default(Size);
			Point location4 = default(Point);
			Size size5 = default(Size);
			Point location5 = default(Point);
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			SuspendLayout();
			label1.AutoSize = true;
			location = new Point(24, 61);
			label1.Location = location;
			label1.Name = "label1";
			size = new Size(11, 12);
			label1.Size = size;
			label1.TabIndex = 0;
			label1.Text = "1";
			label2.AutoSize = true;
			location2 = new Point(24, 98);
			label2.Location = location2;
			label2.Name = "label2";
			size2 = new Size(11, 12);
			label2.Size = size2;
			label2.TabIndex = 1;
			label2.Text = "2";
			label3.AutoSize = true;
			location3 = new Point(24, 135);
			label3.Location = location3;
			label3.Name = "label3";
			size3 = new Size(11, 12);
			label3.Size = size3;
			label3.TabIndex = 2;
			label3.Text = "3";
			label4.AutoSize = true;
			location4 = new Point(24, 167);
			label4.Location = location4;
			label4.Name = "label4";
			size4 = new Size(11, 12);
			label4.Size = size4;
			label4.TabIndex = 3;
			label4.Text = "4";
			label5.AutoSize = true;
			location5 = new Point(24, 21);
			label5.Location = location5;
			label5.Name = "label5";
			size5 = new Size(11, 12);
			label5.Size = size5;
			label5.TabIndex = 4;
			label5.Text = "0";
			autoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleDimensions = autoScaleDimensions;
			AutoScaleMode = AutoScaleMode.Font;
			AutoScroll = true;
			clientSize = new Size(1601, 791);
			ClientSize = clientSize;
			Controls.Add(label5);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "MyForm2";
			base.Text = "解析結果";
			base.Load += new System.EventHandler(MyForm2_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		private void MyForm2_Load(object sender, EventArgs e)
		{
			// Without an owner, the labels keep their designer placeholders "0" through "4".
			if (base.Owner != null)
			{
				// Throws InvalidCastException when the owner is not a MyForm.
				MyForm myForm = (MyForm)base.Owner;
				WindowState = FormWindowState.Maximized;
				FormBorderStyle = FormBorderStyle.FixedSingle;
				label5.Text = "暗号文章の解析結果をお知らせいたします。";
				label1.Text = "コード   　　　  ：" + myForm.honbun_7_0_p_d;
				label2.Text = "期間    　　　   ：" + myForm.honbun_3_2;
				label3.Text = "暗証番号  　　　 ：" + myForm.honbun_8_0;
				label4.Text = "暗号文章の内容   ：" + myForm.honbun_4_2 + "\r\n\r\n\r\n\r\n                                                                                                                                        制作・解析　SAMPLE STUDIO\r\n\r\n\r\n\r\n ";
				Application.DoEvents();
			}
			Application.DoEvents();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
