namespace VallaRel.Diagnostics {
	/// <summary>
	/// Provides a set of methods and properties that you can use to accurately measure
	/// elapsed time.
	/// </summary>
	/// <filterpriority>2</filterpriority>
	public class Stopwatch : IClrObject {
		/// <summary>
		/// Every member forwards to this instance, so a wrapper built with a null instance fails on
		/// first use rather than at construction.
		/// </summary>
		private System.Diagnostics.Stopwatch _Stopwatch;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Diagnostics.Stopwatch"></see> class.
		/// </summary>
		public Stopwatch(System.Diagnostics.Stopwatch stopwatch) {
			// The caller's instance is kept, not copied, so starting or stopping it through either
			// reference is seen by both.
			_Stopwatch = stopwatch;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Diagnostics.Stopwatch"></see> class.
		/// </summary>
		public Stopwatch() {
			// A new wrapper starts stopped, with zero elapsed time, until Start or Restart is
			// called.
			_Stopwatch = new System.Diagnostics.Stopwatch();
		}
		
		/// <summary>
		/// Cast from System.Diagnostics.Stopwatch to VallaRel.Diagnostics.Stopwatch.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="stopwatch">
		/// The object to cast.
		/// </param>
		public static implicit operator VallaRel.Diagnostics.Stopwatch(System.Diagnostics.Stopwatch stopwatch) {
			if ((stopwatch != null)) {
				// Each conversion makes a new wrapper around the same stopwatch, so two
				// conversions give distinct wrappers over one timer.
				return new VallaRel.Diagnostics.Stopwatch(stopwatch);
			}
			else {
				// Null maps to null, so a missing stopwatch on either side stays missing rather
				// than becoming an empty wrapper.
				return null;
			}
		}
		
		/// <summary>
		/// Cast from VallaRel.Diagnostics.Stopwatch to System.Diagnostics.Stopwatch.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="stopwatch">
		/// The object to cast.
		/// </param>
		public static implicit operator System.Diagnostics.Stopwatch(VallaRel.Diagnostics.Stopwatch stopwatch) {
			if ((stopwatch != null)) {
				// Hands back the wrapped instance itself, so the caller can drive the same timer
				// outside the wrapper.
				return stopwatch._Stopwatch;
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Cast from VallaRel.Common.ClrObject to VallaRel.Diagnostics.Stopwatch.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="rObject">
		/// The object to cast.
		/// </param>
		public static implicit operator VallaRel.Diagnostics.Stopwatch(VallaRel.ClrObject rObject) {
			if ((rObject != null)) {
				// The explicit cast throws if the unwrapped object is not a
				// System.Diagnostics.Stopwatch.
				return new VallaRel.Diagnostics.Stopwatch(((System.Diagnostics.Stopwatch)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Cast from VallaRel.Diagnostics.Stopwatch to VallaRel.Common.ClrObject.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="stopwatch">
		/// The object to cast.
		/// </param>
		public static implicit operator VallaRel.ClrObject(VallaRel.Diagnostics.Stopwatch stopwatch) {
			if ((stopwatch != null)) {
				// Converts the inner stopwatch, not this wrapper, so a ClrObject made here never
				// carries the wrapper type.
				return VallaRel.Common.ClrUtils.AsClrObject(stopwatch._Stopwatch);
			}
			else {
				return null;
			}
		}
		
		
		/// <summary>
		/// Gets a value indicating whether the Stopwatch timer is running.
		/// </summary>
		/// <value>
		/// true if the Stopwatch instance is currently running and measuring elapsed
		/// time for an interval; otherwise, false.
		/// </value>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsRunning {
			get {
				return _Stopwatch.IsRunning;
			}
		}
		
		/// <summary>
		/// Gets the total elapsed time measured by the current instance.
		/// </summary>
		/// <value>
		/// A TimeSpan representing the total elapsed time measured by the current
		/// instance.
		/// </value>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan Elapsed {
			get {
				// Elapsed, ElapsedMilliseconds and ElapsedTicks each read the timer separately, so
				// while it runs two of them read in turn can disagree.
				return _Stopwatch.Elapsed;
			}
		}
		
		/// <summary>
		/// Gets the total elapsed time measured by the current instance, in milliseconds.
		/// </summary>
		/// <value>
		/// A read-only long integer representing the total number of milliseconds measured
		/// by the current instance.
		/// </value>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(2)]
		public long ElapsedMilliseconds {
			get {
				return _Stopwatch.ElapsedMilliseconds;
			}
		}
		
		/// <summary>
		/// Gets the total elapsed time measured by the current instance, in timer ticks.
		/// </summary>
		/// <value>
		/// A read-only long integer representing the total number of timer ticks measured
		/// by the current instance.
		/// </value>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(3)]
		public long ElapsedTicks {
			get {
				// These ticks are timer ticks at StopwatchHelper.Frequency per second, not
				// TimeSpan ticks; at 3,000,000 per second, 6,000,000 ticks is two seconds.
				return _Stopwatch.ElapsedTicks;
			}
		}
		
		/// <summary>
		/// Starts, or resumes, measuring elapsed time for an interval.
		/// </summary>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(4)]
		public void Start() {
			// Start on a running timer leaves it running and keeps the time already gathered.
			_Stopwatch.Start();
		}
		
		/// <summary>
		/// Stops measuring elapsed time for an interval.
		/// </summary>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(5)]
		public void Stop() {
			_Stopwatch.Stop();
		}
		
		/// <summary>
		/// Stops time interval measurement and resets the elapsed time to zero.
		/// </summary>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(6)]
		public void Reset() {
			// Reset stops the timer as well as zeroing it, so a Start is needed afterwards to
			// measure again.
			_Stopwatch.Reset();
		}
		
		/// <summary>
		/// Stops time interval measurement, resets the elapsed time to zero, and starts
		/// measuring elapsed time.
		/// </summary>
		/// <filterpriority>1</filterpriority>
		[System.Runtime.InteropServices.DispId(7)]
		public void Restart() {
			_Stopwatch.Restart();
		}
		
		/// <summary>
		/// When overridden in a derived class, returns a string that represents the current
		/// object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString() {
			return _Stopwatch.ToString();
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">
		/// The object to compare with the current object.
		/// </param>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper and a bare stopwatch over the same
			// instance compare equal.
			return _Stopwatch.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">
		/// The object to compare with the current object.
		/// </param>
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(VallaRel.ClrObject obj) {
			return _Stopwatch.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode() {
			// The hash comes from the wrapped instance, which keeps it consistent with Equals
			// across wrappers of one stopwatch.
			return _Stopwatch.GetHashCode();
		}
		
		/// <summary>
		/// Gets the type of the wrapped instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the wrapped instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType() {
			// This hides Object.GetType and reports the wrapped type; GetWrappedType reports the
			// wrapper's own type.
			return _Stopwatch.GetType();
		}
		
		/// <summary>
		/// Gets the type of the wrapper instance.
		/// </summary>
		/// <returns>
		/// The runtime type of the wrapper instance.
		/// </returns>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType() {
			// The base call skips the hiding GetType above and yields this wrapper's type.
			return base.GetType();
		}
		
		/// <summary>
		/// Unwraps the wrapped object and returns the underlying result.
		/// </summary>
		/// <returns>
		/// The underlying object.
		/// </returns>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap() {
			return _Stopwatch;
		}
		
		/// <summary>
		/// Gets the underlying instance pointer.
		/// </summary>
		/// <returns>
		/// The underlying pointer.
		/// </returns>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_Stopwatch);
		}
		
		/// <summary>
		/// Gets the underlying instance as a ClrObject.
		/// </summary>
		/// <returns>
		/// The underlying instance as a ClrObject.
		/// </returns>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_Stopwatch);
		}
	}
}
