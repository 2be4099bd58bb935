namespace SampleCs
{
	/// <summary>
	/// Holds the options that the Batch Options dialog shares with the batch.
	/// </summary>
	public class SampleFrame
	{
		public static int newFontSize;
		public static bool printWhileConverting;
		public static bool removeWhitespace;
	}
}
