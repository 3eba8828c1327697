/*
 * Wraps an object that implements the generic IDictionary<,> so that its members can be called
 * when the key and value types are known only at run time. The constructor accepts the object's
 * type or its immediate base type, if that one is generic, and requires it to pass a check against
 * IDictionary<,>. It then stores the object as a ClrObject and records its two generic arguments.
 * Each member then calls a dictionary member by name on that stored ClrObject, and builds a type
 * array from the recorded types to pick the matching overload. The casts and As methods expose the
 * same underlying object through other wrapper types.
 */
using System;
using System.Transactions;
using System.Web;
using System.Xml.XPath;
using System.Windows;
using System.ServiceProcess;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.OleDb;
using VallaRel.Data.Odbc;
using VallaRel.Reflection;
#pragma warning disable CA1707, CA1401, CA1040, CS1591
namespace VallaRel.Collections.Generic
{
    public partial class GenericIDictionary: IClrObject
	{
        //iINTERFACE_REFERENCE
        #region Fields/Properties

            private ClrObject _instance;
            /// <summary>
            /// Key type, taken from the first generic argument of the type that passed the check;
            /// for a Dictionary&lt;string, int&gt; it is string.
            /// </summary>
            private Type _t1;
            /// <summary>
            /// Value type, taken from the second generic argument; for a Dictionary&lt;string,
            /// int&gt; it is int. TryGetValue turns it into a by-ref type to match the out
            /// parameter.
            /// </summary>
            private Type _t2;

        #endregion
        #region Constructor(s)

            /// <summary>
            /// The type test runs before the object is stored, so a failed check throws and no
            /// wrapper is built. paramName is used only to make the exception messages name the
            /// caller's argument.
            /// </summary>
            internal GenericIDictionary(object genericObject, string paramName)
            {
                if (genericObject == null)
                {
                    throw new System.ArgumentNullException(paramName);
                }

                System.Type test = genericObject.GetType();

                // Only the immediate base type is tried. A non-generic class whose generic
                // ancestor lies two levels up is rejected here.
                if (!test.IsGenericType)
                {
                    if (test.BaseType != null && test.BaseType.IsGenericType)
                    {
                        test = test.BaseType;
                    }
                    else
                    {
                        throw new System.ApplicationException(
                            paramName + " is not a generic type");
                    }
                }

                // test may be the base type at this point, so the generic arguments read below
                // come from whichever type passed this check.
                if (!ClrUtils.ValidateGenericType(
                        test,
                        typeof(System.Collections.Generic.IDictionary<,>)))
                {
                    throw new System.ApplicationException(
                        paramName + " object is not of generic type " +
                        "'System.Collections.Generic.IDictionary<,>'");
                }

                _instance = genericObject.AsClrObject();
                _t1 = (Type)test.GetGenericArguments()[0];
                _t2 = (Type)test.GetGenericArguments()[1];
            }

            /// <summary>
            /// Each public constructor unwraps its argument first and passes its own parameter
            /// name, so error messages name that parameter.
            /// </summary>
            public GenericIDictionary(object genericObject)
            : this(genericObject.UnwrapObject(), "genericObject") { }

            public GenericIDictionary(GenericICollection collection)
            : this(collection.UnwrapObject(), "collection") { }

            public GenericIDictionary(GenericIEnumerable enumerable)
            : this(enumerable.UnwrapObject(), "enumerable") { }

        #endregion

        #region Casting Methods
            public static implicit operator GenericIDictionary(ClrObject rObject)
            {
                // A null ClrObject gives null instead of throwing. A non-null one goes through the
                // full type check in the constructor.
                return rObject == null ? null : new GenericIDictionary(rObject.UnwrapObject(), "CorObject");
            }

            public static implicit operator ClrObject(GenericIDictionary genericObj)
            {
                return genericObj == null ? null : genericObj._instance;
            }
        #endregion
        #region Attributes

            [DispId(0)]
            public Type T1 { get { return _t1; } }

            [DispId(1)]
            public Type T2 { get { return _t2; } }

        #endregion

        #region Public members

            [DispId(2)]
            public object this[object key]
            {
                get
                {
                    // The one-element array holding the key type picks the Item overload by
                    // signature. The getter passes the unwrapped key.
                    var t = new System.Type[] { (System.Type)_t1 }.CreateTypeArray();
                    return _instance.GetPropertyValue<object>(
                        "Item", t, new ObjectArray(new object[] { key.UnwrapObject() }, t));
                }
                set
                {
                    var t = new System.Type[] { (System.Type)_t1 }.CreateTypeArray();
                    _instance.SetPropertyValue(
                        "Item", t, value, new ObjectArray(new object[] { key }, t));
                }
            }

            [DispId(2000)]
            public ClrObject this[ClrObject key]
            {
                get
                {
                    // Delegates to the object indexer. A null result stays null, and any other
                    // result is wrapped in a new ClrObject.
                    var item = this[key.UnwrapObject()];
                    return item == null ? null : new ClrObject(item);
                }
                // Both the key and the value are unwrapped before they reach the object indexer.
                set { this[key.UnwrapObject()] = value.UnwrapObject(); }
            }

            [DispId(3)]
            public GenericICollection Keys
            {
                get { return _instance.GetPropertyValue<GenericICollection>("Keys"); }
            }

            [DispId(4)]
            public GenericICollection Values
            {
                get { return _instance.GetPropertyValue<GenericICollection>("Values"); }
            }

            [DispId(5)]
            public bool ContainsKey(object key)
            {
                // The type array holding the key type lets InvokeMethod pick ContainsKey by
                // signature. The ClrObject overload below builds it the same way.
                var t = new System.Type[] { (System.Type)_t1 }.CreateTypeArray();
                return _instance.InvokeMethod<bool>(
                    "ContainsKey", t,
                    new object[]
                    {
                        key
                    });
            }

            [DispId(6)]
            public bool ContainsKey(ClrObject key)
            {
                var t = new System.Type[] { (System.Type)_t1 }.CreateTypeArray();
                return _instance.InvokeMethod<bool>(
                    "ContainsKey", t,
                    new object[]
                    {
                        key
                    });
            }

            [DispId(7)]
            public void Add(object key, object value)
            {
                // Add takes two parameters, so the type array holds the key type and then the
                // value type, in that order.
                var t = new System.Type[] { (System.Type)_t1, (System.Type)_t2 }.CreateTypeArray();
                _instance.InvokeMethod(
                    "Add", t,
                    new object[]
                    {
                        key, value
                    });
            }

            [DispId(8)]
            public void Add(ClrObject key, ClrObject value)
            {
                var t = new System.Type[] { (System.Type)_t1, (System.Type)_t2 }.CreateTypeArray();
                _instance.InvokeMethod(
                    "Add", t,
                    new object[]
                    {
                        key, value
                    });
            }

            [DispId(9)]
            public bool Remove(object key)
            {
                // Returns the dictionary's own Remove result, which is false when the key was not
                // there.
                var t = new System.Type[] { (System.Type)_t1 }.CreateTypeArray();
                return _instance.InvokeMethod<bool>(
                    "Remove", t,
                    new object[]
                    {
                        key
                    });
            }

            [DispId(10)]
            public bool Remove(ClrObject key)
            {
                var t = new System.Type[] { (System.Type)_t1 }.CreateTypeArray();
                return _instance.InvokeMethod<bool>(
                    "Remove", t,
                    new object[]
                    {
                        key
                    });
            }

            [DispId(11)]
            public bool TryGetValue(object key, out object value)
            {
                value = default(object);
                // The arguments go in a named array because the call writes the out result into
                // slot 1, and the code reads it back from there.
                var @p =
                    new object[]
                    {
                        key, value
                    };
                var t =
                    new System.Type[]
                    {
                        (System.Type)_t1, (System.Type)_t2.MakeByRefType()
                    }.CreateTypeArray();

                // A false return leaves whatever the call put in slot 1. The value is copied out
                // whether or not the key was found.
                var ret = _instance.InvokeMethod<bool>("TryGetValue", t, @p);
                value = @p[1];
                return ret;
            }

            [DispId(12)]
            public bool TryGetValue(ClrObject key, out ClrObject value)
            {
                value = default(ClrObject);
                var @p =
                    new object[]
                    {
                        key, value
                    };
                var t =
                    new System.Type[]
                    {
                        (System.Type)_t1, (System.Type)_t2.MakeByRefType()
                    }.CreateTypeArray();
                var ret = _instance.InvokeMethod<bool>("TryGetValue", t, @p);
                // The raw out value is wrapped with AsClrObject before it is returned.
                value = @p[1].AsClrObject();
                return ret;
            }

        #endregion

        #region Interface members

            [DispId(13)]
            public GenericICollection AsGenericICollection()
            {
                // Unwraps to the underlying object and wraps it again as the requested interface
                // wrapper. No type check is done here.
                return Unwrap().Wrap<GenericICollection>();
            }

            [DispId(14)]
            public GenericIEnumerable AsGenericIEnumerable()
            {
                return Unwrap().Wrap<GenericIEnumerable>();
            }

            [DispId(15)]
            public IEnumerable AsIEnumerable()
            {
                return Unwrap().Wrap<IEnumerable>();
            }

            /// <summary>
            /// Hides object.GetType and returns the type reported by the stored ClrObject, not the
            /// type of this wrapper.
            /// </summary>
            [DispId(16)]
            public new Type GetType()
            {
                return _instance.GetType();
            }

            [DispId(17)]
            public Type GetWrappedType()
            {
                // base.GetType gives the runtime type of this wrapper class itself.
                return base.GetType();
            }

            [DispId(18)]
            public object Unwrap()
            {
                return _instance.Unwrap();
            }

            [DispId(19)]
            public IntPtr AsPointer()
            {
                return _instance.AsPointer();
            }

            [DispId(20)]
            public ClrObject AsClrObject()
            {
                return _instance.AsClrObject();
            }

        #endregion
    }
}
#pragma warning restore CA1707, CA1401, CA1040, CS1591
