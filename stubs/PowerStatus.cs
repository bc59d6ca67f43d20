// Stand-in for the battery device: under Mono on Linux SystemInformation.PowerStatus throws.
// It reads a battery folder in the Linux kernel's power_supply layout, named by the environment
// variable POWER_SUPPLY_BATTERY (by default /sys/class/power_supply/BAT0), afresh on every access.
using System.IO;

namespace System.Windows.Forms
{
	public static class SystemInformation
	{
		public static PowerStatus PowerStatus
		{
			get { return new PowerStatus(); }
		}
	}

	public class PowerStatus
	{
		private static string Read(string name)
		{
			string path = Path.Combine(Environment.GetEnvironmentVariable("POWER_SUPPLY_BATTERY") ?? "/sys/class/power_supply/BAT0", name);
			return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
		}

		private static bool Discharging
		{
			get { return Read("status") == "Discharging"; }
		}

		public float BatteryLifePercent
		{
			get { return int.Parse(Read("capacity") ?? "255") / 100f; }
		}

		public BatteryChargeStatus BatteryChargeStatus
		{
			get
			{
				string capacity = Read("capacity");
				if (capacity == null)
				{
					return BatteryChargeStatus.NoSystemBattery;
				}
				int percent = int.Parse(capacity);
				BatteryChargeStatus status = percent > 66 ? BatteryChargeStatus.High : percent < 5 ? BatteryChargeStatus.Critical : percent < 33 ? BatteryChargeStatus.Low : 0;
				return Read("status") == "Charging" ? status | BatteryChargeStatus.Charging : status;
			}
		}

		public int BatteryLifeRemaining
		{
			get { return Discharging ? int.Parse(Read("time_to_empty_now") ?? "-1") : -1; }
		}

		public PowerLineStatus PowerLineStatus
		{
			get { return Discharging ? PowerLineStatus.Offline : PowerLineStatus.Online; }
		}
	}
}
