/*
 * Wraps a System.Runtime.Caching.SqlChangeMonitor, the library monitor that turns a SqlDependency
 * notification into a cache change signal, and forwards each dispatch member to it. An instance
 * comes from an existing monitor, from a wrapped SqlDependency, or from narrowing a ChangeMonitor
 * wrapper; after that the stored monitor is the only state. It has no path or timestamp members,
 * so its DispIds start at UniqueId and differ from the file monitor wrappers.
 */
using System;

namespace VallaRel.Runtime.Caching
{
	public class SqlChangeMonitor : IClrObject
    {
		/// <summary>
		/// Only the constructors set this, and none checks for null before members dereference it.
		/// </summary>
		private System.Runtime.Caching.SqlChangeMonitor _SqlChangeMonitor;

		#region public SqlChangeMonitor(System.Runtime.Caching.SqlChangeMonitor sqlChangeMonitor)
		public SqlChangeMonitor(System.Runtime.Caching.SqlChangeMonitor sqlChangeMonitor)
		{
			this._SqlChangeMonitor = sqlChangeMonitor;
		}
		#endregion public SqlChangeMonitor(System.Runtime.Caching.SqlChangeMonitor sqlChangeMonitor)
		#region public SqlChangeMonitor(SqlDependency dependency)
		/// <summary>
		/// The dependency wrapper is converted by explicit cast and handed to the library, which
		/// rejects null and subscribes to the dependency's change notification, so a notification
		/// from then on marks this monitor changed.
		/// </summary>
		public SqlChangeMonitor(VallaRel.Data.SqlClient.SqlDependency dependency)
		{
			this._SqlChangeMonitor = new System.Runtime.Caching.SqlChangeMonitor((System.Data.SqlClient.SqlDependency)dependency);
		}
		#endregion public SqlChangeMonitor(SqlDependency dependency)
		/// <summary>
		/// Narrows a ChangeMonitor wrapper to this type through ClrUtils.UnWrap before storing it.
		/// </summary>
		public SqlChangeMonitor(ChangeMonitor changemonitor)
			: this(Common.ClrUtils.UnWrap<System.Runtime.Caching.SqlChangeMonitor>(changemonitor))
		{ }
		/// <summary>
		/// Each conversion operator maps a null source to null.
		/// </summary>
		public static implicit operator SqlChangeMonitor(System.Runtime.Caching.SqlChangeMonitor sqlChangeMonitor)
		{
			if (sqlChangeMonitor != null)
			{
				return new SqlChangeMonitor(sqlChangeMonitor);
			}
			return null;
		}
		public static implicit operator System.Runtime.Caching.SqlChangeMonitor(SqlChangeMonitor sqlChangeMonitor)
		{
			if (sqlChangeMonitor != null)
			{
				return sqlChangeMonitor._SqlChangeMonitor;
			}
			return null;
		}
		/// <summary>
		/// The cast has no type test, so a non-null unwrapped value of another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SqlChangeMonitor(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SqlChangeMonitor((System.Runtime.Caching.SqlChangeMonitor)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(SqlChangeMonitor sqlChangeMonitor)
		{
			if (sqlChangeMonitor != null)
			{
				return Common.ClrUtils.AsClrObject(sqlChangeMonitor._SqlChangeMonitor);
			}
			return null;
		}

		#region public override string UniqueId { get; }
		[System.Runtime.InteropServices.DispId(0)]
		public string UniqueId
		{
			get
			{
				return this._SqlChangeMonitor.UniqueId;
			}
		}
		#endregion public override string UniqueId { get; }
		#region public override bool HasChanged { get; }
		/// <summary>
		/// This becomes true once the dependency reports a change and then stays true. A
		/// SqlDependency notifies only once, so watching again needs a new dependency and a new
		/// monitor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool HasChanged
		{
			get
			{
				return this._SqlChangeMonitor.HasChanged;
			}
		}
		#endregion public override bool HasChanged { get; }
		#region public override bool IsDisposed { get; }
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsDisposed
		{
			get
			{
				return this._SqlChangeMonitor.IsDisposed;
			}
		}
		#endregion public override bool IsDisposed { get; }
		#region public override void Dispose();
		/// <summary>
		/// Disposes the wrapped monitor and so releases it for every wrapper that shares it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Dispose()
		{
			this._SqlChangeMonitor.Dispose();
		}
		#endregion public override void Dispose();
		#region public override void NotifyOnChanged(OnChangedCallback onChangedCallback);
		/// <summary>
		/// The adapter forwards only the state argument. A null callback is accepted here and
		/// throws only when the change fires. If the dependency has already fired, the library
		/// invokes the callback at once.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void NotifyOnChanged(OnChangedCallback onChangedCallback)
		{
			this._SqlChangeMonitor.NotifyOnChanged(
                delegate(object state)
                {
                    onChangedCallback(state);
                });
		}
		#endregion public override void NotifyOnChanged(OnChangedCallback onChangedCallback);
		#region public override string ToString();
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return this._SqlChangeMonitor.ToString();
		}
		#endregion public override string ToString();
		#region public override bool Equals(object obj);
		/// <summary>
		/// Both Equals overloads and GetHashCode defer to the wrapped monitor, with obj first
		/// passed through Common.ClrUtils.UnwrapObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			return this._SqlChangeMonitor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public override bool Equals(object obj);
		#region public bool Equals(ClrObject obj);
		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._SqlChangeMonitor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public bool Equals(ClrObject obj);
		#region public override int GetHashCode();
		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return this._SqlChangeMonitor.GetHashCode();
		}
		#endregion public override int GetHashCode();
		#region public implicit operator System.Runtime.Caching.ChangeMonitor(SqlChangeMonitor sqlChangeMonitor)
		/// <summary>
		/// Rewraps this same monitor as the base ChangeMonitor wrapper, so both views share one
		/// underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public ChangeMonitor AsChangeMonitor()
		{
			return Common.ClrUtils.Wrap<ChangeMonitor>(this._SqlChangeMonitor);
		}
		#endregion public implicit System.Runtime.Caching.ChangeMonitor(SqlChangeMonitor sqlChangeMonitor)
		#region public implicit operator System.IDisposable(SqlChangeMonitor sqlChangeMonitor)
		[System.Runtime.InteropServices.DispId(10)]
		public IDisposable AsIDisposable()
		{
			return Common.ClrUtils.Wrap<IDisposable>(this._SqlChangeMonitor);
		}
		#endregion public implicit operator System.IDisposable(SqlChangeMonitor sqlChangeMonitor)
		#region GetType();
		/// <summary>
		/// Reports the wrapped monitor's runtime type; GetWrappedType reports the wrapper's own
		/// type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType()
		{
			return (Type)this._SqlChangeMonitor.GetType();
		}
		#endregion GetType()
		#region public Type GetWrappedType()
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		#endregion public Type GetWrappedType()
		#region public object Unwrap()
		/// <summary>
		/// Returns the stored reference itself rather than a new wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return _SqlChangeMonitor;
		}
		#endregion public object Unwrap()
		#region public IntPtr AsPointer()
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_SqlChangeMonitor);
		}
		#endregion public IntPtr AsPointer()
		#region public ClrObject AsClrObject()
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_SqlChangeMonitor);
		}
		#endregion public ClrObject AsClrObject()
	}
}
