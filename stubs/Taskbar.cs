// Stand-in for the Windows 7 taskbar (Microsoft.WindowsAPICodePack.Taskbar), which is not to be
// had here: it prints a line to standard output each time what the taskbar button shows changes.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
	public enum TaskbarProgressBarState
	{
		Normal,
		Error,
		Paused
	}

	public class TaskbarManager
	{
		private static readonly TaskbarManager _Instance = new TaskbarManager();
		private string Progress;
		private TaskbarProgressBarState? State;

		public static TaskbarManager Instance
		{
			get { return _Instance; }
		}

		// The stand-in is the taskbar.
		public static bool IsPlatformSupported
		{
			get { return true; }
		}

		public void SetProgressValue(int currentValue, int maximumValue)
		{
			string Value = currentValue + "/" + maximumValue;
			if (Value != Progress)
			{
				Progress = Value;
				Console.WriteLine("Taskbar progress: " + Value);
			}
		}

		public void SetProgressState(TaskbarProgressBarState state)
		{
			if (state != State)
			{
				State = state;
				Console.WriteLine("Taskbar state: " + state);
			}
		}
	}
}
