/*
 * Wraps a framework ExpressionVisitor so that COM callers can drive its Visit and VisitAndConvert
 * methods, with the same null-preserving implicit conversions to and from the framework type and
 * ClrObject. Visit calls go straight to the inner visitor. The generic VisitAndConvert calls
 * instead go through a lazily built ClrObject of the visitor, which invokes the method by name
 * because the type T is only known at run time. Equals, GetHashCode and ToString forward to the
 * inner visitor.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
	[ComVisible(true)]
	[Guid("3D3EEF82-D5DC-482E-BAC2-68D165550863")]
	public class ExpressionVisitor : IClrObject
	{
		private global::System.Linq.Expressions.ExpressionVisitor _ExpressionVisitor;

		private ClrObject _Instance;

		/// <summary>
		/// Built from AsClrObject on first read and reused afterwards, so the three VisitAndConvert
		/// overloads share one ClrObject for the inner visitor.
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

		public ExpressionVisitor(global::System.Linq.Expressions.ExpressionVisitor expressionVisitor)
		{
			_ExpressionVisitor = expressionVisitor;
		}

		public static implicit operator ExpressionVisitor(global::System.Linq.Expressions.ExpressionVisitor expressionVisitor)
		{
			if (expressionVisitor != null)
			{
				return new ExpressionVisitor(expressionVisitor);
			}
			return null;
		}

		public static implicit operator global::System.Linq.Expressions.ExpressionVisitor(ExpressionVisitor expressionVisitor)
		{
			if (expressionVisitor != null)
			{
				return expressionVisitor._ExpressionVisitor;
			}
			return null;
		}

		public static implicit operator ExpressionVisitor(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new ExpressionVisitor((global::System.Linq.Expressions.ExpressionVisitor)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ExpressionVisitor expressionVisitor)
		{
			if (expressionVisitor != null)
			{
				return ClrUtils.AsClrObject(expressionVisitor._ExpressionVisitor);
			}
			return null;
		}

		[DispId(0)]
		public GenericReadOnlyCollection Visit(GenericReadOnlyCollection nodes)
		{
			// The wrapper collection is unwrapped and cast to ReadOnlyCollection<Expression>, and
			// any other collection type throws InvalidCastException; the framework result is
			// wrapped again for the caller.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(_ExpressionVisitor.Visit((global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(nodes)));
		}

		[DispId(1)]
		public Expression Visit(Expression node)
		{
			return (Expression)_ExpressionVisitor.Visit((global::System.Linq.Expressions.Expression)node);
		}

		[DispId(2)]
		public object VisitAndConvert(Type T, object node, string callerName)
		{
			// T is the single generic argument, and the parameter types T and string select the
			// single-node overload of VisitAndConvert over the collection one; the node is
			// unwrapped before the call.
			return _instance.InvokeGenericMethod<object>("VisitAndConvert", ClrUtils.CreateTypeArray(new global::System.Type[1] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[2] { (global::System.Type)T, typeof(string) }), new object[2]
			{
				ClrUtils.UnwrapObject(node),
				callerName
			});
		}

		[DispId(3)]
		public ClrObject VisitAndConvert(Type T, ClrObject node, string callerName)
		{
			return _instance.InvokeGenericMethod<ClrObject>("VisitAndConvert", ClrUtils.CreateTypeArray(new global::System.Type[1] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[2] { (global::System.Type)T, typeof(string) }), new object[2]
			{
				ClrUtils.UnwrapObject(node),
				callerName
			});
		}

		[DispId(4)]
		public GenericReadOnlyCollection VisitAndConvert(Type T, GenericReadOnlyCollection nodes, string callerName)
		{
			// The open ReadOnlyCollection<> type is given as the first parameter type so that the
			// lookup selects the collection overload of VisitAndConvert; the result is typed as a
			// GenericReadOnlyCollection.
			return _instance.InvokeGenericMethod<GenericReadOnlyCollection>("VisitAndConvert", ClrUtils.CreateTypeArray(new global::System.Type[1] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[2]
			{
				typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<>),
				typeof(string)
			}), new object[2] { nodes, callerName });
		}

		[DispId(5)]
		public override string ToString()
		{
			return _ExpressionVisitor.ToString();
		}

		[DispId(6)]
		public override bool Equals(object obj)
		{
			// Unwrapping lets a wrapper compare equal to another wrapper over the same visitor, or
			// to the raw visitor itself.
			return _ExpressionVisitor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ExpressionVisitor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _ExpressionVisitor.GetHashCode();
		}

		[DispId(9)]
		public Type GetType()
		{
			// Reports the inner visitor's runtime type, which may be a subclass of
			// ExpressionVisitor; GetWrappedType reports this wrapper class instead.
			return (Type)_ExpressionVisitor.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _ExpressionVisitor;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ExpressionVisitor);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _ExpressionVisitor);
		}
	}
}
