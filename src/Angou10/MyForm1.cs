/*
 * Builds a fixed-size image window holding one 781×572 picture box at (12,12). When the window has
 * an owner, its load handler locks the border to a single fixed frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Angou10
{
	public class MyForm1 : Form
	{
		public PictureBox pictureBox1;

		private Container components;

		public MyForm1()
		{
			bool flag = false;
			try
			{
				InitializeComponent();
				flag = true;
			}
			finally
			{
				// If InitializeComponent throws, flag stays false, so the half-built form is
				// disposed before the exception propagates.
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MyForm1));
			pictureBox1 = new System.Windows.Forms.PictureBox();
			((ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			location = new Point(12, 12);
			pictureBox1.Location = location;
			pictureBox1.Name = "pictureBox1";
			size = new Size(781, 572);
			pictureBox1.Size = size;
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			autoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleDimensions = autoScaleDimensions;
			AutoScaleMode = AutoScaleMode.Font;
			clientSize = new Size(819, 617);
			ClientSize = clientSize;
			Controls.Add(pictureBox1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "MyForm1";
			base.Text = "画像";
			base.Load += new System.EventHandler(MyForm1_Load);
			((ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
		}

		private void MyForm1_Load(object sender, EventArgs e)
		{
			if (base.Owner != null)
			{
				FormBorderStyle = FormBorderStyle.FixedSingle;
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
