/*
 * Wraps a framework AggregateCatalog so callers can drive it through DispId-numbered members.
 * Every member forwards to the one catalog held in _AggregateCatalog. Framework objects that come
 * back are returned through ClrUtils.Wrap, and wrapper arguments are unwrapped before use. The
 * implicit operators convert between the wrapper, the framework catalog and ClrObject, and map
 * null to null in each direction. Changed and Changing callbacks, given either as an object
 * pointer with a function pointer or as a delegate, are not held here but handed to the shared
 * ClrEventCallbacks.Instance under the event name.
 */
using System;

namespace VallaRel.ComponentModel.Composition.Hosting
{
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using VallaRel.Linq;
	using VallaRel.ComponentModel.Composition.Primitives;
	using VallaRel.Collections;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Runtime.InteropServices;
	using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

	public class AggregateCatalog : IClrObject
	{
		/// <summary>
		/// The single framework catalog that every member forwards to. The conversion to the
		/// framework type returns this same instance, so a change or Dispose made through either
		/// side affects both.
		/// </summary>
		private System.ComponentModel.Composition.Hosting.AggregateCatalog _AggregateCatalog;

		/// <summary>
		/// Stores the catalog as given, with no null check. The implicit operators are where a null
		/// becomes null rather than a wrapper.
		/// </summary>
		public AggregateCatalog( System.ComponentModel.Composition.Hosting.AggregateCatalog aggregateCatalog )
		{
			_AggregateCatalog = aggregateCatalog;
		}

		public AggregateCatalog(  )
		{
			_AggregateCatalog = new System.ComponentModel.Composition.Hosting.AggregateCatalog(  );
		}

		/// <summary>
		/// The cast to the framework array type relies on a conversion defined for
		/// ComposablePartCatalogArray, and the framework aggregate is then built from that array.
		/// </summary>
		public AggregateCatalog( ComposablePartCatalogArray catalogs )
		{
			_AggregateCatalog = new System.ComponentModel.Composition.Hosting.AggregateCatalog( (System.ComponentModel.Composition.Primitives.ComposablePartCatalog[])catalogs );
		}

		/// <summary>
		/// The unwrapped object is cast to an IEnumerable of framework catalogs, so any other kind
		/// of object throws InvalidCastException here.
		/// </summary>
		public AggregateCatalog( GenericIEnumerable catalogs )
		{
			_AggregateCatalog = new System.ComponentModel.Composition.Hosting.AggregateCatalog( (System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)ClrUtils.UnwrapObject( catalogs ) );
		}

		/// <summary>
		/// Builds no new aggregate: it takes the catalog underlying the given wrapper through
		/// ClrUtils.UnWrap and wraps that same object.
		/// </summary>
		public AggregateCatalog( ComposablePartCatalog composablepartcatalog ) : this( ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.AggregateCatalog>( composablepartcatalog ) )
		{
		}

		public static implicit operator AggregateCatalog( System.ComponentModel.Composition.Hosting.AggregateCatalog aggregateCatalog )
		{
			if ( aggregateCatalog != null )
			{
				return new AggregateCatalog( aggregateCatalog );
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Composition.Hosting.AggregateCatalog( AggregateCatalog aggregateCatalog )
		{
			if ( aggregateCatalog != null )
			{
				return aggregateCatalog._AggregateCatalog;
			}
			return null;
		}

		/// <summary>
		/// A null ClrObject returns null before any unwrap. Otherwise the unwrapped value is cast
		/// to the framework AggregateCatalog, so a ClrObject holding another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator AggregateCatalog( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new AggregateCatalog( (System.ComponentModel.Composition.Hosting.AggregateCatalog)ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator ClrObject( AggregateCatalog aggregateCatalog )
		{
			if ( aggregateCatalog != null )
			{
				return ClrUtils.AsClrObject( aggregateCatalog._AggregateCatalog );
			}
			return null;
		}

		[DispId(0)]
		public GenericICollection Catalogs
		{
			get
			{
				// Returned through ClrUtils.Wrap as a GenericICollection rather than as the
				// framework collection itself.
				return ClrUtils.Wrap<GenericICollection>( _AggregateCatalog.Catalogs );
			}
		}

		[DispId(1)]
		public GenericIQueryable Parts
		{
			get
			{
				return ClrUtils.Wrap<GenericIQueryable>( _AggregateCatalog.Parts );
			}
		}

		[DispId(2)]
		public void Add_Changed( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changed", _AggregateCatalog, DelphiObject, FunctionPointer );
		}

		[DispId(3)]
		public void Remove_Changed( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changed", _AggregateCatalog, FunctionPointer );
		}

		[DispId(4)]
		public void Add_Changed( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changed", _AggregateCatalog, DelphiObject, ADelegate );
		}

		[DispId(5)]
		public void Remove_Changed( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changed", _AggregateCatalog, ADelegate );
		}

		[DispId(6)]
		public void Add_Changing( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changing", _AggregateCatalog, DelphiObject, FunctionPointer );
		}

		[DispId(7)]
		public void Remove_Changing( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changing", _AggregateCatalog, FunctionPointer );
		}

		[DispId(8)]
		public void Add_Changing( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changing", _AggregateCatalog, DelphiObject, ADelegate );
		}

		[DispId(9)]
		public void Remove_Changing( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changing", _AggregateCatalog, ADelegate );
		}

		[DispId(10)]
		public GenericIEnumerable GetExports( ImportDefinition definition )
		{
			return ClrUtils.Wrap<GenericIEnumerable>( _AggregateCatalog.GetExports( definition ) );
		}

		[DispId(11)]
		public GenericIEnumerator GetEnumerator(  )
		{
			return ClrUtils.Wrap<GenericIEnumerator>( _AggregateCatalog.GetEnumerator(  ) );
		}

		[DispId(12)]
		public void Dispose(  )
		{
			_AggregateCatalog.Dispose(  );
		}

		[DispId(13)]
		public override string ToString(  )
		{
			return _AggregateCatalog.ToString(  );
		}

		[DispId(14)]
		public override bool Equals( object obj )
		{
			return _AggregateCatalog.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(15)]
		public bool Equals( ClrObject obj )
		{
			return _AggregateCatalog.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(16)]
		public override int GetHashCode(  )
		{
			return _AggregateCatalog.GetHashCode(  );
		}

		/// <summary>
		/// Each As* method wraps this same catalog under another base type or interface; none of
		/// them creates a new framework object.
		/// </summary>
		[DispId(17)]
		public ComposablePartCatalog AsComposablePartCatalog(  )
		{
			return ClrUtils.Wrap<ComposablePartCatalog>( _AggregateCatalog );
		}

		[DispId(18)]
		public IEnumerable AsIEnumerable(  )
		{
			return ClrUtils.Wrap<IEnumerable>( _AggregateCatalog );
		}

		[DispId(19)]
		public IDisposable AsIDisposable(  )
		{
			return ClrUtils.Wrap<IDisposable>( _AggregateCatalog );
		}

		[DispId(20)]
		public INotifyComposablePartCatalogChanged AsINotifyComposablePartCatalogChanged(  )
		{
			return ClrUtils.Wrap<INotifyComposablePartCatalogChanged>( _AggregateCatalog );
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped catalog's runtime type. GetWrappedType
		/// below reports this wrapper class's type through base.GetType.
		/// </summary>
		[DispId(21)]
		public Type GetType()
		{
			return _AggregateCatalog.GetType();
		}

		[DispId(22)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(23)]
		public object Unwrap()
		{
			return _AggregateCatalog;
		}

		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AggregateCatalog);
		}

		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AggregateCatalog);
		}
	}
}
