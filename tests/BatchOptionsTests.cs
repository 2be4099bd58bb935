/*
 * Drives the BatchOptions dialog through its named controls and checks what it leaves in
 * SampleFrame's static fields. The dialog opens with the size box ticked at "8" and print
 * unticked. Cancel resets the options to -1 and false, and OK stores them. Because every test
 * shares those static fields, parallel runs are disabled.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SampleCs.Tests
{
	public class BatchOptionsTests
	{
		[Fact]
		public void UntickingChangeFontSizeDisablesTheSizeField()
		{
			using (BatchOptions form = new BatchOptions())
			{
				CheckBox sizeCheckBox = (CheckBox)form.Controls["sizeCheckBox"];
				Assert.True(sizeCheckBox.Checked);
				Assert.Equal("8", form.Controls["sizeTextBox"].Text);
				sizeCheckBox.Checked = false;
				Assert.False(form.Controls["sizeTextBox"].Enabled);
				Assert.False(form.Controls["FontSizeLabel"].Enabled);
				sizeCheckBox.Checked = true;
				Assert.True(form.Controls["sizeTextBox"].Enabled);
				Assert.True(form.Controls["FontSizeLabel"].Enabled);
			}
		}

		[Fact]
		public void OKWithAValidSizeStoresTheOptionsAndCloses()
		{
			using (BatchOptions form = new BatchOptions())
			{
				form.Show();
				form.Controls["sizeTextBox"].Text = "12";
				((CheckBox)form.Controls["PrintCheckBox"]).Checked = true;
				((Button)form.Controls["OKButton"]).PerformClick();
				Assert.False(form.Visible);
				Assert.Equal(12, SampleFrame.newFontSize);
				Assert.True(SampleFrame.printWhileConverting);
				// The test never ticks this box, so true here comes from the dialog's own state.
				Assert.True(SampleFrame.removeWhitespace);
			}
		}

		[Fact]
		public void CancelLeavesTheResetOptionsAndCloses()
		{
			// Non-default values are set first so that Cancel's reset to -1 and false can be seen.
			SampleFrame.newFontSize = 12;
			SampleFrame.printWhileConverting = true;
			SampleFrame.removeWhitespace = true;
			using (BatchOptions form = new BatchOptions())
			{
				form.Show();
				Assert.False(((CheckBox)form.Controls["PrintCheckBox"]).Checked);
				((CheckBox)form.Controls["PrintCheckBox"]).Checked = true;
				((Button)form.Controls["cancelButton"]).PerformClick();
				Assert.False(form.Visible);
				Assert.Equal(-1, SampleFrame.newFontSize);
				Assert.False(SampleFrame.printWhileConverting);
				Assert.False(SampleFrame.removeWhitespace);
			}
		}

		[Fact]
		public void OKWithASizeUnder6ShowsAMessageAndKeepsNoSize()
		{
			using (BatchOptions form = new BatchOptions())
			{
				form.Show();
				form.Controls["sizeTextBox"].Text = "4";
				string message = null;
				// PerformClick blocks while the modal message box runs its own loop. This timer
				// ticks inside that loop, reads the box's text and closes it, letting the click
				// return.
				Timer timer = new Timer();
				timer.Interval = 100;
				timer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms)
					{
						// Any open form other than the dialog is taken to be the message box.
						if (open != form)
						{
							timer.Stop();
							// Mono's message box keeps its text in this field.
							message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
							open.Close();
							break;
						}
					}
				};
				timer.Start();
				((Button)form.Controls["OKButton"]).PerformClick();
				timer.Dispose();
				Assert.Equal("Invalid font size", message);
				Assert.True(form.Visible);
				Assert.False(SampleFrame.printWhileConverting);
				Assert.False(SampleFrame.removeWhitespace);
				((CheckBox)form.Controls["sizeCheckBox"]).Checked = false;
				((Button)form.Controls["OKButton"]).PerformClick();
				// With the size box unticked, OK stores -1 instead of reading the text.
				Assert.Equal(-1, SampleFrame.newFontSize);
			}
		}
	}
}
