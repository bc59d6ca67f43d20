using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Windows_7_Battery_Bar;
using Windows_7_Battery_Bar.My;
using Xunit;

namespace Tests
{
	// Each test writes a battery folder for the stand-in and starts the form as the program does.
	public class MainTests : IDisposable
	{
		/// <summary>
		/// The constructor deletes this key, so every test starts with no saved Color or Text.
		/// </summary>
		private const string Key = @"HKEY_CURRENT_USER\Software\Windows_7_Battery_Bar";
		// The taskbar stand-in prints only changes, so its output is kept across tests.
		private static readonly StringWriter Output = new StringWriter();
		/// <summary>
		/// Field initializers run before the constructor redirects output, so this holds the real
		/// console writer.
		/// </summary>
		private readonly TextWriter StandardOutput = Console.Out;
		/// <summary>
		/// A random name per test instance keeps the tests from sharing battery files.
		/// </summary>
		private readonly string BatteryFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private Main Form;

		public MainTests()
		{
			Directory.CreateDirectory(BatteryFolder);
			Environment.SetEnvironmentVariable("POWER_SUPPLY_BATTERY", BatteryFolder);
			// Passing false means no exception when the key does not exist yet.
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\Windows_7_Battery_Bar", false);
			Console.SetOut(Output);
		}

		public void Dispose()
		{
			// Form stays null if a test never reached Start.
			Form?.Dispose();
			Console.SetOut(StandardOutput);
			Directory.Delete(BatteryFolder, true);
		}

		private void Battery(int capacity, string status)
		{
			File.WriteAllText(Path.Combine(BatteryFolder, "capacity"), capacity + "\n");
			File.WriteAllText(Path.Combine(BatteryFolder, "status"), status + "\n");
			File.WriteAllText(Path.Combine(BatteryFolder, "time_to_empty_now"), "7500\n");
		}

		private void Start()
		{
			Form = MyProject.Forms.Main;
			Form.Show();
			Pump();
		}

		// Runs the message loop long enough for the 100 ms timer to tick.
		private static void Pump()
		{
			DateTime end = DateTime.Now.AddMilliseconds(300);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private static string Last(string prefix)
		{
			// Trim strips the trailing '\r' of Windows line endings. Because output is kept across
			// tests, the newest matching line may come from an earlier test. If no line has the
			// prefix, FindLast returns null and Substring throws.
			return Array.FindLast(Output.ToString().Split('\n'), line => line.StartsWith(prefix)).Substring(prefix.Length).Trim();
		}

		private void Choose(string color, string text)
		{
			Form.cbTaskbarColor.SelectedItem = color;
			Form.cbTaskbarText.SelectedItem = text;
			Pump();
		}

		[Fact]
		public void StartWithNothingSavedStaysInvisibleAndSelectsTheFirstEntries()
		{
			Battery(57, "Discharging");
			Start();
			Assert.Equal("Auto", Form.cbTaskbarColor.SelectedItem);
			Assert.Equal("None", Form.cbTaskbarText.SelectedItem);
			Assert.Equal(0, Form.Opacity);
			Assert.True(Form.TrayIcon.Visible);
		}

		[Fact]
		public void WithoutBatteryLoadShowsItsMessageAndCloses()
		{
			Form box = null;
			// With no battery files, BatteryChargeStatus returns NoSystemBattery. This timer keeps
			// ticking inside the message box's modal loop and closes the first open form that is
			// not Main.
			System.Windows.Forms.Timer dismiss = new System.Windows.Forms.Timer { Interval = 200, Enabled = true };
			dismiss.Tick += (sender, e) =>
			{
				foreach (Form open in Application.OpenForms)
				{
					if (!(open is Main))
					{
						dismiss.Stop();
						box = open;
						open.Close();
						return;
					}
				}
			};
			Start();
			Assert.NotNull(box);
			Assert.True(Form.IsDisposed);
		}

		[Fact]
		public void SavedChoicesAreSelectedAtLoad()
		{
			Battery(57, "Discharging");
			Registry.SetValue(Key, "Color", "Yellow");
			Registry.SetValue(Key, "Text", "Power Status");
			Start();
			Assert.Equal("Yellow", Form.cbTaskbarColor.SelectedItem);
			Assert.Equal("Power Status", Form.cbTaskbarText.SelectedItem);
		}

		[Fact]
		public void TrayIconClickShowsThenHidesTheWindow()
		{
			Battery(57, "Discharging");
			Start();
			// Invoking the protected OnClick raises the icon's Click event as a real click would.
			MethodInfo click = typeof(NotifyIcon).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			click.Invoke(Form.TrayIcon, new object[] { EventArgs.Empty });
			Assert.Equal(FormBorderStyle.FixedSingle, Form.FormBorderStyle);
			Assert.Equal(new System.Drawing.Size(208, 235), Form.Size);
			Assert.Equal(1, Form.Opacity);
			click.Invoke(Form.TrayIcon, new object[] { EventArgs.Empty });
			Assert.Equal(FormBorderStyle.None, Form.FormBorderStyle);
			// X11 keeps a window at least 2 x 2.
			Assert.InRange(Form.Width * Form.Height, 0, 4);
			Assert.Equal(0, Form.Opacity);
		}

		[Fact]
		public void BatteryLevelIsFollowedLive()
		{
			Battery(57, "Discharging");
			Start();
			Assert.Equal(57, Form.pbBatteryRemaining.Value);
			Assert.Equal("57/100", Last("Taskbar progress: "));
			Battery(20, "Discharging");
			Pump();
			Assert.Equal(20, Form.pbBatteryRemaining.Value);
			Assert.Equal("20/100", Last("Taskbar progress: "));
		}

		[Fact]
		public void TaskbarColorFollowsTheChoiceAndAutoTheLevel()
		{
			Battery(57, "Discharging");
			Start();
			Choose("Red", "None");
			// Red maps to the Error state. Under Auto, 20% is below 33 (Low) and shows Paused. 3%
			// is below 5 (Critical) and shows Error again.
			Assert.Equal("Error", Last("Taskbar state: "));
			Battery(20, "Discharging");
			Choose("Auto", "None");
			Assert.Equal("Paused", Last("Taskbar state: "));
			Battery(3, "Discharging");
			Pump();
			Assert.Equal("Error", Last("Taskbar state: "));
		}

		[Fact]
		public void TaskbarTextFollowsTheChoice()
		{
			Battery(57, "Discharging");
			Start();
			Choose("Auto", "Remaining %");
			Assert.Equal("57%", Form.Text);
			Choose("Auto", "Remaining Time");
			Assert.Equal("2 hr 05 min", Form.Text);
			Choose("Auto", "Remaining Time + %");
			Assert.Equal("2 hr 05 min (57%)", Form.Text);
			Choose("Auto", "Power Status");
			Assert.Equal("On Battery", Form.Text);
			Choose("Auto", "None");
			Assert.Equal("", Form.Text);
			Battery(57, "Charging");
			Choose("Auto", "Remaining Time + %");
			// While charging, BatteryLifeRemaining returns -1, which the form shows as "Unknown".
			Assert.Equal("Unknown (57%)", Form.Text);
			Choose("Auto", "Power Status");
			Assert.Equal("Charging", Form.Text);
			Battery(100, "Full");
			Pump();
			// Full is neither Discharging nor Charging, so the line is Online with no Charging
			// flag.
			Assert.Equal("Plugged In", Form.Text);
		}

		[Fact]
		public void ChoicesAreSavedOnTick()
		{
			Battery(57, "Discharging");
			Start();
			Choose("Red", "Remaining Time + %");
			// Choose pumps for 300 ms, long enough for a tick to write both values.
			Assert.Equal("Red", Registry.GetValue(Key, "Color", null));
			Assert.Equal("Remaining Time + %", Registry.GetValue(Key, "Text", null));
		}

		[Fact]
		public void DeveloperLinkHandsTheWebPageToTheShell()
		{
			Battery(57, "Discharging");
			Start();
			// Mono cannot hand a URL to a browser and throws from Process.Start where Windows opens it.
			MethodInfo click = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
			// Reflection wraps the handler's exception in TargetInvocationException, so the
			// Win32Exception is checked as its inner exception.
			Exception thrown = Assert.Throws<TargetInvocationException>(() => click.Invoke(Form.lllDeveloper, new object[] { new LinkLabelLinkClickedEventArgs(Form.lllDeveloper.Links[0]) }));
			Assert.IsType<Win32Exception>(thrown.InnerException);
			Assert.Contains("Process.Start", thrown.InnerException.StackTrace);
		}
	}
}
