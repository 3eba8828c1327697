using VallaRel.Common;

namespace VallaRel.Threading
{
	/// <summary>
	/// Represents a thread.
	/// </summary>
	public class Thread : IClrObject
	{
		/// <summary>
		/// The wrapped thread is the only state this class keeps, and every member forwards to it.
		/// Nothing here checks it for null, so a wrapper built from a null thread throws on first
		/// use.
		/// </summary>
		private System.Threading.Thread _Thread;

		public Thread(System.Threading.Thread thread)
		{
			_Thread = thread;
		}

		public Thread(ThreadStart start)
		{
			// The library delegate is wrapped in a lambda because System.Threading.Thread accepts
			// only its own delegate types. The lambda captures start, and the call happens on the
			// new thread when it runs.
			_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(() => start()));
		}

		public Thread(ThreadStart start, int maxStackSize)
		{
			// maxStackSize is passed through unchanged, so whatever limits the runtime puts on a
			// thread's stack size apply as they stand.
			_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(() => start()), maxStackSize);
		}

		public Thread(ParameterizedThreadStart start)
		{
			// The argument given to Start(object) reaches start as the raw object, because both
			// Start overloads unwrap it before handing it over.
			_Thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart((obj) => start(obj)));
		}

		public Thread(ParameterizedThreadStart start, int maxStackSize)
		{
			_Thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart((obj) => start(obj)), maxStackSize);
		}

		/// <summary>
		/// Unwraps the base-class wrapper and casts it to a thread. If the wrapper holds some other
		/// critical-finalizer object, the result depends on how UnWrap handles the mismatch.
		/// </summary>
		public Thread(VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject criticalfinalizerobject) : this(VallaRel.Common.ClrUtils.UnWrap<System.Threading.Thread>(criticalfinalizerobject))
		{
		}

		public static implicit operator Thread(System.Threading.Thread thread)
		{
			// A null thread maps to a null wrapper, never to a wrapper around null, so a null
			// converted through here stays null.
			if (thread != null)
			{
				return new Thread(thread);
			}
			return null;
		}

		public static implicit operator System.Threading.Thread(Thread thread)
		{
			if (thread != null)
			{
				// This returns the same wrapped instance rather than a copy. Changes made through
				// either reference show up in the other.
				return thread._Thread;
			}
			return null;
		}

		public static implicit operator Thread(VallaRel.ClrObject rObject)
		{
			// The comparison is written as !(x == null) so that ClrObject's own == operator
			// decides what counts as null.
			if (!(rObject == null))
			{
				// The direct cast throws InvalidCastException when the ClrObject holds something
				// other than a thread.
				return new Thread((System.Threading.Thread)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(Thread thread)
		{
			if (thread != null)
			{
				// The result is built from the raw thread, not from this wrapper, so a round trip
				// through ClrObject produces a fresh wrapper around the same thread.
				return VallaRel.Common.ClrUtils.AsClrObject(thread._Thread);
			}
			return null;
		}

		/// <summary>
		/// Gets a unique identifier for the current managed thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int ManagedThreadId
		{
			get
			{
				return _Thread.ManagedThreadId;
			}
		}

		/// <summary>
		/// Gets an <see cref="VallaRel.Threading.ExecutionContext" /> object that contains information about the various contexts of the current thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ExecutionContext ExecutionContext
		{
			get
			{
				// The return type is the wrapper ExecutionContext, so this line depends on an
				// implicit conversion from the library type.
				return _Thread.ExecutionContext;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating the scheduling priority of a thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Threading.ThreadPriority Priority
		{
			get
			{
				return _Thread.Priority;
			}

			set
			{
				_Thread.Priority = value;
			}
		}

		/// <summary>
		/// Gets a value indicating the execution status of the current thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsAlive
		{
			get
			{
				return _Thread.IsAlive;
			}
		}

		/// <summary>
		/// Gets a value indicating whether or not a thread belongs to the managed thread pool.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsThreadPoolThread
		{
			get
			{
				return _Thread.IsThreadPoolThread;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not a thread is a background thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool IsBackground
		{
			get
			{
				return _Thread.IsBackground;
			}

			set
			{
				_Thread.IsBackground = value;
			}
		}

		/// <summary>
		/// Gets a value containing the states of the current thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Threading.ThreadState ThreadState
		{
			get
			{
				return _Thread.ThreadState;
			}
		}

		/// <summary>
		/// Gets or sets the current culture used by the Resource Manager to look up culture-specific resources at run time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Globalization.CultureInfo CurrentUICulture
		{
			get
			{
				return _Thread.CurrentUICulture;
			}

			set
			{
				// The library property can only change the calling thread's culture. Setting it
				// through a wrapper for another thread behaves however the runtime handles that
				// case.
				_Thread.CurrentUICulture = value;
			}
		}

		/// <summary>
		/// Gets or sets the culture for the current thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Globalization.CultureInfo CurrentCulture
		{
			get
			{
				return _Thread.CurrentCulture;
			}

			set
			{
				_Thread.CurrentCulture = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public string Name
		{
			get
			{
				return _Thread.Name;
			}

			set
			{
				_Thread.Name = value;
			}
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			// The hash is taken from the wrapped thread so that it agrees with Equals, which also
			// compares the unwrapped objects.
			return _Thread.GetHashCode();
		}

		/// <summary>
		/// Causes the operating system to change the state of the current instance to <see cref="System.Threading.ThreadState.Running" />.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Start()
		{
			// Start can run at most once per thread. A second call throws from the library.
			_Thread.Start();
		}

		/// <summary>
		/// Causes the operating system to change the state of the current instance to <see cref="System.Threading.ThreadState.Running" />, and optionally supplies an object containing data to be used by the method the thread executes.
		/// </summary>
		/// <param name="parameter">An object that contains data to be used by the method the thread executes.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public void Start(object parameter)
		{
			// The parameter is unwrapped so the thread body receives the raw object rather than a
			// script-side wrapper.
			_Thread.Start(VallaRel.Common.ClrUtils.UnwrapObject(parameter));
		}

		/// <summary>
		/// Causes the operating system to change the state of the current instance to <see cref="System.Threading.ThreadState.Running" />, and optionally supplies an object containing data to be used by the method the thread executes.
		/// </summary>
		/// <param name="parameter">An object that contains data to be used by the method the thread executes.</param>
		[System.Runtime.InteropServices.DispId(13)]
		public void Start(VallaRel.ClrObject parameter)
		{
			_Thread.Start(VallaRel.Common.ClrUtils.UnwrapObject(parameter));
		}

		/// <summary>
		/// Raises a ThreadAbortException in the thread on which it is invoked, to begin the process of terminating the thread. Calling this method usually terminates the thread.
		/// </summary>
		/// <param name="stateInfo">An object that contains application-specific information, such as state, which can be used by the thread being aborted.</param>
		[System.Runtime.InteropServices.DispId(14)]
		public void Abort(object stateInfo)
		{
			// The state is unwrapped so the ThreadAbortException raised in the target thread
			// carries the raw object. That exception's ExceptionState getter hands it back
			// unchanged.
			_Thread.Abort(VallaRel.Common.ClrUtils.UnwrapObject(stateInfo));
		}

		/// <summary>
		/// Raises a ThreadAbortException in the thread on which it is invoked, to begin the process of terminating the thread. Calling this method usually terminates the thread.
		/// </summary>
		/// <param name="stateInfo">An object that contains application-specific information, such as state, which can be used by the thread being aborted.</param>
		[System.Runtime.InteropServices.DispId(15)]
		public void Abort(VallaRel.ClrObject stateInfo)
		{
			_Thread.Abort(VallaRel.Common.ClrUtils.UnwrapObject(stateInfo));
		}

		/// <summary>
		/// Raises a ThreadAbortException in the thread on which it is invoked, to begin the process of terminating the thread. Calling this method usually terminates the thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Abort()
		{
			_Thread.Abort();
		}

		/// <summary>
		/// Interrupts a thread that is in the WaitSleepJoin thread state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Interrupt()
		{
			_Thread.Interrupt();
		}

		/// <summary>
		/// Blocks the calling thread until a thread terminates, while continuing to perform standard COM and SendMessage pumping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Join()
		{
			_Thread.Join();
		}

		/// <summary>
		/// Blocks the calling thread until a thread terminates or the specified time elapses, while continuing to perform standard COM and SendMessage pumping.
		/// </summary>
		/// <param name="millisecondsTimeout">The number of milliseconds to wait for the thread to terminate.</param>
		/// <returns>
		///   <see langword="true" /> if the thread has terminated; <see langword="false" /> if the thread has not terminated after the amount of time specified by the <i>millisecondsTimeout</i> parameter has elapsed.
		///        </returns>
		[System.Runtime.InteropServices.DispId(19)]
		public bool Join(int millisecondsTimeout)
		{
			return _Thread.Join(millisecondsTimeout);
		}

		/// <summary>
		/// Blocks the calling thread until a thread terminates or the specified time elapses, while continuing to perform standard COM and SendMessage pumping.
		/// </summary>
		/// <param name="timeout">A <see cref="VallaRel.TimeSpan" /> set to the amount of time to wait for the thread to terminate.</param>
		/// <returns>
		///   <see langword="true" /> if the thread has terminated; <see langword="false" /> if the thread has not terminated after the amount of time specified by the <i>timeout</i> parameter has elapsed.
		///        </returns>
		[System.Runtime.InteropServices.DispId(20)]
		public bool Join(VallaRel.TimeSpan timeout)
		{
			return _Thread.Join(timeout);
		}

		/// <summary>
		/// Disables COM object cleanup on the current thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void DisableComObjectEagerCleanup()
		{
			_Thread.DisableComObjectEagerCleanup();
		}

		/// <summary>
		/// Returns an enumeration value indicating the apartment state of the current instance.
		/// </summary>
		/// <returns>An enumeration value that indicates the apartment state of the managed thread, as a value of the <see cref="System.Threading.ApartmentState" /> enumeration.</returns>
		[System.Runtime.InteropServices.DispId(22)]
		public System.Threading.ApartmentState GetApartmentState()
		{
			return _Thread.GetApartmentState();
		}

		/// <summary>
		/// Tries to set the apartment state of the current instance.
		/// </summary>
		/// <param name="state">The new apartment state, as a value of the <see cref="System.Threading.ApartmentState" /> enumeration.</param>
		/// <returns>
		///   <see langword="true" /> if the apartment state has been set to the state indicated by the value of the <i>state</i> parameter, or if the state is already the desired state; <see langword="false" /> if the apartment state cannot be set, because the thread has already been started.
		///        </returns>
		[System.Runtime.InteropServices.DispId(23)]
		public bool TrySetApartmentState(System.Threading.ApartmentState state)
		{
			return _Thread.TrySetApartmentState(state);
		}

		/// <summary>
		/// Sets the apartment state of the current instance.
		/// </summary>
		/// <param name="state">The new apartment state.</param>
		[System.Runtime.InteropServices.DispId(24)]
		public void SetApartmentState(System.Threading.ApartmentState state)
		{
			_Thread.SetApartmentState(state);
		}

		/// <summary>
		/// Returns a representation of this thread that includes the name and managed thread ID, if they are available.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public override string ToString()
		{
			return _Thread.ToString();
		}

		/// <summary>
		/// Determines whether two <see cref="VallaRel.Threading.Thread" /> instances are equal.
		/// </summary>
		/// <param name="obj">The other Thread object to compare to the current instance.</param>
		/// <returns>
		///   <see langword="true" /> if the value of the <i>obj</i> parameter is equal to the current instance; otherwise, <see langword="false" />.
		///        </returns>
		[System.Runtime.InteropServices.DispId(26)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped before comparing, so a wrapper and the raw thread it holds compare
			// equal. The reverse, calling raw.Equals on a wrapper, does not.
			return _Thread.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether two <see cref="VallaRel.Threading.Thread" /> instances are equal.
		/// </summary>
		/// <param name="obj">The other Thread object to compare to the current instance.</param>
		/// <returns>
		///   <see langword="true" /> if the value of the <i>obj</i> parameter is equal to the current instance; otherwise, <see langword="false" />.
		///        </returns>
		[System.Runtime.InteropServices.DispId(27)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _Thread.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the 'VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject' from the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject AsCriticalFinalizerObject()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject>(_Thread);
		}

		/// <summary>
		/// Returns the 'VallaRel.Runtime.InteropServices._Thread' from the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Runtime.InteropServices._Thread AsIThread()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Thread>(_Thread);
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(30)]
		public new VallaRel.Type GetType()
		{
			// The new modifier hides object.GetType, so COM and script clients see the wrapped
			// thread's type. GetWrappedType gives the wrapper's own type.
			return _Thread.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Type GetWrappedType()
		{
			// Calling base.GetType here calls object.GetType and so returns the wrapper class,
			// never the thread type.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public object Unwrap()
		{
			return _Thread;
		}

		/// <summary>
		/// Gets object pointer.
		/// </summary>
		/// <returns>A new object pointer</returns>
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.IntPtr AsPointer()
		{
			// Each call asks ClrUtils for a new pointer to the thread. Who releases it is decided
			// there.
			return Common.ClrUtils.AsPointer(_Thread);
		}

		/// <summary>
		/// Gets the underlying object as <see cref="VallaRel.ClrObject">ClrObject</see>.
		/// </summary>
		/// <returns>A object that contains the object's type and value.</returns>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_Thread);
		}
	}
}
