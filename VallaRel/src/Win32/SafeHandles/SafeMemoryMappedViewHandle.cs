/*
 * Wraps a Microsoft.Win32.SafeHandles.SafeMemoryMappedViewHandle so its members can be reached
 * through fixed DispId numbers. Most members forward directly to the wrapped handle. The generic
 * SafeBuffer methods take the element type as a runtime Type instead, so they go through a cached
 * ClrObject and InvokeGenericMethod, passing that type and the exact parameter types. Implicit
 * conversions move between this wrapper, the raw handle and ClrObject, and each conversion maps
 * null to null.
 */
using System;
using VallaRel.Common;
using Microsoft.Win32.SafeHandles;

namespace VallaRel.Win32.SafeHandles
{
	public class SafeMemoryMappedViewHandle : IClrObject
	{
		/// <summary>
		/// Set only by the constructor and never replaced, so every forwarding member acts on the
		/// same handle.
		/// </summary>
		private Microsoft.Win32.SafeHandles.SafeMemoryMappedViewHandle _SafeMemoryMappedViewHandle;

		/// <summary>
		/// Backing cache for _instance; it stays null until a generic member first needs it.
		/// </summary>
		private ClrObject _Instance;

		public SafeMemoryMappedViewHandle(Microsoft.Win32.SafeHandles.SafeMemoryMappedViewHandle safeMemoryMappedViewHandle)
		{
			_SafeMemoryMappedViewHandle = safeMemoryMappedViewHandle;
		}

		/// <summary>
		/// Gets the raw handle out of a SafeBuffer wrapper, then chains to the main constructor.
		/// </summary>
		public SafeMemoryMappedViewHandle(VallaRel.Runtime.InteropServices.SafeBuffer safebuffer) : this(ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeMemoryMappedViewHandle>(safebuffer))
		{
		}

		public static implicit operator SafeMemoryMappedViewHandle(Microsoft.Win32.SafeHandles.SafeMemoryMappedViewHandle safeMemoryMappedViewHandle)
		{
			if (!(safeMemoryMappedViewHandle == null))
			{
				return new SafeMemoryMappedViewHandle(safeMemoryMappedViewHandle);
			}
			return null;
		}

		public static implicit operator Microsoft.Win32.SafeHandles.SafeMemoryMappedViewHandle(SafeMemoryMappedViewHandle safeMemoryMappedViewHandle)
		{
			if (!(safeMemoryMappedViewHandle == null))
			{
				return safeMemoryMappedViewHandle._SafeMemoryMappedViewHandle;
			}
			return null;
		}

		public static implicit operator SafeMemoryMappedViewHandle(ClrObject rObject)
		{
			// Casting null to ClrObject resolves the comparison against ClrObject instead of this
			// wrapper type.
			if (!(rObject == (ClrObject)null))
			{
				// The unwrapped object is cast to the handle type, so any other runtime type
				// throws InvalidCastException here.
				return new SafeMemoryMappedViewHandle((Microsoft.Win32.SafeHandles.SafeMemoryMappedViewHandle)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SafeMemoryMappedViewHandle safeMemoryMappedViewHandle)
		{
			if (!(safeMemoryMappedViewHandle == null))
			{
				return ClrUtils.AsClrObject(safeMemoryMappedViewHandle._SafeMemoryMappedViewHandle);
			}
			return null;
		}

		/// <summary>
		/// Filled from AsClrObject on first read and reused afterwards by the generic Initialize,
		/// Read, ReadArray, Write and WriteArray.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == (ClrObject)null)
				{
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		[System.Runtime.InteropServices.DispId(0)]
		public ulong ByteLength
		{
			get
			{
				return _SafeMemoryMappedViewHandle.ByteLength;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsInvalid
		{
			get
			{
				return _SafeMemoryMappedViewHandle.IsInvalid;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsClosed
		{
			get
			{
				return _SafeMemoryMappedViewHandle.IsClosed;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public void Initialize(ulong numBytes)
		{
			// Sets ByteLength to numBytes.
			_SafeMemoryMappedViewHandle.Initialize(numBytes);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void Initialize(uint numElements, uint sizeOfEachElement)
		{
			// Sets ByteLength to numElements times sizeOfEachElement, for example 3 and 8 give 24.
			_SafeMemoryMappedViewHandle.Initialize(numElements, sizeOfEachElement);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void Initialize(Type T, uint numElements)
		{
			// Calls Initialize<T>(uint) by reflection, for example T = int with numElements 10
			// gives ByteLength 10 × 4 = 40.
			_instance.InvokeGenericMethod<object>("Initialize", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(uint)), numElements);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public unsafe void AcquirePointer(ref byte* pointer)
		{
			// The pointer goes through a local and is copied back to the caller afterwards; each
			// successful acquire must be matched by ReleasePointer.
			byte* a = pointer;
			_SafeMemoryMappedViewHandle.AcquirePointer(ref a);
			pointer = a;
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void ReleasePointer()
		{
			_SafeMemoryMappedViewHandle.ReleasePointer();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public object Read(Type T, ulong byteOffset)
		{
			// Invokes Read<T>(ulong) and returns the value as a plain object.
			return _instance.InvokeGenericMethod<object>("Read", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(ulong)), byteOffset);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject Read_(Type T, ulong byteOffset)
		{
			// Makes the same Read<T> call as the object overload, but asks InvokeGenericMethod for
			// a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("Read", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(ulong)), byteOffset);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void ReadArray(Type T, ulong byteOffset, GenericArray array, int index, int count)
		{
			// T.MakeArrayType builds T[], so the signature matches ReadArray<T>(ulong, T[], int,
			// int), and the GenericArray is unwrapped to the raw array first.
			_instance.InvokeGenericMethod<object>("ReadArray", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(ulong), T.MakeArrayType(), typeof(int), typeof(int)), byteOffset, ClrUtils.UnwrapObject(array), index, count);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Write(Type T, ulong byteOffset, object value)
		{
			// The parameter types (ulong, T) select Write<T>, and the value is unwrapped before it
			// is passed.
			_instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(ulong), T), byteOffset, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Write(Type T, ulong byteOffset, ClrObject value)
		{
			_instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(ulong), T), byteOffset, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void WriteArray(Type T, ulong byteOffset, GenericArray array, int index, int count)
		{
			// Uses the same T[] signature as ReadArray, with data copied from the unwrapped array
			// into the view.
			_instance.InvokeGenericMethod<object>("WriteArray", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(ulong), T.MakeArrayType(), typeof(int), typeof(int)), byteOffset, ClrUtils.UnwrapObject(array), index, count);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr DangerousGetHandle()
		{
			return (IntPtr)_SafeMemoryMappedViewHandle.DangerousGetHandle();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Close()
		{
			_SafeMemoryMappedViewHandle.Close();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Dispose()
		{
			_SafeMemoryMappedViewHandle.Dispose();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void SetHandleAsInvalid()
		{
			_SafeMemoryMappedViewHandle.SetHandleAsInvalid();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void DangerousAddRef(ref bool success)
		{
			// success reports whether a reference was added, and each success must be matched by
			// DangerousRelease.
			_SafeMemoryMappedViewHandle.DangerousAddRef(ref success);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void DangerousRelease()
		{
			_SafeMemoryMappedViewHandle.DangerousRelease();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public override string ToString()
		{
			return _SafeMemoryMappedViewHandle.ToString();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a match is decided by the wrapped handle's own
			// Equals, just as GetHashCode forwards to the wrapped handle.
			return _SafeMemoryMappedViewHandle.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(22)]
		public bool Equals(ClrObject obj)
		{
			return _SafeMemoryMappedViewHandle.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public override int GetHashCode()
		{
			return _SafeMemoryMappedViewHandle.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Runtime.InteropServices.SafeBuffer AsSafeBuffer()
		{
			// Presents the same wrapped handle as its SafeBuffer wrapper.
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.SafeBuffer>(_SafeMemoryMappedViewHandle);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SafeMemoryMappedViewHandle);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public Type GetType()
		{
			// Hides object.GetType and returns the wrapped handle's type, while GetWrappedType
			// returns this wrapper's own type.
			return _SafeMemoryMappedViewHandle.GetType();
		}

		[System.Runtime.InteropServices.DispId(27)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public object Unwrap()
		{
			return _SafeMemoryMappedViewHandle;
		}

		[System.Runtime.InteropServices.DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SafeMemoryMappedViewHandle);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public ClrObject AsClrObject()
		{
			// _instance stores the first result of this method for later generic calls.
			return ClrUtils.AsClrObject(_SafeMemoryMappedViewHandle);
		}
	}
}
