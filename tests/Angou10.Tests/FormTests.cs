/*
 * Checks the forms end to end. Analysing text fills the parsed fields and the labels of an owned
 * MyForm2. A MyForm1 fixes its border only when it is shown with an owner.
 */
using System.Drawing;
using System.Windows.Forms;
using Angou10;
using Xunit;

namespace Angou10.Tests
{
	// The forms share one test class, so that xunit runs them one after another.
	public class FormTests
	{
		private static MyForm Analyse(string text)
		{
			MyForm myForm = new MyForm();
			// The form is shown first, because PerformClick raises Click only on a button that can
			// be selected, and that needs a visible form.
			myForm.Show();
			myForm.Controls["textBox1"].Text = text;
			((Button)myForm.Controls["button1"]).PerformClick();
			return myForm;
		}

		[Fact]
		public void AnalyseShowsTheValuesOfTheCipherTextInTheResultWindow()
		{
			using (MyForm myForm = Analyse("暗号\r\n1\r\n2\r\n期間2026年12月\r\n内容あいうえお\r\n5\r\n6\r\nA-0007\r\n8642"))
			{
				Form result = Assert.IsType<MyForm2>(Assert.Single(myForm.OwnedForms));
				Assert.Equal("コード   　　　  ：A-0007", result.Controls["label1"].Text);
				Assert.Equal("期間    　　　   ：2026年12月", result.Controls["label2"].Text);
				Assert.Equal("暗証番号  　　　 ：8642", result.Controls["label3"].Text);
				Assert.StartsWith("暗号文章の内容   ：あいうえお\r\n", result.Controls["label4"].Text);
			}
		}

		[Fact]
		public void MissingLinesAndLinesNoLongerThanTheOffsetGiveEmptyValues()
		{
			using (MyForm myForm = Analyse("0\n1\n2\n期間\nA"))
			{
				Assert.Equal("", myForm.honbun_3_2);
				Assert.Equal("", myForm.honbun_4_2);
				Assert.Equal("", myForm.honbun_7_0_p_d);
				Assert.Equal("", myForm.honbun_8_0);
			}
		}

		[Fact]
		public void ImageWindowFixesItsBorderOnlyWithAnOwner()
		{
			using (MyForm owner = new MyForm())
			using (Bitmap image = new Bitmap(20, 10))
			using (MyForm1 owned = new MyForm1())
			using (MyForm1 alone = new MyForm1())
			{
				owner.Show();
				owned.pictureBox1.Image = image;
				owned.Show(owner);
				alone.Show();
				Assert.Equal(FormBorderStyle.FixedSingle, owned.FormBorderStyle);
				Assert.Same(image, owned.pictureBox1.Image);
				Assert.Equal(FormBorderStyle.Sizable, alone.FormBorderStyle);
			}
		}
	}
}
