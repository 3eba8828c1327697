/*
 * Wraps a System.Data.Linq.Binary for late-bound callers by holding it in one field and forwarding
 * Length, ToArray, equality, hashing and ToString to it. Implicit conversions to and from the
 * System type and ClrObject map null to null and otherwise wrap or unwrap the value. Other members
 * convert their argument and result types implicitly. GetType reports the inner value's type,
 * while GetWrappedType reports the wrapper's own type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Linq
{
        public class Binary : IClrObject
        {
                /// <summary>
                /// The wrapped value, assigned only in the constructors. A wrapper built around
                /// null throws NullReferenceException from every member that dereferences it.
                /// </summary>
                System.Data.Linq.Binary _Binary;

                public Binary(System.Data.Linq.Binary binary)
                {
                        this._Binary = binary;
                }
                public Binary(VallaRel.ByteArray value)
                {
                        this._Binary = new System.Data.Linq.Binary(value);
                }

                public static implicit operator VallaRel.Data.Linq.Binary(System.Data.Linq.Binary binary)
                {
                        if (binary != null)
                                return new VallaRel.Data.Linq.Binary(binary);
                        else
                                return null;
                }
                public static implicit operator System.Data.Linq.Binary(VallaRel.Data.Linq.Binary binary)
                {
                        if (binary != null)
                                return binary._Binary;
                        else
                                return null;
                }

                /// <summary>
                /// A null ClrObject gives a null wrapper without unwrapping. Otherwise the
                /// unwrapped value is cast, which throws InvalidCastException if it is not a
                /// System.Data.Linq.Binary.
                /// </summary>
                public static implicit operator VallaRel.Data.Linq.Binary(VallaRel.ClrObject rObject)
                {
                        if (rObject != null)
                                return new Binary((System.Data.Linq.Binary)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                        else
                                return null;
                }
                public static implicit operator VallaRel.ClrObject(VallaRel.Data.Linq.Binary binary)
                {
                        if (binary != null)
                                return VallaRel.Common.ClrUtils.AsClrObject(binary._Binary);
                        else
                                return null;
                }

                /// <summary>
                /// DispIds are the dispatch identifiers that late-bound COM callers bind to. They
                /// are fixed by these attributes, so changing one changes which member existing
                /// callers reach.
                /// </summary>
                [DispId(0)]
                public Int32 Length { get { return _Binary.Length; } }

                [DispId(1)]
                public VallaRel.ByteArray ToArray()
                {
                        return _Binary.ToArray();
                }

                [DispId(2)]
                public bool Equals(VallaRel.Data.Linq.Binary other)
                {
                        // The cast runs the conversion operator above, so a null argument becomes
                        // a null Binary. The cast also makes the inner value's strongly typed
                        // Equals overload be chosen rather than Equals(object).
                        return _Binary.Equals((System.Data.Linq.Binary)other);
                }

                [DispId(3)]
                public override bool Equals(object obj)
                {
                        return _Binary.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(4)]
                public bool Equals(VallaRel.ClrObject obj)
                {
                        return _Binary.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [DispId(5)]
                public override int GetHashCode()
                {
                        return _Binary.GetHashCode();
                }

                [DispId(6)]
                public override string ToString()
                {
                        return _Binary.ToString();
                }

                [DispId(7)]
                public VallaRel.Type GetType()
                {
                        // Hides object.GetType and returns the inner value's type, converted
                        // implicitly to VallaRel.Type.
                        return _Binary.GetType();
                }

                [DispId(8)]
                public System.Type GetWrappedType()
                {
                        // base.GetType() is object.GetType on this wrapper, so it yields the
                        // wrapper's runtime type, not the type of the inner Binary.
                        return base.GetType();
                }

                [DispId(9)]
                public object Unwrap()
                {
                        return _Binary;
                }

                [DispId(10)]
                public VallaRel.IntPtr AsPointer()
                {
                        return VallaRel.Common.ClrUtils.AsPointer(_Binary);
                }

                [DispId(11)]
                public VallaRel.ClrObject AsClrObject()
                {
                        return VallaRel.Common.ClrUtils.AsClrObject(_Binary);
                }


        }
}
