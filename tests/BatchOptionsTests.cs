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
				Assert.True(SampleFrame.removeWhitespace);
			}
		}

		[Fact]
		public void CancelLeavesTheResetOptionsAndCloses()
		{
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
	}
}
