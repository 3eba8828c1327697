namespace VallaRel.Diagnostics {
	/// <summary>
	/// Static helper class for the Stopwatch class,used as an intermediary because
	/// static classes can't be used externally
	/// </summary>
	/// <filterpriority>2</filterpriority>
	public class StopwatchHelper {
		
		/// <summary>
		/// Gets the frequency of the timer as the number of ticks per second. This field
		/// is read-only.
		/// </summary>
		/// <value>
		/// The number of ticks in one second.
		/// </value>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(0)]
		public long Frequency {
			get {
				// Ticks per second for GetTimestamp and ElapsedTicks; divide a tick difference by
				// this value to get seconds.
				return System.Diagnostics.Stopwatch.Frequency;
			}
		}
		
		/// <summary>
		/// Indicates whether the timer is based on a high-resolution performance counter.
		/// This field is read-only.
		/// </summary>
		/// <value>
		/// true if the installed hardware and operating system support a high-resolution
		/// performance counter; otherwise, false.
		/// </value>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsHighResolution {
			get {
				return System.Diagnostics.Stopwatch.IsHighResolution;
			}
		}
		
		/// <summary>
		/// Initializes a new Stopwatch instance, sets the elapsed time property to zero,
		/// and starts measuring elapsed time.
		/// </summary>
		/// <returns>
		/// A Stopwatch that has just begun measuring elapsed time.
		/// </returns>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Diagnostics.Stopwatch StartNew() {
			// The result converts to a wrapper through the implicit operator, so the timer is
			// already running when the caller receives it.
			return System.Diagnostics.Stopwatch.StartNew();
		}
		
		/// <summary>
		/// Gets the current number of ticks in the timer mechanism.
		/// </summary>
		/// <returns>
		/// A long integer representing the tick counter value of the underlying timer
		/// mechanism.
		/// </returns>
		[System.Runtime.InteropServices.DispId(3)]
		public long GetTimestamp() {
			// A raw counter value in Frequency units; only the difference between two readings is
			// meaningful.
			return System.Diagnostics.Stopwatch.GetTimestamp();
		}
	}
}
