/*
 * Wraps a framework Export, giving access to its definition, metadata and exported value through
 * DispId-numbered members. The metadata comes back through ClrUtils.Wrap, and the value comes back
 * either raw or as a ClrObject. The implicit operators convert to and from the framework Export
 * and ClrObject, and map null to null.
 */
using System;

namespace VallaRel.ComponentModel.Composition.Primitives
{
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using VallaRel.Runtime.InteropServices;
	using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

	public class Export : IClrObject
	{
		private System.ComponentModel.Composition.Primitives.Export _Export;

		public Export( System.ComponentModel.Composition.Primitives.Export export )
		{
			_Export = export;
		}

		public static implicit operator Export( System.ComponentModel.Composition.Primitives.Export export )
		{
			if ( export != null )
			{
				return new Export( export );
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Composition.Primitives.Export( Export export )
		{
			if ( export != null )
			{
				return export._Export;
			}
			return null;
		}

		public static implicit operator Export( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new Export( (System.ComponentModel.Composition.Primitives.Export)ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator ClrObject( Export export )
		{
			if ( export != null )
			{
				return ClrUtils.AsClrObject( export._Export );
			}
			return null;
		}

		[DispId(0)]
		public ExportDefinition Definition
		{
			get
			{
				// Returned as the framework gives it; the conversion to the ExportDefinition
				// return type happens implicitly, not through ClrUtils.
				return _Export.Definition;
			}
		}

		[DispId(1)]
		public GenericIDictionary Metadata
		{
			get
			{
				return ClrUtils.Wrap<GenericIDictionary>( _Export.Metadata );
			}
		}

		[DispId(2)]
		public object Value
		{
			get
			{
				// Value and Value_ read the same framework property. The framework Export fetches
				// its value on the first read and returns that value afterwards; Value_ only adds
				// the ClrObject wrapping.
				return _Export.Value;
			}
		}

		[DispId(3)]
		public ClrObject Value_
		{
			get
			{
				return ClrUtils.AsClrObject( _Export.Value );
			}
		}

		[DispId(4)]
		public override string ToString()
		{
			return _Export.ToString();
		}

		[DispId(5)]
		public override bool Equals( object obj )
		{
			return _Export.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(6)]
		public bool Equals( ClrObject obj )
		{
			return _Export.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _Export.GetHashCode();
		}

		/// <summary>
		/// Reports the wrapped export's runtime type; GetWrappedType returns this wrapper's type.
		/// </summary>
		[DispId(8)]
		public Type GetType()
		{
			return _Export.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _Export;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Export);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Export);
		}
	}
}
