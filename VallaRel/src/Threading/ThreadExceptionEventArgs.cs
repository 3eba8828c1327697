using VallaRel.Common;

namespace VallaRel.Threading
{
	/// <summary>
	/// Provides data for the <see cref="System.Windows.Forms.Application.ThreadException" /> event.
	/// </summary>
	public class ThreadExceptionEventArgs : IClrObject
	{
		/// <summary>
		/// The wrapped event data is the only state this class keeps. Members forward to it without
		/// checking for null.
		/// </summary>
		private System.Threading.ThreadExceptionEventArgs _ThreadExceptionEventArgs;

		public ThreadExceptionEventArgs(System.Threading.ThreadExceptionEventArgs threadExceptionEventArgs)
		{
			_ThreadExceptionEventArgs = threadExceptionEventArgs;
		}

		public ThreadExceptionEventArgs(VallaRel.Exception t)
		{
			// t is converted implicitly to System.Exception, so the new event data holds the raw
			// exception, not the wrapper.
			_ThreadExceptionEventArgs = new System.Threading.ThreadExceptionEventArgs(t);
		}

		/// <summary>
		/// Unwraps the EventArgs wrapper and casts it to the concrete event data type. Other event
		/// data types depend on how UnWrap handles the mismatch.
		/// </summary>
		public ThreadExceptionEventArgs(VallaRel.EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Threading.ThreadExceptionEventArgs>(eventargs))
		{
		}

		public static implicit operator ThreadExceptionEventArgs(System.Threading.ThreadExceptionEventArgs threadExceptionEventArgs)
		{
			if (threadExceptionEventArgs != null)
			{
				return new ThreadExceptionEventArgs(threadExceptionEventArgs);
			}
			return null;
		}

		public static implicit operator System.Threading.ThreadExceptionEventArgs(ThreadExceptionEventArgs threadExceptionEventArgs)
		{
			if (threadExceptionEventArgs != null)
			{
				return threadExceptionEventArgs._ThreadExceptionEventArgs;
			}
			return null;
		}

		public static implicit operator ThreadExceptionEventArgs(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The direct cast throws when the ClrObject holds any other event-args type.
				return new ThreadExceptionEventArgs((System.Threading.ThreadExceptionEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(ThreadExceptionEventArgs threadExceptionEventArgs)
		{
			if (threadExceptionEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(threadExceptionEventArgs._ThreadExceptionEventArgs);
			}
			return null;
		}

		/// <summary>
		/// Gets the <see cref="VallaRel.Exception" /> that occurred.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Exception Exception
		{
			get
			{
				// Returns the exception through an implicit conversion to the wrapper exception
				// type.
				return _ThreadExceptionEventArgs.Exception;
			}
		}

		/// <summary>
		/// Returns a string representation of the current instance.
		/// </summary>
		/// <returns>A string that represents the current Object.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return _ThreadExceptionEventArgs.ToString();
		}

		/// <summary>
		/// Determines whether two <see cref="VallaRel.Threading.ThreadExceptionEventArgs" /> instances are equal.
		/// </summary>
		/// <param name="obj">The other ThreadExceptionEventArgs object to compare to the current instance.</param>
		/// <returns>
		///   <see langword="true" /> if the value of the <i>obj</i> parameter is equal to the current instance; otherwise, <see langword="false" />.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped first, so a wrapper and the raw event data it holds compare equal.
			return _ThreadExceptionEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether two <see cref="VallaRel.Threading.ThreadExceptionEventArgs" /> instances are equal.
		/// </summary>
		/// <param name="obj">The other ThreadExceptionEventArgs object to compare to the current instance.</param>
		/// <returns>
		///   <see langword="true" /> if the value of the <i>obj</i> parameter is equal to the current instance; otherwise, <see langword="false" />.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ThreadExceptionEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _ThreadExceptionEventArgs.GetHashCode();
		}

		/// <summary>
		/// Returns the 'VallaRel.EventArgs' from the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.EventArgs AsEventArgs()
		{
			// Wraps the same event-data instance as a plain EventArgs. It is not a copy.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(_ThreadExceptionEventArgs);
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType to report the wrapped event data's type. GetWrappedType gives
			// the wrapper's own type.
			return _ThreadExceptionEventArgs.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _ThreadExceptionEventArgs;
		}

		/// <summary>
		/// Gets object pointer.
		/// </summary>
		/// <returns>A new object pointer</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_ThreadExceptionEventArgs);
		}

		/// <summary>
		/// Gets the underlying object as <see cref="VallaRel.ClrObject">ClrObject</see>.
		/// </summary>
		/// <returns>A object that contains the object's type and value.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_ThreadExceptionEventArgs);
		}
	}
}
