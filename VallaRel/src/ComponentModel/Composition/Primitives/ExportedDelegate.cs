/*
 * Wraps a framework ExportedDelegate, which pairs a target instance with a method, and lets
 * callers turn it into a delegate of a chosen type through CreateDelegate. Constructors either
 * adopt an existing framework object or build one from an instance and a method. An instance that
 * arrives as a ClrObject is unwrapped first. The implicit operators convert to and from the
 * framework type and ClrObject and map null to null, and equality and hash code defer to the
 * wrapped object.
 */
using System;

namespace VallaRel.ComponentModel.Composition.Primitives
{
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Reflection;
	using VallaRel.Runtime.InteropServices;
	using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

	public class ExportedDelegate : IClrObject
	{
		private System.ComponentModel.Composition.Primitives.ExportedDelegate _ExportedDelegate;

		public ExportedDelegate( System.ComponentModel.Composition.Primitives.ExportedDelegate exportedDelegate )
		{
			_ExportedDelegate = exportedDelegate;
		}

		/// <summary>
		/// A plain object instance is passed on as is. A ClrObject argument binds to the next
		/// overload instead, as the more specific match.
		/// </summary>
		public ExportedDelegate( object instance, MethodInfo method )
		{
			_ExportedDelegate = new System.ComponentModel.Composition.Primitives.ExportedDelegate( instance, method );
		}

		public ExportedDelegate( ClrObject instance, MethodInfo method )
		{
			// The instance is unwrapped through ClrUtils.UnwrapObject, so the framework stores the
			// underlying object rather than the ClrObject.
			_ExportedDelegate = new System.ComponentModel.Composition.Primitives.ExportedDelegate( ClrUtils.UnwrapObject( instance ), method );
		}

		public static implicit operator ExportedDelegate( System.ComponentModel.Composition.Primitives.ExportedDelegate exportedDelegate )
		{
			if ( exportedDelegate != null )
			{
				return new ExportedDelegate( exportedDelegate );
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Composition.Primitives.ExportedDelegate( ExportedDelegate exportedDelegate )
		{
			if ( exportedDelegate != null )
			{
				return exportedDelegate._ExportedDelegate;
			}
			return null;
		}

		public static implicit operator ExportedDelegate( ClrObject rObject )
		{
			if ( rObject != null )
			{
				// Throws InvalidCastException when the unwrapped object is not a framework
				// ExportedDelegate.
				return new ExportedDelegate( (System.ComponentModel.Composition.Primitives.ExportedDelegate)ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator ClrObject( ExportedDelegate exportedDelegate )
		{
			if ( exportedDelegate != null )
			{
				return ClrUtils.AsClrObject( exportedDelegate._ExportedDelegate );
			}
			return null;
		}

		[DispId(0)]
		public Delegate CreateDelegate( Type delegateType )
		{
			// The framework builds the returned delegate for the requested type from the instance
			// and method it holds, and the delegate is returned as is.
			return _ExportedDelegate.CreateDelegate( delegateType );
		}

		[DispId(1)]
		public override string ToString()
		{
			return _ExportedDelegate.ToString();
		}

		[DispId(2)]
		public override bool Equals( object obj )
		{
			// The argument is unwrapped before comparison, so the wrapped object's Equals decides,
			// and GetHashCode comes from the same object.
			return _ExportedDelegate.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(3)]
		public bool Equals( ClrObject obj )
		{
			return _ExportedDelegate.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _ExportedDelegate.GetHashCode();
		}

		[DispId(5)]
		public Type GetType()
		{
			// Reports the wrapped object's runtime type; GetWrappedType gives this wrapper's type.
			return _ExportedDelegate.GetType();
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _ExportedDelegate;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ExportedDelegate);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ExportedDelegate);
		}
	}
}
