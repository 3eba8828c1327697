/*
 * Wraps a .NET remoting System.Runtime.Remoting.Contexts.Context in the VallaRel IClrObject model
 * and forwards each call to the context in _Context. Properties are unwrapped with ClrUtils.UnWrap
 * on the way in and wrapped with ClrUtils.Wrap on the way out. DoCallBack adapts the VallaRel
 * delegate type so that code can run inside the wrapped context. The implicit operators turn null
 * into null in both directions.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Concurrent;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.Runtime.Remoting.Contexts
{
    public class Context : IClrObject
    {
        private System.Runtime.Remoting.Contexts.Context _Context;

        public Context(System.Runtime.Remoting.Contexts.Context context)
        {
            this._Context = context;
        }

        /// <summary>
        /// Creates a new remoting context instead of wrapping an existing one.
        /// </summary>
        public Context()
        {
            this._Context = new System.Runtime.Remoting.Contexts.Context();
        }

        public static implicit operator Context(System.Runtime.Remoting.Contexts.Context context)
        {
            if (context != null)
            {
                return new Context(context);
            }

            return null;
        }

        public static implicit operator System.Runtime.Remoting.Contexts.Context(Context context)
        {
            if (context != null)
            {
                return context._Context;
            }

            return null;
        }

        public static implicit operator Context(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Context((System.Runtime.Remoting.Contexts.Context)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(Context context)
        {
            if (context != null)
            {
                return ClrUtils.AsClrObject(context._Context);
            }

            return null;
        }

        [DispId(0)]
        public int ContextID
        {
            get { return this._Context.ContextID; }
        }

        [DispId(1)]
        public VallaRel.Runtime.Remoting.Contexts.IContextPropertyArray ContextProperties
        {
            // The whole property array is converted with an explicit cast to the VallaRel array
            // type, whereas single properties from GetProperty go through ClrUtils.Wrap.
            get { return (VallaRel.Runtime.Remoting.Contexts.IContextPropertyArray)this._Context.ContextProperties; }
        }

        [DispId(2)]
        public void SetProperty(VallaRel.Runtime.Remoting.Contexts.IContextProperty prop)
        {
            // The VallaRel property is unwrapped to the System interface before it is added; after
            // Freeze has run, the remoting context accepts no new properties.
            this._Context.SetProperty(ClrUtils.UnWrap<System.Runtime.Remoting.Contexts.IContextProperty>(prop));
        }

        [DispId(3)]
        public VallaRel.Runtime.Remoting.Contexts.IContextProperty GetProperty(string name)
        {
            // Looks the property up by name in the wrapped context and wraps whatever comes back.
            return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Contexts.IContextProperty>(this._Context.GetProperty(name));
        }

        [DispId(4)]
        public void Freeze()
        {
            this._Context.Freeze();
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._Context.ToString();
        }

        [DispId(6)]
        public void DoCallBack(VallaRel.Runtime.Remoting.Contexts.CrossContextDelegate deleg)
        {
            // DoCallBack needs a System CrossContextDelegate, so a closure that captures deleg is
            // passed instead; deleg runs only when the wrapped context invokes that closure.
            this._Context.DoCallBack(
              delegate ()
              {
                  deleg();
              }
            );
        }
        
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Equality and hashing both delegate to the wrapped context, and the argument is
            // unwrapped first.
            return this._Context.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._Context.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return this._Context.GetHashCode();
        }

        [DispId(10)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)this._Context.GetType();
        }

        [DispId(11)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType is object.GetType called on this wrapper, so this returns the wrapper's
            // own type, while GetType above returns the wrapped context's type.
            return (VallaRel.Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._Context;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._Context);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._Context);
        }
    }
}
