/*
 * Measures elapsed time in whole milliseconds with the Windows high-resolution counter, or with
 * Environment.TickCount when the cached frequency is zero. A static frequency, stored as counts
 * per millisecond, is shared by all instances and set once by the first constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BaseF2 {
	public class Measure {
		#region private:
		private static long frequency;
		private long startValue;
		#endregion

		#region QueryPerformanceCounter-Methoden
		[DllImport("kernel32.dll", EntryPoint = "QueryPerformanceCounter")]
		private static extern int QueryPerformanceCounter(out long value);

		[DllImport("kernel32.dll", EntryPoint = "QueryPerformanceFrequency")]
		private static extern int QueryPerformanceFrequency(out long value);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Measure() {
			if (frequency == 0) {
				QueryPerformanceFrequency(out Measure.frequency);
				// Converts counts per second to counts per millisecond, for example 10,000,000 to
				// 10,000; a value below 1000 becomes 0 and selects the TickCount path.
				Measure.frequency = Convert.ToInt64(Measure.frequency / 1000);
			}
			Start();
		}
		#endregion

		#region Methoden
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Start() {
			if (frequency == 0) startValue = Environment.TickCount;
			  else QueryPerformanceCounter(out startValue);
		}

		public int ElapsedTimeInt {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				int result = 0;
				if (frequency == 0) {
					result = Environment.TickCount - (int)startValue;
				} else {
					Int64 currentValue;
					QueryPerformanceCounter(out currentValue);
					// For example, 25,000 counts at 10,000 per millisecond give 2; integer
					// division drops fractions.
					result = (int)(((currentValue - startValue) / frequency));
				}
				return result;
			}
		}

		public string ElapsedTimeStr {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				long ElapsedTimeInt = this.ElapsedTimeInt;
				// For example, 12345 becomes "12,345" and 5 becomes "0,005".
				return (
					((ElapsedTimeInt / 1000)).ToString() +
					"," +
					(ElapsedTimeInt % 1000).ToString("000")
				);
			}
		}
		#endregion
	}
}
