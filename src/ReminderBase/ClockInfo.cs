namespace ReminderBase
{
	/// <summary>
	/// One reminder's schedule and note; a new instance starts disabled, not done, with an empty
	/// frequency.
	/// </summary>
	public class ClockInfo
	{
		public bool enabled;

		public string perwhat;

		public string freq;

		public int hour;

		public int minute;
		public string remark;
		public bool done;

		public ClockInfo()
		{
			this.enabled = false;
			this.done = false;
			this.freq = "";
		}
	}
}
