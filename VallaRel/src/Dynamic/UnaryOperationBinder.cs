/*
 * Wraps a System.Dynamic.UnaryOperationBinder so its members are reachable under DispIds through
 * the library's wrapper types. The Operation property reports which unary expression kind the held
 * binder performs. The fallback and bind methods convert their wrapper arguments before
 * delegating. Implicit conversions link this class, the raw binder and ClrObject, and each returns
 * null on null. BindDelegate uses a cached ClrObject handle to call the generic method by name,
 * since T arrives as a runtime Type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Dynamic;
using Expression = VallaRel.Linq.Expressions.Expression;
using ExpressionType = System.Linq.Expressions.ExpressionType;
using VallaRel.Common;
using VallaRel.Linq.Expressions;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.CompilerServices;


namespace VallaRel.Dynamic
	{
		public class UnaryOperationBinder : IClrObject
			{
				#region Private Members

					/// <summary>
					/// Underlying binder; set only in the constructors and read by every member
					/// except GetWrappedType.
					/// </summary>
					private System.Dynamic.UnaryOperationBinder _UnaryOperationBinder = null;
					/// <summary>
					/// Cache behind _instance; filled on its first read.
					/// </summary>
					private ClrObject _Instance = null;

				#endregion

				#region Ctors and Converters

					// Ctor
					public UnaryOperationBinder([In] System.Dynamic.UnaryOperationBinder unaryOperationBinder) { _UnaryOperationBinder = unaryOperationBinder; }
					/// <summary>
					/// Unwraps a generic binder wrapper to its UnaryOperationBinder with
					/// ClrUtils.UnWrap and hands it to the constructor above.
					/// </summary>
					public UnaryOperationBinder([In] DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(ClrUtils.UnWrap<System.Dynamic.UnaryOperationBinder>(dynamicmetaobjectbinder)) { }
					
					// Converters
					public static implicit operator UnaryOperationBinder([In] System.Dynamic.UnaryOperationBinder unaryOperationBinder) { return unaryOperationBinder == null ? null : new UnaryOperationBinder(unaryOperationBinder); }
					public static implicit operator System.Dynamic.UnaryOperationBinder([In] UnaryOperationBinder unaryOperationBinder) { return unaryOperationBinder == null ? null : unaryOperationBinder._UnaryOperationBinder; }

					/// <summary>
					/// Because the value is unwrapped and then cast, a non-null ClrObject over any
					/// other type throws InvalidCastException.
					/// </summary>
					public static implicit operator UnaryOperationBinder([In] ClrObject rObject) { return rObject == null ? null : new UnaryOperationBinder((System.Dynamic.UnaryOperationBinder)ClrUtils.UnwrapObject(rObject)); }
					public static implicit operator ClrObject([In] UnaryOperationBinder unaryOperationBinder) { return unaryOperationBinder == null ? null : unaryOperationBinder._UnaryOperationBinder.AsClrObject(); }

				#endregion

				#region Hidden Member Helper

					/// <summary>
					/// The first read calls AsClrObject and keeps the handle; later reads reuse it.
					/// </summary>
					internal ClrObject _instance { get { return _Instance == null ? _Instance = AsClrObject() : _Instance; } }
				
				#endregion

				#region Properties

					[DispId(0)]public Type ReturnType { get { return _UnaryOperationBinder.ReturnType; } }


					/// <summary>
					/// Written fully qualified; it is the same type as the ExpressionType alias
					/// declared in the using directives.
					/// </summary>
					[DispId(1)]public System.Linq.Expressions.ExpressionType Operation { get { return _UnaryOperationBinder.Operation; } }

				#endregion

				#region Methods

					[DispId(2)]public DynamicMetaObject FallbackUnaryOperation(DynamicMetaObject target) { return _UnaryOperationBinder.FallbackUnaryOperation((System.Dynamic.DynamicMetaObject)target); }


					/// <summary>
					/// errorSuggestion is converted to the System meta-object and passed on
					/// together with the converted target.
					/// </summary>
					[DispId(3)]public DynamicMetaObject FallbackUnaryOperation(DynamicMetaObject target,DynamicMetaObject errorSuggestion) { return _UnaryOperationBinder.FallbackUnaryOperation((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject)errorSuggestion); }


					[DispId(4)]public DynamicMetaObject Bind(DynamicMetaObject target,DynamicMetaObjectArray args) { return _UnaryOperationBinder.Bind((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					/// <summary>
					/// The wrapper collection is unwrapped and cast to
					/// ReadOnlyCollection&lt;ParameterExpression&gt;; another element type fails
					/// the cast.
					/// </summary>
					[DispId(5)]public Expression Bind(ObjectArray args,GenericReadOnlyCollection parameters,LabelTarget returnLabel) { return _UnaryOperationBinder.Bind((System.Object[])args,(System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(parameters),(System.Linq.Expressions.LabelTarget)returnLabel); }


					[DispId(6)]public Expression GetUpdateExpression(Type type) { return _UnaryOperationBinder.GetUpdateExpression((System.Type)type); }


					[DispId(7)]public DynamicMetaObject Defer(DynamicMetaObject target,DynamicMetaObjectArray args) { return _UnaryOperationBinder.Defer((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					[DispId(8)]public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return _UnaryOperationBinder.Defer((System.Dynamic.DynamicMetaObject[])args); }


					/// <summary>
					/// T becomes the generic argument, and the parameter list of open
					/// CallSite&lt;&gt; and object[] chooses the BindDelegate overload; args is
					/// unwrapped before the call.
					/// </summary>
					[DispId(9)]public object BindDelegate(Type T,GenericCallSite site,ObjectArray args) { return _instance.InvokeGenericMethod<object>("BindDelegate",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>),typeof(System.Object[])),site,ClrUtils.UnwrapObject(args)); }

					
					[DispId(10)]
					public ClrObject BindDelegate_(Type T,GenericCallSite site,ObjectArray args)
						{
							// Same call as BindDelegate, with the result requested as ClrObject
							// rather than object.
							return _instance.InvokeGenericMethod<ClrObject>("BindDelegate",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>),typeof(System.Object[])),site,ClrUtils.UnwrapObject(args));
						}

					[DispId(11)]public override string ToString() { return _UnaryOperationBinder.ToString(); }


					/// <summary>
					/// The argument is unwrapped first, so the held binder's Equals compares
					/// against the underlying value.
					/// </summary>
					[DispId(12)]public override bool Equals(object obj) { return _UnaryOperationBinder.Equals(ClrUtils.UnwrapObject(obj)); }


					[DispId(13)]public bool Equals(ClrObject obj) { return _UnaryOperationBinder.Equals(ClrUtils.UnwrapObject(obj)); }


					/// <summary>
					/// Hash comes from the held binder, matching the forwarding Equals.
					/// </summary>
					[DispId(14)]public override int GetHashCode() { return _UnaryOperationBinder.GetHashCode(); }


					[DispId(15)]public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return _UnaryOperationBinder.Wrap<DynamicMetaObjectBinder>(); }


					/// <summary>
					/// Hides object.GetType with the held binder's type; base.GetType in
					/// GetWrappedType reports the wrapper's own type.
					/// </summary>
					[DispId(16)]public new Type GetType() { return _UnaryOperationBinder.GetType(); }

					[DispId(17)]public Type GetWrappedType() { return base.GetType(); }
					[DispId(18)]public object Unwrap() { return _UnaryOperationBinder; }
					[DispId(19)]public IntPtr AsPointer() { return _UnaryOperationBinder.AsPointer(); }
					[DispId(20)]public ClrObject AsClrObject() { return _UnaryOperationBinder.AsClrObject(); }

				#endregion
			}
	}
