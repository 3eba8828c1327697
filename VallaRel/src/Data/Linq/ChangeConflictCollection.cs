/*
 * Exposes a LINQ to SQL ChangeConflictCollection to late-bound callers by holding one inner
 * instance and forwarding collection operations to it. Values cross the boundary through implicit
 * conversions. The four operators here turn null into null and otherwise wrap or unwrap. Element
 * and array types rely on VallaRel wrapper conversions, and the enumerator and interface views go
 * through ClrUtils.Wrap. The inner instance comes only from the wrapping constructor or those
 * operators, and no constructor here builds a fresh collection.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Linq
{
        public class ChangeConflictCollection : IClrObject
        {
                /// <summary>
                /// Set once by the constructor and never reassigned. The wrapper keeps a reference
                /// rather than its own state, so changes from Remove, Clear or ResolveAll act on
                /// the shared inner collection.
                /// </summary>
                System.Data.Linq.ChangeConflictCollection _ChangeConflictCollection;


                public ChangeConflictCollection(System.Data.Linq.ChangeConflictCollection changeConflictCollection)
                {
                        this._ChangeConflictCollection = changeConflictCollection;
                }


                public static implicit operator VallaRel.Data.Linq.ChangeConflictCollection(System.Data.Linq.ChangeConflictCollection changeConflictCollection)
                {
                        if (changeConflictCollection != null)
                                return new VallaRel.Data.Linq.ChangeConflictCollection(changeConflictCollection);
                        else
                                return null;
                }
                public static implicit operator System.Data.Linq.ChangeConflictCollection(VallaRel.Data.Linq.ChangeConflictCollection changeConflictCollection)
                {
                        if (changeConflictCollection != null)
                                return changeConflictCollection._ChangeConflictCollection;
                        else
                                return null;
                }

                /// <summary>
                /// A null ClrObject gives a null wrapper. Otherwise the unwrapped value is cast,
                /// which throws InvalidCastException if it is some other type.
                /// </summary>
                public static implicit operator VallaRel.Data.Linq.ChangeConflictCollection(VallaRel.ClrObject rObject)
                {
                        if (rObject != null)
                                return new ChangeConflictCollection((System.Data.Linq.ChangeConflictCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                        else
                                return null;
                }
                public static implicit operator VallaRel.ClrObject(VallaRel.Data.Linq.ChangeConflictCollection changeConflictCollection)
                {
                        if (changeConflictCollection != null)
                                return VallaRel.Common.ClrUtils.AsClrObject(changeConflictCollection._ChangeConflictCollection);
                        else
                                return null;
                }


                [DispId(0)]
                public Int32 Count { get { return _ChangeConflictCollection.Count; } }

                [DispId(1)]
                public VallaRel.Data.Linq.ObjectChangeConflict this[Int32 index] { get { return _ChangeConflictCollection[index]; } }

                [DispId(2)]
                public bool Remove(VallaRel.Data.Linq.ObjectChangeConflict item)
                {
                        // The VallaRel item is converted implicitly to the inner conflict type,
                        // and the inner collection decides the match on that converted value.
                        return _ChangeConflictCollection.Remove(item);
                }

                [DispId(3)]
                public void Clear()
                {
                        _ChangeConflictCollection.Clear();
                }

                [DispId(4)]
                public bool Contains(VallaRel.Data.Linq.ObjectChangeConflict item)
                {
                        return _ChangeConflictCollection.Contains(item);
                }

                [DispId(5)]
                public void CopyTo(VallaRel.Data.Linq.ObjectChangeConflictArray array, Int32 arrayIndex)
                {
                        // No bounds checks are made here; the array reaches the inner CopyTo
                        // through an implicit conversion from ObjectChangeConflictArray.
                        _ChangeConflictCollection.CopyTo(array, arrayIndex);
                }

                [DispId(6)]
                public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
                {
                        // The inner enumerator is passed to ClrUtils.Wrap as a GenericIEnumerator,
                        // and callers advance it through that wrapper.
                        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_ChangeConflictCollection.GetEnumerator());
                }

                [DispId(7)]
                public void ResolveAll(System.Data.Linq.RefreshMode mode)
                {
                        // RefreshMode is the System enum itself rather than a VallaRel wrapper, so
                        // it is forwarded unchanged.
                        _ChangeConflictCollection.ResolveAll(mode);
                }

                [DispId(8)]
                public void ResolveAll(System.Data.Linq.RefreshMode mode, bool autoResolveDeletes)
                {
                        // Same as the one-argument form, but also forwards autoResolveDeletes to
                        // the inner call.
                        _ChangeConflictCollection.ResolveAll(mode, autoResolveDeletes);
                }

                [DispId(9)]
                public override String ToString()
                {
                        return _ChangeConflictCollection.ToString();
                }

                [DispId(10)]
                public override bool Equals(object obj)
                {
                        // The inner collection compares itself against whatever
                        // ClrUtils.UnwrapObject returns for obj, not against obj itself.
                        return _ChangeConflictCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(11)]
                public bool Equals(VallaRel.ClrObject obj)
                {
                        return _ChangeConflictCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(12)]
                public override Int32 GetHashCode()
                {
                        return _ChangeConflictCollection.GetHashCode();
                }

                [DispId(13)]
                public VallaRel.Collections.IEnumerable AsIEnumerable()
                {
                        // AsIEnumerable and AsICollection pass the same inner instance to
                        // ClrUtils.Wrap; they differ only in the VallaRel type requested.
                        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ChangeConflictCollection);
                }

                [DispId(14)]
                public VallaRel.Collections.ICollection AsICollection()
                {
                        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ChangeConflictCollection);
                }

                [DispId(15)]
                public VallaRel.Type GetType()
                {
                        // Hides object.GetType and returns the inner collection's type, converted
                        // implicitly to VallaRel.Type.
                        return _ChangeConflictCollection.GetType();
                }

                [DispId(16)]
                public System.Type GetWrappedType()
                {
                        // Returns this wrapper's own runtime type, not the inner collection's.
                        return base.GetType();
                }

                [DispId(17)]
                public object Unwrap()
                {
                        return _ChangeConflictCollection;
                }

                [DispId(18)]
                public VallaRel.IntPtr AsPointer()
                {
                        return VallaRel.Common.ClrUtils.AsPointer(_ChangeConflictCollection);
                }

                [DispId(19)]
                public VallaRel.ClrObject AsClrObject()
                {
                        return VallaRel.Common.ClrUtils.AsClrObject(_ChangeConflictCollection);
                }


        }
}
