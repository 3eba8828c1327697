/*
 * Wraps a System.Runtime.Caching.HostFileChangeMonitor, the library monitor that watches local
 * files and folders, and forwards each dispatch member to it. An instance is built around an
 * existing monitor, from a wrapped list of paths, or by narrowing a FileChangeMonitor wrapper.
 * After construction the stored monitor is the only state, and values pass through Common.ClrUtils
 * on the way in and out. Watching starts inside the library constructor, so a monitor made here is
 * already live before any callback is registered.
 */
using System;

namespace VallaRel.Runtime.Caching
{
	public class HostFileChangeMonitor : IClrObject
    {
		/// <summary>
		/// Only the constructors set this, and none of them checks for null before members
		/// dereference it.
		/// </summary>
		private System.Runtime.Caching.HostFileChangeMonitor _HostFileChangeMonitor;

		public HostFileChangeMonitor(System.Runtime.Caching.HostFileChangeMonitor hostFileChangeMonitor)
		{
			this._HostFileChangeMonitor = hostFileChangeMonitor;
		}
		/// <summary>
		/// The unwrapped argument is cast to IList&lt;string&gt;, so a non-null value of another
		/// type throws InvalidCastException. The library then rejects a null or empty list, and any
		/// null or empty path, with argument exceptions.
		/// </summary>
		public HostFileChangeMonitor(Collections.Generic.GenericIList filePaths)
		{
			this._HostFileChangeMonitor = new System.Runtime.Caching.HostFileChangeMonitor((System.Collections.Generic.IList<string>)Common.ClrUtils.UnwrapObject(filePaths));
		}
		/// <summary>
		/// Narrows a FileChangeMonitor wrapper to this type through ClrUtils.UnWrap before storing
		/// it.
		/// </summary>
		public HostFileChangeMonitor(FileChangeMonitor filechangemonitor)
			: this(Common.ClrUtils.UnWrap<System.Runtime.Caching.HostFileChangeMonitor>(filechangemonitor))
		{ }
		/// <summary>
		/// The four conversion operators turn null into null and otherwise wrap or unwrap the same
		/// monitor reference.
		/// </summary>
		public static implicit operator HostFileChangeMonitor(System.Runtime.Caching.HostFileChangeMonitor hostFileChangeMonitor)
		{
			if (hostFileChangeMonitor != null)
			{
				return new HostFileChangeMonitor(hostFileChangeMonitor);
			}
			return null;
		}
		public static implicit operator System.Runtime.Caching.HostFileChangeMonitor(HostFileChangeMonitor hostFileChangeMonitor)
		{
			if (hostFileChangeMonitor != null)
			{
				return hostFileChangeMonitor._HostFileChangeMonitor;
			}
			return null;
		}
		public static implicit operator HostFileChangeMonitor(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast has no type test, so a non-null unwrapped value that is not a
				// HostFileChangeMonitor throws InvalidCastException.
				return new HostFileChangeMonitor((System.Runtime.Caching.HostFileChangeMonitor)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(HostFileChangeMonitor hostFileChangeMonitor)
		{
			if (hostFileChangeMonitor != null)
			{
				return Common.ClrUtils.AsClrObject(hostFileChangeMonitor._HostFileChangeMonitor);
			}
			return null;
		}

		#region public ReadOnlyCollection<string> FilePaths { get; }
		/// <summary>
		/// FilePaths returns the read-only path list the library built from the constructor
		/// argument, passed through ClrUtils.Wrap on each read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection FilePaths
		{
			get
			{
				return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._HostFileChangeMonitor.FilePaths);
			}
		}
		#endregion public ReadOnlyCollection<string> FilePaths { get; }
		#region public override string UniqueId { get; }
		/// <summary>
		/// DispIds follow this class's own order, so UniqueId is 1 here but 4 in the
		/// FileChangeMonitor wrapper; a caller that switches views through AsFileChangeMonitor must
		/// bind against the view it holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string UniqueId
		{
			get
			{
				return this._HostFileChangeMonitor.UniqueId;
			}
		}
		#endregion public override string UniqueId { get; }
		#region public DateTimeOffset LastModified { get; }
		/// <summary>
		/// The library reports the latest write time among the watched paths; the cast converts it
		/// into the DateTimeOffset type this namespace uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public DateTimeOffset LastModified
		{
			get
			{
				return (DateTimeOffset)this._HostFileChangeMonitor.LastModified;
			}
		}
		#endregion public DateTimeOffset LastModified { get; }
		#region public override bool HasChanged { get; }
		[System.Runtime.InteropServices.DispId(3)]
		public bool HasChanged
		{
			get
			{
				return this._HostFileChangeMonitor.HasChanged;
			}
		}
		#endregion public override bool HasChanged { get; }
		#region public override bool IsDisposed { get; }
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsDisposed
		{
			get
			{
				return this._HostFileChangeMonitor.IsDisposed;
			}
		}
		#endregion public override bool IsDisposed { get; }
		#region public override void Dispose();
		/// <summary>
		/// Disposing ends the library's file monitoring and sets IsDisposed, and every wrapper
		/// around the same monitor, including one from AsFileChangeMonitor, sees that state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Dispose()
		{
			this._HostFileChangeMonitor.Dispose();
		}
		#endregion public override void Dispose();
		#region public override void NotifyOnChanged(OnChangedCallback onChangedCallback);
		/// <summary>
		/// Because watching began in the constructor, a change made before this call is not lost:
		/// the library calls the callback right away when the monitor has already changed. The
		/// adapter forwards only the state argument, and a null callback throws only when it fires.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void NotifyOnChanged(OnChangedCallback onChangedCallback)
		{
			this._HostFileChangeMonitor.NotifyOnChanged(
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
			return this._HostFileChangeMonitor.ToString();
		}
		#endregion public override string ToString();
		#region public override bool Equals(object obj);
		/// <summary>
		/// Both Equals overloads and GetHashCode defer to the wrapped monitor, with the argument
		/// first passed through Common.ClrUtils.UnwrapObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj)
		{
			return this._HostFileChangeMonitor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public override bool Equals(object obj);
		#region public bool Equals(ClrObject obj);
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._HostFileChangeMonitor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public bool Equals(ClrObject obj);
		#region public override int GetHashCode();
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			return this._HostFileChangeMonitor.GetHashCode();
		}
		#endregion public override int GetHashCode();
		#region public implicit operator System.Runtime.Caching.FileChangeMonitor(HostFileChangeMonitor filechangemonitor)
		/// <summary>
		/// Rewraps this same monitor as the base FileChangeMonitor wrapper, so both views read and
		/// dispose one underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public FileChangeMonitor AsFileChangeMonitor()
		{
			return Common.ClrUtils.Wrap<FileChangeMonitor>(this._HostFileChangeMonitor);
		}
		#endregion public implicit System.Runtime.Caching.FileChangeMonitor(HostFileChangeMonitor filechangemonitor)
		#region public implicit operator System.IDisposable(HostFileChangeMonitor filechangemonitor)
		[System.Runtime.InteropServices.DispId(12)]
		public IDisposable AsIDisposable()
		{
			return Common.ClrUtils.Wrap<IDisposable>(this._HostFileChangeMonitor);
		}
		#endregion public implicit operator System.IDisposable(HostFileChangeMonitor filechangemonitor)
		#region GetType();
		/// <summary>
		/// Reports the wrapped monitor's runtime type; GetWrappedType below reports the wrapper's
		/// own type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			return (Type)this._HostFileChangeMonitor.GetType();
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
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return this._HostFileChangeMonitor;
		}
		#endregion public object Unwrap()
		#region public IntPtr AsPointer()
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(this._HostFileChangeMonitor);
		}
		#endregion public IntPtr AsPointer()
		#region public ClrObject AsClrObject()
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(this._HostFileChangeMonitor);
		}
		#endregion public ClrObject AsClrObject()
	}
}
