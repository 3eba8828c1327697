/*
 * Wraps one System.Runtime.Caching.FileChangeMonitor and exposes it to late-bound callers through
 * numbered dispatch members, each of which forwards to that single stored instance. Values cross
 * in and out through the implicit operators and the Common.ClrUtils helpers, which convert the
 * monitor to and from ClrObject and rewrap it as its base types. The wrapper holds nothing but the
 * monitor reference, so disposal, change tracking and identity all belong to the wrapped object.
 */
using System;

namespace VallaRel.Runtime.Caching
{
	public class FileChangeMonitor : IClrObject
    {
		/// <summary>
		/// Only the constructors assign this, and every member dereferences it, so a wrapper built
		/// around null throws NullReferenceException on its first member call.
		/// </summary>
		private System.Runtime.Caching.FileChangeMonitor _FileChangeMonitor;

		public FileChangeMonitor(System.Runtime.Caching.FileChangeMonitor fileChangeMonitor)
		{
			this._FileChangeMonitor = fileChangeMonitor;
		}
		/// <summary>
		/// Narrows a base ChangeMonitor wrapper to this subtype by passing it through
		/// ClrUtils.UnWrap with the target type, then stores the result through the main
		/// constructor without a null check.
		/// </summary>
		public FileChangeMonitor(ChangeMonitor changemonitor)
			: this(Common.ClrUtils.UnWrap<System.Runtime.Caching.FileChangeMonitor>(changemonitor))
		{ }
		/// <summary>
		/// Each of the four conversion operators maps a null source to null, so only a non-null
		/// source yields a wrapper or a wrapped monitor.
		/// </summary>
		public static implicit operator FileChangeMonitor(System.Runtime.Caching.FileChangeMonitor fileChangeMonitor)
		{
			if (fileChangeMonitor != null)
			{
				return new FileChangeMonitor(fileChangeMonitor);
			}
			return null;
		}
		public static implicit operator System.Runtime.Caching.FileChangeMonitor(FileChangeMonitor fileChangeMonitor)
		{
			if (fileChangeMonitor != null)
			{
				return fileChangeMonitor._FileChangeMonitor;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped value is cast with no type test, so a non-null value of any other type
		/// throws InvalidCastException here rather than giving null.
		/// </summary>
		public static implicit operator FileChangeMonitor(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				return new FileChangeMonitor((System.Runtime.Caching.FileChangeMonitor)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(FileChangeMonitor fileChangeMonitor)
		{
			if (fileChangeMonitor != null)
			{
				return Common.ClrUtils.AsClrObject(fileChangeMonitor._FileChangeMonitor);
			}
			return null;
		}

		#region public System.Collections.ObjectModel.ReadOnlyCollection<string> FilePaths { get; }
		/// <summary>
		/// DispIds run from 0 upward in member order and are how late-bound callers reach each
		/// member, so renumbering or reusing one changes what an existing caller calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection FilePaths
		{
			get
			{
				return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._FileChangeMonitor.FilePaths);
			}
		}
		#endregion public System.Collections.ObjectModel.ReadOnlyCollection<string> FilePaths { get; }
		#region public DateTimeOffset LastModified { get; }
		/// <summary>
		/// The cast converts the wrapped monitor's timestamp into whichever DateTimeOffset type
		/// this namespace resolves to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public DateTimeOffset LastModified
		{
			get
			{
				return (DateTimeOffset)this._FileChangeMonitor.LastModified;
			}
		}
		#endregion public DateTimeOffset LastModified { get; }
		#region public override bool HasChanged { get; }
		[System.Runtime.InteropServices.DispId(2)]
		public bool HasChanged
		{
			get
			{
				return this._FileChangeMonitor.HasChanged;
			}
		}
		#endregion public override bool HasChanged { get; }
		#region public override bool IsDisposed { get; }
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsDisposed
		{
			get
			{
				return this._FileChangeMonitor.IsDisposed;
			}
		}
		#endregion public override bool IsDisposed { get; }
		#region public override string UniqueId { get; }
		[System.Runtime.InteropServices.DispId(4)]
		public string UniqueId
		{
			get
			{
				return this._FileChangeMonitor.UniqueId;
			}
		}
		#endregion public override string UniqueId { get; }
		#region public override void Dispose();
		[System.Runtime.InteropServices.DispId(5)]
		public void Dispose()
		{
			this._FileChangeMonitor.Dispose();
		}
		#endregion public override void Dispose();
		#region public override void NotifyOnChanged(OnChangedCallback onChangedCallback);
		/// <summary>
		/// An anonymous method adapts the caller's callback to the library delegate type and
		/// forwards the state argument. Because that adapter is never null, a null
		/// onChangedCallback is not rejected here and only throws when a change fires. If the
		/// monitor has already changed, the library invokes the callback at once.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void NotifyOnChanged(OnChangedCallback onChangedCallback)
		{
			this._FileChangeMonitor.NotifyOnChanged(
				delegate(object state)
				{
					onChangedCallback(state);
				});
		}
		#endregion public override void NotifyOnChanged(OnChangedCallback onChangedCallback);

		#region public override string ToString();
		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString()
		{
            return this._FileChangeMonitor.ToString();
		}
		#endregion public override string ToString();
		#region public override bool Equals(object obj);
		/// <summary>
		/// Equality is decided by the wrapped monitor's Equals against whatever
		/// Common.ClrUtils.UnwrapObject returns for obj, and GetHashCode forwards the same way so
		/// the two stay consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj)
		{
            return this._FileChangeMonitor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public override bool Equals(object obj);
		#region public bool Equals(ClrObject obj);
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(VallaRel.ClrObject obj)
		{
            return this._FileChangeMonitor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public bool Equals(ClrObject obj);
		#region public override int GetHashCode();
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			return _FileChangeMonitor.GetHashCode();
		}
		#endregion public override int GetHashCode();
		#region public implicit operator System.Runtime.Caching.ChangeMonitor(FileChangeMonitor fileChangeMonitor)
		/// <summary>
		/// Rewraps the same monitor as its base ChangeMonitor wrapper; C# conversion operators
		/// carry no DispId, so dispatch callers get this base view through a method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public ChangeMonitor AsChangeMonitor()
		{
			return Common.ClrUtils.Wrap<ChangeMonitor>(this._FileChangeMonitor);
		}
		#endregion public implicit System.Runtime.Caching.ChangeMonitor(FileChangeMonitor fileChangeMonitor)
		#region public implicit operator System.IDisposable(FileChangeMonitor fileChangeMonitor)
		[System.Runtime.InteropServices.DispId(12)]
		public IDisposable AsIDisposable()
		{
			return Common.ClrUtils.Wrap<IDisposable>(this._FileChangeMonitor);
		}
		#endregion public implicit operator System.IDisposable(FileChangeMonitor fileChangeMonitor)
		#region GetType();
		/// <summary>
		/// Hides object.GetType and reports the wrapped monitor's runtime type, while
		/// GetWrappedType reports the wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			return (Type)this._FileChangeMonitor.GetType();
		}
		#endregion GetType()
		#region public Type GetWrappedType()
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
            return (Type)base.GetType();
		}
		#endregion public Type GetWrappedType()
		#region public object Unwrap()
		/// <summary>
		/// Returns the stored reference itself, so anything done to it is seen through this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return _FileChangeMonitor;
		}
		#endregion public object Unwrap()
		#region public IntPtr AsPointer()
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_FileChangeMonitor);
		}
		#endregion public IntPtr AsPointer()
		#region public ClrObject AsClrObject()
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_FileChangeMonitor);
		}
		#endregion public ClrObject AsClrObject()
	}
}
