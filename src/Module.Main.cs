using System;

internal partial class Module
{
	/// <summary>
	/// The start. [STAThread] makes the main thread STA before WinMain creates the first form.
	/// </summary>
	[STAThread]
	public static unsafe int Main()
	{
		int result = WinMain(null, null, null, 10);
		return result;
	}
}
