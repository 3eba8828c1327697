using System;

namespace VallaRel.Threading
{
	/// <summary>
	/// Exposes the static members of the thread class.
	/// </summary>
	public class ThreadHelper
	{
		/// <summary>
		/// Gets the currently running thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Threading.Thread CurrentThread
		{
			get
			{
				// Each read creates a new wrapper through the implicit conversion. Two reads give
				// different wrappers that still compare equal through Equals.
				return System.Threading.Thread.CurrentThread;
			}
		}

		/// <summary>
		/// Gets the current context in which the thread is executing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Runtime.Remoting.Contexts.Context CurrentContext
		{
			get
			{
				return System.Threading.Thread.CurrentContext;
			}
		}

		/// <summary>
		/// Gets or sets the thread's current principal (for role-based security).
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Security.Principal.IPrincipal CurrentPrincipal
		{
			get
			{
				// The principal is wrapped on every read. Setting it applies only to the calling
				// thread.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Principal.IPrincipal>(System.Threading.Thread.CurrentPrincipal);
			}

			set
			{
				// The setter unwraps the value so the runtime stores the raw principal, never the
				// wrapper.
				System.Threading.Thread.CurrentPrincipal = VallaRel.Common.ClrUtils.UnWrap<System.Security.Principal.IPrincipal>(value);
			}
		}

		/// <summary>
		/// Cancels an abort requested for the current thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void ResetAbort()
		{
			// ResetAbort affects only the calling thread, and it throws from the library unless
			// that thread has an abort pending.
			System.Threading.Thread.ResetAbort();
		}

		/// <summary>
		/// Suspends the current thread for the specified number of milliseconds.
		/// </summary>
		/// <param name="millisecondsTimeout">The number of milliseconds for which the thread is blocked. Specify zero (0) to indicate that this thread should be suspended to allow other waiting threads to execute. Specify <see cref="System.Threading.Timeout.Infinite" /> to block the thread indefinitely.</param>
		[System.Runtime.InteropServices.DispId(4)]
		public void Sleep(int millisecondsTimeout)
		{
			// 0 gives up the rest of the time slice, and Timeout.Infinite (-1) blocks without end.
			// Other negative values throw from the library.
			System.Threading.Thread.Sleep(millisecondsTimeout);
		}

		/// <summary>
		/// Suspends the current thread for a specified time.
		/// </summary>
		/// <param name="timeout">The amount of time for which the thread is blocked.</param>
		[System.Runtime.InteropServices.DispId(5)]
		public void Sleep(VallaRel.TimeSpan timeout)
		{
			System.Threading.Thread.Sleep(timeout);
		}

		/// <summary>
		/// Causes a thread to wait the number of times defined by the <i>iterations</i> parameter.
		/// </summary>
		/// <param name="iterations">A 32-bit signed integer that defines how long a thread is to wait.</param>
		[System.Runtime.InteropServices.DispId(6)]
		public void SpinWait(int iterations)
		{
			// iterations sets how long the loop spins, not a length of time. For example, 100
			// spins a short loop about 100 times without yielding.
			System.Threading.Thread.SpinWait(iterations);
		}

		/// <summary>
		/// Causes the calling thread to yield execution to another thread that is ready to run on the current processor. The operating system selects the thread to yield to.
		/// </summary>
		/// <returns>
		///   <see langword="true" /> if the call yielded execution to another thread that was ready to run on the current processor; otherwise, <see langword="false" />.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public bool Yield()
		{
			return System.Threading.Thread.Yield();
		}

		/// <summary>
		/// Allocates an unnamed data slot on all the threads. For better performance, use fields that are marked with the <see cref="System.ThreadStaticAttribute" /> attribute instead.
		/// </summary>
		/// <returns>The allocated named data slot on all threads.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public LocalDataStoreSlot AllocateDataSlot()
		{
			// The slots returned here are the library's own LocalDataStoreSlot, passed to clients
			// unwrapped.
			return System.Threading.Thread.AllocateDataSlot();
		}

		/// <summary>
		/// Allocates a named data slot on all threads. For better performance, use fields that are marked with the <see cref="System.ThreadStaticAttribute" /> attribute instead.
		/// </summary>
		/// <param name="name">The name of the data slot to be allocated.</param>
		/// <returns>The allocated named data slot on all threads.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public LocalDataStoreSlot AllocateNamedDataSlot(string name)
		{
			// Allocating a name that is already taken throws from the library. GetNamedDataSlot
			// returns the existing slot instead.
			return System.Threading.Thread.AllocateNamedDataSlot(name);
		}

		/// <summary>
		/// Looks up a named data slot. For better performance, use fields that are marked with the <see cref="System.ThreadStaticAttribute" /> attribute instead.
		/// </summary>
		/// <param name="name">The name of the local data slot.</param>
		/// <returns>The named data slot or a new data slot with the specified name if the named slot was not found.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public LocalDataStoreSlot GetNamedDataSlot(string name)
		{
			// If the name is not found, this creates and returns a new slot, so it never returns
			// null for a missing name.
			return System.Threading.Thread.GetNamedDataSlot(name);
		}

		/// <summary>
		/// Eliminates the association between a name and a slot, for all threads in the process. For better performance, use fields that are marked with the thread static attribute instead.
		/// </summary>
		/// <param name="name">The name of the data slot to be freed.</param>
		[System.Runtime.InteropServices.DispId(11)]
		public void FreeNamedDataSlot(string name)
		{
			System.Threading.Thread.FreeNamedDataSlot(name);
		}

		/// <summary>
		/// Retrieves the value from a specified slot on the current thread, within the current thread's current domain. For better performance, use fields that are marked with the <see cref="System.ThreadStaticAttribute" /> attribute instead.
		/// </summary>
		/// <param name="slot">The data slot from which to get the value.</param>
		/// <returns>The retrieved value.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public object GetData(LocalDataStoreSlot slot)
		{
			// Returns the stored value as is. It is a raw object, because both SetData overloads
			// unwrap before storing.
			return System.Threading.Thread.GetData(slot);
		}

		/// <summary>
		/// Retrieves the value from a specified slot on the current thread, within the current thread's current domain. For better performance, use fields that are marked with the <see cref="System.ThreadStaticAttribute" /> attribute instead.
		/// </summary>
		/// <param name="slot">The data slot from which to get the value.</param>
		/// <returns>The retrieved value.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ClrObject GetData_(LocalDataStoreSlot slot)
		{
			// Same value as GetData, packed as a ClrObject so the client also learns its type.
			return VallaRel.Common.ClrUtils.AsClrObject(System.Threading.Thread.GetData(slot));
		}

		/// <summary>
		/// Sets the data in the specified slot on the currently running thread, for that thread's current domain. For better performance, use fields that are marked with the <see cref="System.ThreadStaticAttribute" /> attribute instead.
		/// </summary>
		/// <param name="slot">The data slot in which to set the value.</param>
		/// <param name="data">The value to be set.</param>
		[System.Runtime.InteropServices.DispId(14)]
		public void SetData(LocalDataStoreSlot slot, object data)
		{
			// The value is unwrapped before storing, so the slot holds raw objects whichever
			// overload is used.
			System.Threading.Thread.SetData(slot, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		/// <summary>
		/// Sets the data in the specified slot on the currently running thread, for that thread's current domain. For better performance, use fields that are marked with the <see cref="System.ThreadStaticAttribute" /> attribute instead.
		/// </summary>
		/// <param name="slot">The data slot in which to set the value.</param>
		/// <param name="data">The value to be set.</param>
		[System.Runtime.InteropServices.DispId(15)]
		public void SetData(LocalDataStoreSlot slot, VallaRel.ClrObject data)
		{
			System.Threading.Thread.SetData(slot, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		/// <summary>
		/// Gets the currently running application domain on the current thread.
		/// </summary>
		/// <returns>The currently running application domain on the current thread.</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.AppDomain GetDomain()
		{
			return System.Threading.Thread.GetDomain();
		}

		/// <summary>
		/// Gets a unique application domain identifier.
		/// </summary>
		/// <returns>An integer that represents a unique application domain identifier.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public int GetDomainID()
		{
			return System.Threading.Thread.GetDomainID();
		}

		/// <summary>
		/// Informs the host that execution is about to enter a section of code in which operations could affect other tasks in the appdomain.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void BeginCriticalRegion()
		{
			// Each Begin call should be paired with a matching End call on the same thread.
			// Unpaired calls leave the host's count off.
			System.Threading.Thread.BeginCriticalRegion();
		}

		/// <summary>
		/// Informs the host that execution has left a section of code in which operations could affect other tasks in the appdomain.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void EndCriticalRegion()
		{
			System.Threading.Thread.EndCriticalRegion();
		}

		/// <summary>
		/// Informs the host that execution is about to enter a section of code that depends on the current CLR thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void BeginThreadAffinity()
		{
			// Same pairing rule as the critical region: call End on the same thread, once for each
			// Begin.
			System.Threading.Thread.BeginThreadAffinity();
		}

		/// <summary>
		/// Informs the host that execution has left a section of code that depends on the current CLR thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void EndThreadAffinity()
		{
			System.Threading.Thread.EndThreadAffinity();
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(22)]
		public byte VolatileRead(ref byte address)
		{
			// The ref points at the argument marshalled for this call. When a COM or script client
			// calls it, the volatile read covers that marshalled copy, not the client's own
			// storage.
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(23)]
		public short VolatileRead(ref short address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(24)]
		public int VolatileRead(ref int address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(25)]
		public long VolatileRead(ref long address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(26)]
		public sbyte VolatileRead(ref sbyte address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(27)]
		public ushort VolatileRead(ref ushort address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(28)]
		public uint VolatileRead(ref uint address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.IntPtr VolatileRead(ref VallaRel.IntPtr address)
		{
			// IntPtr is copied into the library type for the read. It is copied back so the
			// caller's ref argument ends up holding whatever value was read.
			System.IntPtr tmp_address = (System.IntPtr)address;
			System.IntPtr result = System.Threading.Thread.VolatileRead(ref tmp_address);
			address = (VallaRel.IntPtr)tmp_address;
			return (VallaRel.IntPtr)result;
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.UIntPtr VolatileRead(ref VallaRel.UIntPtr address)
		{
			// Same copy-in, copy-out as the IntPtr overload, here for UIntPtr.
			System.UIntPtr tmp_address = (System.UIntPtr)address;
			System.UIntPtr result = System.Threading.Thread.VolatileRead(ref tmp_address);
			address = (VallaRel.UIntPtr)tmp_address;
			return (VallaRel.UIntPtr)result;
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(31)]
		public ulong VolatileRead(ref ulong address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(32)]
		public float VolatileRead(ref float address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(33)]
		public double VolatileRead(ref double address)
		{
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(34)]
		public object VolatileRead(ref object address)
		{
			// The object is returned as is, with no unwrapping, so a wrapper stored at address
			// comes back as the wrapper.
			return System.Threading.Thread.VolatileRead(ref address);
		}

		/// <summary>
		/// Reads the value of a specified field. The value is the latest written by any processor in a computer, regardless of the number of processors or the state of processor cache.
		/// </summary>
		/// <param name="address">The field to be read.</param>
		/// <returns>The latest value written to the field by any processor.</returns>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.ClrObject VolatileRead(ref VallaRel.ClrObject address)
		{
			// address is dereferenced without a null check, so a null ClrObject throws
			// NullReferenceException here. The value is passed on through its AsClrObject form.
			object tmp_address = address.AsClrObject();
			VallaRel.ClrObject result = VallaRel.Common.ClrUtils.AsClrObject(System.Threading.Thread.VolatileRead(ref tmp_address));
			// Writes back the value as it stood after the read, so the caller's argument stays a
			// ClrObject.
			address = VallaRel.Common.ClrUtils.AsClrObject(tmp_address);
			return result;
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(36)]
		public void VolatileWrite(ref byte address, byte value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(37)]
		public void VolatileWrite(ref short address, short value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(38)]
		public void VolatileWrite(ref int address, int value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(39)]
		public void VolatileWrite(ref long address, long value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(40)]
		public void VolatileWrite(ref sbyte address, sbyte value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(41)]
		public void VolatileWrite(ref ushort address, ushort value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(42)]
		public void VolatileWrite(ref uint address, uint value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(43)]
		public void VolatileWrite(ref VallaRel.IntPtr address, VallaRel.IntPtr value)
		{
			// The write goes to the local copy. Copying it back is what lets the caller's ref
			// argument see the new value.
			System.IntPtr tmp_address = (System.IntPtr)address;
			System.Threading.Thread.VolatileWrite(ref tmp_address, (System.IntPtr)value);
			address = (VallaRel.IntPtr)tmp_address;
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(44)]
		public void VolatileWrite(ref VallaRel.UIntPtr address, VallaRel.UIntPtr value)
		{
			// Same copy-in, copy-out as the IntPtr overload, here for UIntPtr.
			System.UIntPtr tmp_address = (System.UIntPtr)address;
			System.Threading.Thread.VolatileWrite(ref tmp_address, (System.UIntPtr)value);
			address = (VallaRel.UIntPtr)tmp_address;
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(45)]
		public void VolatileWrite(ref ulong address, ulong value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(46)]
		public void VolatileWrite(ref float address, float value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(47)]
		public void VolatileWrite(ref double address, double value)
		{
			System.Threading.Thread.VolatileWrite(ref address, value);
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(48)]
		public void VolatileWrite(ref object address, object value)
		{
			// value is unwrapped, so address receives the raw object even when a wrapper is passed
			// in.
			System.Threading.Thread.VolatileWrite(ref address, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Writes a value to a field immediately, so that the value is visible to all processors in the computer.
		/// </summary>
		/// <param name="address">The field to which the value is to be written.</param>
		/// <param name="value">The value to be written.</param>
		[System.Runtime.InteropServices.DispId(49)]
		public void VolatileWrite(ref VallaRel.ClrObject address, VallaRel.ClrObject value)
		{
			// As in the ClrObject read, address must not be null. The unwrapped value is written
			// into the local copy and then copied back as a ClrObject.
			object tmp_address = address.AsClrObject();
			System.Threading.Thread.VolatileWrite(ref tmp_address, VallaRel.Common.ClrUtils.UnwrapObject(value));
			address = VallaRel.Common.ClrUtils.AsClrObject(tmp_address);
		}

		/// <summary>
		/// Synchronizes memory access as follows: The processor that executes the current thread cannot reorder instructions in such a way that memory accesses prior to the call to <see cref="VallaRel.Threading.ThreadHelper.MemoryBarrier" /> execute after memory accesses that follow the call to <see cref="VallaRel.Threading.ThreadHelper.MemoryBarrier" />.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public void MemoryBarrier()
		{
			// A full fence on the calling thread only. It orders that thread's own reads and
			// writes and adds no locking.
			System.Threading.Thread.MemoryBarrier();
		}
	}
}
