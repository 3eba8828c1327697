/*
 * Wraps a System.Runtime.CompilerServices.CallSiteBinder and exposes its binding operations to
 * IClrObject callers. Bind calls the framework binder directly after converting each argument to
 * its framework type, then returns the resulting expression tree wrapped. The framework's
 * BindDelegate is generic, and here its type argument is known only as a runtime Type value. The
 * wrapper therefore goes through a ClrObject view of itself, cached lazily in _Instance, and
 * invokes the method by name. The remaining members forward to the held binder.
 */
using System;

namespace VallaRel.Runtime.CompilerServices
{
    public class CallSiteBinder : IClrObject
    {
        /// <summary>
        /// The held binder. Bind and the identity members read it directly, while BindDelegate
        /// reaches it through the cached ClrObject.
        /// </summary>
        private System.Runtime.CompilerServices.CallSiteBinder _CallSiteBinder;
        /// <summary>
        /// No parameterless constructor exists because the framework CallSiteBinder is abstract and
        /// cannot be created here.
        /// </summary>
        public CallSiteBinder(System.Runtime.CompilerServices.CallSiteBinder callSiteBinder)
        {
            this._CallSiteBinder = callSiteBinder;
        }

        public static implicit operator CallSiteBinder(System.Runtime.CompilerServices.CallSiteBinder callSiteBinder)
        {
            if (callSiteBinder != null)
            {
                return new CallSiteBinder(callSiteBinder);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.CallSiteBinder(CallSiteBinder callSiteBinder)
        {
            if (callSiteBinder != null)
            {
                return callSiteBinder._CallSiteBinder;
            }
            return null;
        }

        public static implicit operator CallSiteBinder(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                return new CallSiteBinder((System.Runtime.CompilerServices.CallSiteBinder) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CallSiteBinder callSiteBinder)
        {
            if (callSiteBinder != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(callSiteBinder._CallSiteBinder);
            }
            return null;
        }

        /// <summary>
        /// Cache for the ClrObject view, which stays null until _instance is first read.
        /// </summary>
        private ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                // The view is built on first use and reused afterwards, so repeated BindDelegate
                // calls on one wrapper create only one ClrObject.
                if (this._Instance == (ClrObject) null)
                {
                    this._Instance = this.AsClrObject();
                }
                return this._Instance;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object BindDelegate(Type T, GenericCallSite site, ObjectArray args)
        {
            // Invokes BindDelegate by name with T as its single type argument. The parameter type
            // list, an open CallSite<> followed by object[], selects the overload. The site
            // argument is passed as received, while args goes through UnwrapObject first. The
            // result comes back as a plain object.
            return this._instance.InvokeGenericMethod<System.Object>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type) T}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Runtime.CompilerServices.CallSite<>), typeof(System.Object[])}), new object[]{site, VallaRel.Common.ClrUtils.UnwrapObject(args)});
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject BindDelegate_(Type T, GenericCallSite site, ObjectArray args)
        {
            // Makes the same call as BindDelegate but asks InvokeGenericMethod for a ClrObject
            // result. It needs a distinct name because C# cannot overload on return type alone.
            return this._instance.InvokeGenericMethod<ClrObject>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type) T}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Runtime.CompilerServices.CallSite<>), typeof(System.Object[])}), new object[]{site, VallaRel.Common.ClrUtils.UnwrapObject(args)});
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Linq.Expressions.Expression Bind(ObjectArray args, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection parameters, VallaRel.Linq.Expressions.LabelTarget returnLabel)
        {
            // Each argument is converted before the call. The args value goes through the cast to
            // object[]; parameters is unwrapped and cast to
            // ReadOnlyCollection<ParameterExpression>, which throws InvalidCastException on a
            // mismatch; returnLabel is cast to the framework LabelTarget. The returned framework
            // expression is cast to the wrapper Expression.
            return (VallaRel.Linq.Expressions.Expression) this._CallSiteBinder.Bind((object[]) args, (System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>) VallaRel.Common.ClrUtils.UnwrapObject(parameters), (System.Linq.Expressions.LabelTarget) returnLabel);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return this._CallSiteBinder.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override System.Boolean Equals(object obj)
        {
            return this._CallSiteBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._CallSiteBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return this._CallSiteBinder.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            // Reports the runtime type of the held binder, which is a concrete subclass because
            // the framework CallSiteBinder is abstract. GetWrappedType below returns this wrapper
            // class instead.
            return (Type) this._CallSiteBinder.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return this._CallSiteBinder;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CallSiteBinder);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CallSiteBinder);
        }
    }
}
