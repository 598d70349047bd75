using System.Diagnostics;

namespace ClrUtil
{
	/// <summary>
	/// Windows の終了制御
	/// </summary>
	public class WEndCtrl
	{
		/// <summary>
		/// Restarts Windows at once through its own shutdown command.
		/// </summary>
		public static void fnResetWindows()
		{
			ProcessStartInfo info = new ProcessStartInfo("shutdown.exe", "/r /t 0");
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			Process.Start(info);
		}
	}
}
