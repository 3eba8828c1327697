/*
 * Wraps a platform command-tree DbAggregate so late-bound COM callers can reach it by dispatch ID.
 * Implicit conversions move between the wrapper, the platform object and a VallaRel.ClrObject, and
 * each maps null to null. Every member forwards to the one wrapped instance and turns results such
 * as the result type and argument list into VallaRel types. Only the constructor assigns the
 * wrapped reference.
 */
using System;
using VallaRel.Common;
using VallaRel.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbAggregate : IClrObject
	{
		private System.Data.Common.CommandTrees.DbAggregate _DbAggregate;

		public
		DbAggregate( System.Data.Common.CommandTrees.DbAggregate dbAggregate )
		{
			_DbAggregate = dbAggregate;
		}

		/// <summary>
		/// Casting to object makes this a plain reference test, so a null platform aggregate yields
		/// a null wrapper instead of a wrapper around null.
		/// </summary>
		public static implicit operator DbAggregate( System.Data.Common.CommandTrees.DbAggregate dbAggregate )
		{
			if ( (object)dbAggregate != null )
			{
				return new DbAggregate( dbAggregate );
			}
			return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbAggregate( DbAggregate dbAggregate )
		{
			if ( dbAggregate != null )
			{
				return dbAggregate._DbAggregate;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the platform aggregate type, so a ClrObject holding any
		/// other kind of object throws InvalidCastException here.
		/// </summary>
		public static implicit operator DbAggregate( VallaRel.ClrObject rObject )
		{
			if ( !( rObject == (ClrObject)null ) )
			{
				return new DbAggregate( (System.Data.Common.CommandTrees.DbAggregate)VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject( DbAggregate dbAggregate )
		{
			if ( dbAggregate != null )
			{
				return VallaRel.Common.ClrUtils.AsClrObject( dbAggregate._DbAggregate );
			}
			return null;
		}

		/// <summary>
		/// DispId values fix the dispatch numbers COM clients bind to, so renumbering or reordering
		/// them changes which member a late-bound call reaches.
		/// </summary>
		[DispId( 0 )]
		public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
		{
			get
			{
				return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbAggregate.ResultType;
			}
		}

		[DispId( 1 )]
		public VallaRel.Collections.Generic.GenericIList Arguments
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>( _DbAggregate.Arguments );
			}
		}

		[DispId( 2 )]
		public override string ToString()
		{
			return _DbAggregate.ToString();
		}

		[DispId( 3 )]
		public override bool Equals( Object obj )
		{
			return _DbAggregate.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 4 )]
		public new bool Equals( VallaRel.ClrObject obj )
		{
			return _DbAggregate.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 5 )]
		public override int GetHashCode()
		{
			return _DbAggregate.GetHashCode();
		}

		/// <summary>
		/// Returns the wrapped platform object's runtime type, while GetWrappedType returns this
		/// wrapper's own type.
		/// </summary>
		[DispId( 6 )]
		public Type GetType()
		{
			return (Type)_DbAggregate.GetType();
		}

		[DispId( 7 )]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId( 8 )]
		public Object Unwrap()
		{
			return _DbAggregate;
		}

		[DispId( 9 )]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer( _DbAggregate );
		}

		[DispId( 10 )]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject( _DbAggregate );
		}
	}
}
