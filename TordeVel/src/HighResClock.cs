using System;
using System.Diagnostics;
using System.Threading;

namespace TordeVel
{
	/// <summary>
	/// Uhr mit hoher Auflösung: DateTime.Now/UtcNow haben nur die Auflösung des System-Timers, daher
	/// wird die Zeit beim ersten Zugriff einmal gelesen und danach mit der Stopwatch fortgeschrieben.
	/// Ticks sind DateTime-Ticks (100 ns).
	/// </summary>
	public class HighResClock
	{
		private static readonly DateTime m_StartUtc = DateTime.UtcNow;
		private static readonly Stopwatch m_Watch = Stopwatch.StartNew();

		/// <summary>
		/// Aktuelle Zeit (UTC)
		/// </summary>
		public static DateTime UtcNow
		{
			get { return new DateTime(UtcNowTicks, DateTimeKind.Utc); }
		}

		/// <summary>
		/// Aktuelle Zeit (lokal)
		/// </summary>
		public static DateTime Now
		{
			get { return UtcNow.ToLocalTime(); }
		}

		public static long UtcNowTicks
		{
			get { return m_StartUtc.Ticks + (long)(m_Watch.ElapsedTicks * ((double)TimeSpan.TicksPerSecond / Stopwatch.Frequency)); }
		}

		public static long NowTicks
		{
			get { return Now.Ticks; }
		}

		public static long MsToTicks(long ms)
		{
			return ms * TimeSpan.TicksPerMillisecond;
		}

		public static double TicksToMs(long ticks)
		{
			return (double)ticks / TimeSpan.TicksPerMillisecond;
		}

		/// <summary>
		/// Zeitspanne zwischen zwei Zeitpunkten (dtEnd - dtStart)
		/// </summary>
		public static TimeSpan CalcTimeSpan(DateTime dtStart, DateTime dtEnd)
		{
			return dtEnd - dtStart;
		}

		/// <summary>
		/// Zeitspanne zwischen zwei Tick-Werten (endTicks - startTicks)
		/// </summary>
		public static TimeSpan CalcTimeSpan(long startTicks, long endTicks)
		{
			return new TimeSpan(endTicks - startTicks);
		}

		/// <summary>
		/// Zeitspanne von startTicks (lokale Zeit, wie NowTicks) bis jetzt
		/// </summary>
		public static TimeSpan CalcTimeSpan(long startTicks)
		{
			return CalcTimeSpan(startTicks, NowTicks);
		}

		/// <summary>
		/// Zeitspanne von dtStart (UTC) bis jetzt
		/// </summary>
		public static TimeSpan CalcUtcTimeSpan(DateTime dtStart)
		{
			return UtcNow - dtStart;
		}

		/// <summary>
		/// Schläft die angegebene Zeit (0 gibt nur die Zeitscheibe ab) und liefert die tatsächlich
		/// geschlafene Zeit in ms.
		/// </summary>
		public static double Sleep(int ms)
		{
			long start = m_Watch.ElapsedTicks;
			Thread.Sleep(ms);
			return (m_Watch.ElapsedTicks - start) * 1000.0 / Stopwatch.Frequency;
		}
	}
}
