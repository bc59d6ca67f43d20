/*
 * Shows battery charge as the taskbar progress bar and, optionally, as the window caption, driven
 * by a timer. Load checks platform and battery support, then restores the two combo box choices
 * from the registry. Each Timer_Tick reads PowerStatus, sets the progress value, the colour state
 * and the caption, then writes the current choices back. The tray icon switches the form between a
 * hidden zero-size borderless window and a visible settings panel.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Windows_7_Battery_Bar.My;
namespace Windows_7_Battery_Bar
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fetched once in the constructor; its properties are read on every tick.
		/// </summary>
		private PowerStatus Battery;
		private int BatteryPercent;
		/// <summary>
		/// Negative when the remaining time is not known; Timer_Tick then shows "Unknown".
		/// </summary>
		private int BatterySeconds;
		private TimeSpan BatteryTime;
		private TaskbarManager Taskbar;
		/// <summary>
		/// Tracks whether the settings panel is currently shown; flipped by each tray icon click.
		/// </summary>
		private bool FormShow;
		/// <summary>
		/// GetSetting's result is stored here rather than returned, so read it straight after each
		/// call.
		/// </summary>
		private string Setting;
		public Main()
		{
			Load += new EventHandler(Main_Load);
			Battery = SystemInformation.PowerStatus;
			Taskbar = TaskbarManager.Instance;
			FormShow = false;
			InitializeComponent();
		}


		private void SetSetting(string ValueName, string Value)
		{
			MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\Windows_7_Battery_Bar", ValueName, Value);
		}

		private void GetSetting(string ValueName)
		{
			// A missing value name yields the empty-string default.
			Setting = Conversions.ToString(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Windows_7_Battery_Bar", ValueName, ""));
		}

		private void Main_Load(object sender, EventArgs e)
		{
			// Windows 7 Taskbar Codepack Compatibility Test
			if (!TaskbarManager.IsPlatformSupported | Battery.BatteryChargeStatus == BatteryChargeStatus.NoSystemBattery)
			{
				Interaction.MsgBox("This program is not for your system. Sorry...", MsgBoxStyle.Critical);
				Close();
			}
			else
			{
				// Initial Settings
				MyProject.Computer.Registry.CurrentUser.CreateSubKey("Software\\Windows_7_Battery_Bar").Close();
				GetSetting("Color");
				if (Operators.CompareString(Setting, "", false) != 0)
				{
					// A stored string that is not in the list leaves no item selected, and
					// Timer_Tick then treats it like Auto or None.
					cbTaskbarColor.SelectedItem = Setting;
				}
				else
				{
					cbTaskbarColor.SelectedIndex = 0;
				}
				GetSetting("Text");
				if (Operators.CompareString(Setting, "", false) != 0)
				{
					cbTaskbarText.SelectedItem = Setting;
				}
				else
				{
					cbTaskbarText.SelectedIndex = 0;
				}
			}
		}

		private void TrayIcon_Click(object sender, EventArgs e)
		{
			// Tray Icon Click Settings
			if (!FormShow)
			{
				// 208x235 exposes the controls placed in the designer; hiding shrinks the form
				// back to zero size and opacity.
				FormBorderStyle = FormBorderStyle.FixedSingle;
				Height = 235;
				Width = 208;
				Opacity = 100;
				FormShow = true;
			}
			else if (FormShow)
			{
				FormBorderStyle = FormBorderStyle.None;
				Height = 0;
				Width = 0;
				Opacity = 0;
				FormShow = false;
			}
		}


		private void Timer_Tick(object sender, EventArgs e)
		{
			BatteryChargeStatus ChargeStatus = Battery.BatteryChargeStatus;
			// No battery: Load shows its message and the program closes after it.
			if (ChargeStatus != BatteryChargeStatus.NoSystemBattery)
			{
				// Battery Status
				BatteryPercent = checked((int)Math.Round(Battery.BatteryLifePercent * 100f));
				BatterySeconds = Battery.BatteryLifeRemaining;
				BatteryTime = TimeSpan.FromSeconds(BatterySeconds);
				pbBatteryRemaining.Value = BatteryPercent;
				Taskbar.SetProgressValue(BatteryPercent, 100);
				// Taskbar Color
				if (Operators.CompareString(cbTaskbarColor.Text, "Green", false) == 0)
				{
					Taskbar.SetProgressState(TaskbarProgressBarState.Normal);
				}
				else if (Operators.CompareString(cbTaskbarColor.Text, "Yellow", false) == 0)
				{
					Taskbar.SetProgressState(TaskbarProgressBarState.Paused);
				}
				else if (Operators.CompareString(cbTaskbarColor.Text, "Red", false) == 0)
				{
					Taskbar.SetProgressState(TaskbarProgressBarState.Error);
				}
				else if ((ChargeStatus & BatteryChargeStatus.Critical) != 0)
				{
					Taskbar.SetProgressState(TaskbarProgressBarState.Error);
				}
				else if ((ChargeStatus & BatteryChargeStatus.Low) != 0)
				{
					Taskbar.SetProgressState(TaskbarProgressBarState.Paused);
				}
				else
				{
					Taskbar.SetProgressState(TaskbarProgressBarState.Normal);
				}
				// Taskbar Text
				string RemainingTime = BatterySeconds < 0 ? "Unknown" : Conversions.ToString((int)Math.Floor(BatteryTime.TotalHours)) + " hr " + BatteryTime.Minutes.ToString("00") + " min";
				// Text is the form caption, which labels the taskbar button.
				switch (cbTaskbarText.Text)
				{
					case "Remaining %":
						Text = Conversions.ToString(BatteryPercent) + "%";
						break;
					case "Remaining Time":
						Text = RemainingTime;
						break;
					case "Remaining Time + %":
						Text = RemainingTime + " (" + Conversions.ToString(BatteryPercent) + "%)";
						break;
					case "Power Status":
						// Charging is checked first, so a charging battery never reports "Plugged
						// In".
						if ((ChargeStatus & BatteryChargeStatus.Charging) != 0)
						{
							Text = "Charging";
						}
						else if (Battery.PowerLineStatus == PowerLineStatus.Online)
						{
							Text = "Plugged In";
						}
						else
						{
							Text = "On Battery";
						}
						break;
					default:
						// Reached for "None" and for no selection, and clears the caption.
						Text = "";
						break;
				}
				// Save Settings
				SetSetting("Color", cbTaskbarColor.Text);
				SetSetting("Text", cbTaskbarText.Text);
			}
		}

		private void lllDeveloper_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Developer Link Clicked
			Process.Start("http://www.toolmaker.example/");
		}
	}
}
