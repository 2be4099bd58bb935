using System;

namespace SampleCs
{
	class Program
	{
		/// <summary>
		/// Shows the Batch Options dialog, then prints the options it left in SampleFrame.
		/// </summary>
		[STAThread]
		static void Main()
		{
			using (BatchOptions form = new BatchOptions())
			{
				form.ShowDialog();
			}
			Console.WriteLine("newFontSize=" + SampleFrame.newFontSize + " printWhileConverting=" + SampleFrame.printWhileConverting + " removeWhitespace=" + SampleFrame.removeWhitespace);
		}
	}
}
