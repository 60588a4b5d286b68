/*
 * Builds a window with a multiline text box and two buttons. The first button copies the text into
 * a null-terminated buffer, cuts four values from fixed lines with honbun into public fields, and
 * then opens an owned MyForm2. The second button shows a chosen image file in an owned MyForm1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using msclr.interop;

namespace Angou10
{
	public class MyForm : Form
	{
		public string honbun_3_2;

		public string honbun_4_2;

		public string honbun_7_0_p_d;

		public string honbun_8_0;

		private TextBox textBox1;

		private Button button1;

		private Button button2;

		private OpenFileDialog openFileDialog1;

		private Container components;

		public MyForm()
		{
			// If InitializeComponent throws, the finally block disposes the half-built form before
			// the exception leaves the constructor.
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
			SizeF autoScaleDimensions = default(SizeF);
			Size size = default(Size);
			Point location = default(Point);
			Size size2 = default(Size);
			Point location2 = default(Point);
			Size size3 = default(Size);
			Point location3 = default(Point);
			textBox1 = new TextBox();
			button1 = new Button();
			button2 = new Button();
			openFileDialog1 = new OpenFileDialog();
			SuspendLayout();
			location = new Point(12, 12);
			textBox1.Location = location;
			textBox1.Multiline = true;
			textBox1.AcceptsReturn = true;
			textBox1.Name = "textBox1";
			textBox1.ScrollBars = ScrollBars.Vertical;
			size = new Size(560, 300);
			textBox1.Size = size;
			textBox1.TabIndex = 0;
			location2 = new Point(416, 326);
			button1.Location = location2;
			button1.Name = "button1";
			size2 = new Size(75, 23);
			button1.Size = size2;
			button1.TabIndex = 1;
			button1.Text = "解析";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			location3 = new Point(497, 326);
			button2.Location = location3;
			button2.Name = "button2";
			size3 = new Size(75, 23);
			button2.Size = size3;
			button2.TabIndex = 2;
			button2.Text = "画像";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			autoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleDimensions = autoScaleDimensions;
			AutoScaleMode = AutoScaleMode.Font;
			clientSize = new Size(584, 361);
			ClientSize = clientSize;
			Controls.Add(button2);
			Controls.Add(button1);
			Controls.Add(textBox1);
			Name = "MyForm";
			base.Text = "暗号解析";
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Line n of the text (lines split at "\r\n" or "\n") from its character m to its end;
		/// "" for a missing line or one no longer than m.
		/// </summary>
		private unsafe static string honbun(char* p, int n, int m)
		{
			// Skips n newlines, which leaves p at the start of line n, or at the terminating null
			// if the text has fewer lines.
			for (; n > 0 && *p != '\0'; p++)
			{
				if (*p == '\n')
				{
					n--;
				}
			}
			if (n > 0)
			{
				return "";
			}
			int length = 0;
			while (p[length] != '\0' && p[length] != '\n')
			{
				length++;
			}
			// Drops a carriage return so that CRLF and LF text give the same line.
			if (length > 0 && p[length - 1] == '\r')
			{
				length--;
			}
			// For example, the line "期間2026年12月" with m = 2 gives "2026年12月".
			return (length > m) ? new string(p, m, length - m) : "";
		}

		private unsafe void button1_Click(object sender, EventArgs e)
		{
			if (textBox1.Text.Length == 0)
			{
				MessageBox.Show(this, "暗号文章を入力してください。", base.Text);
				return;
			}
			marshal_context context = new marshal_context();
			try
			{
				char* p;
				// The buffer lives only until context.Dispose, so every honbun call has to stay
				// inside the try.
				context._clean_up_list.AddLast(new UnicodeStringMarshaler(&p, textBox1.Text));
				honbun_3_2 = honbun(p, 3, 2);
				honbun_4_2 = honbun(p, 4, 2);
				honbun_7_0_p_d = honbun(p, 7, 0);
				honbun_8_0 = honbun(p, 8, 0);
			}
			finally
			{
				context.Dispose();
			}
			new MyForm2().Show(this);
		}

		private void button2_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				MyForm1 myForm = new MyForm1();
				myForm.pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);
				myForm.Show(this);
			}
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
