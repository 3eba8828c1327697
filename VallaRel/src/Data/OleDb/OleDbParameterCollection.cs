/*
 * Wraps a framework System.Data.OleDb.OleDbParameterCollection and exposes its members to COM
 * callers under fixed dispatch IDs, forwarding most calls to the one stored collection. Parameters
 * cross the boundary through the OleDbParameter wrapper's implicit conversions: arguments become
 * framework parameters on the way in, and returned framework parameters are wrapped in a new
 * OleDbParameter on the way out. Overloads taking object or ClrObject first pass their argument
 * through ClrUtils.UnwrapObject. Members whose names end in an underscore return their result
 * through ClrUtils.AsClrObject. The implicit operators let the wrapper, the framework collection
 * and ClrObject stand in for each other, with null mapping to null.
 */
namespace VallaRel.Data.OleDb
{
    using System;

    /// <summary>
    /// Collects all parameters relevant to a OleDbCommand as well as their respective mappings to DataSet columns.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The index of the first element of a <see cref="OleDbParameterCollection"/> is zero.
    /// </para>
    /// <para>
    /// The <see cref="OleDbParameterCollection"/> allows duplicate and unnamed parameters.
    /// </para>
    /// </remarks>
    /// <seealso cref="OleDbParameter"/>
    /// <seealso cref="OleDbCommand"/>
    /// <seealso cref="OleDbDataAdapter"/>
    /// <seealso cref="OleDbDataReader"/>
    public class OleDbParameterCollection : IClrObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameterCollection"/> class.
        /// </summary>
        /// <param name="oleDbParameterCollection"></param>
        public OleDbParameterCollection(System.Data.OleDb.OleDbParameterCollection oleDbParameterCollection)
        {
            // Keeps the given reference rather than a copy, so parameters added through this
            // wrapper and through any other holder of the same framework collection are seen by
            // both.
            _OleDbParameterCollection = oleDbParameterCollection;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameterCollection"/> class.
        /// </summary>
        /// <param name="dbparametercollection"></param>
        public OleDbParameterCollection(VallaRel.Data.Common.DbParameterCollection dbparametercollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OleDb.OleDbParameterCollection>(dbparametercollection))
        { }
        
        /// <summary>
        /// Lets a framework collection be used wherever this wrapper is expected; each non-null
        /// conversion builds a fresh wrapper, so converting one collection twice yields two wrapper
        /// objects around the same inner collection.
        /// </summary>
        public static implicit operator OleDbParameterCollection(System.Data.OleDb.OleDbParameterCollection oleDbParameterCollection)
        {
            return oleDbParameterCollection == null ? default(OleDbParameterCollection) : new OleDbParameterCollection(oleDbParameterCollection);
        }
        
        public static implicit operator System.Data.OleDb.OleDbParameterCollection(OleDbParameterCollection oleDbParameterCollection)
        {
            // Hands back the stored inner collection itself, so changes made through the result
            // are visible through this wrapper; a null wrapper converts to null instead of
            // throwing.
            return oleDbParameterCollection == null ? default(System.Data.OleDb.OleDbParameterCollection) : oleDbParameterCollection._OleDbParameterCollection;
        }
        
        public static implicit operator OleDbParameterCollection(ClrObject rObject)
        {
            // The unwrapped object is cast explicitly, so a ClrObject holding an object of another
            // type makes this conversion throw InvalidCastException; a null ClrObject gives null.
            return rObject == null ? null : new OleDbParameterCollection((System.Data.OleDb.OleDbParameterCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(OleDbParameterCollection oleDbParameterCollection)
        {
            // Passes the inner collection, not this wrapper, to AsClrObject, so the resulting
            // ClrObject refers to the framework instance.
            return oleDbParameterCollection == null ? null : VallaRel.Common.ClrUtils.AsClrObject(oleDbParameterCollection._OleDbParameterCollection);
        }
        
        /// <summary>
        /// The only state of the wrapper; assigned solely by the constructors and read by the
        /// forwarding members below.
        /// </summary>
        System.Data.OleDb.OleDbParameterCollection _OleDbParameterCollection;

        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.item"/>
        [System.Runtime.InteropServices.DispId(0)]
        public OleDbParameter this[int index]
        {
            get
            {
                // The cast runs the OleDbParameter wrapper's implicit conversion, so each read
                // returns a new wrapper around the stored framework parameter rather than an
                // object kept by this collection.
                return (OleDbParameter)_OleDbParameterCollection[index];
            }
            set
            {
                // The wrapper converts back to its inner framework parameter, so the collection
                // stores that parameter and not the wrapper; a null wrapper is passed on as null.
                _OleDbParameterCollection[index] = (System.Data.OleDb.OleDbParameter)value;
            }
        }

        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.item"/>
        [System.Runtime.InteropServices.DispId(1)]
        public OleDbParameter this[string parameterName]
        {
            get
            {
                // Looks the parameter up by name in the framework collection; as with the index
                // form, every read builds a new wrapper.
                return (OleDbParameter)_OleDbParameterCollection[parameterName];
            }
            set
            {
                // Replaces the parameter whose name matches parameterName with the framework
                // parameter held by value.
                _OleDbParameterCollection[parameterName] = (System.Data.OleDb.OleDbParameter)value;
            }
        }

        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.count"/>
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                // Counts the parameters in the inner collection at the moment of the call, so it
                // changes as soon as any holder of that collection adds or removes one.
                return _OleDbParameterCollection.Count;
            }
        }

        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.isfixedsize"/>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsFixedSize
        {
            get
            {
                return _OleDbParameterCollection.IsFixedSize;
            }
        }

        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.isreadonly"/>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsReadOnly
        {
            get
            {
                return _OleDbParameterCollection.IsReadOnly;
            }
        }

        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.issynchronized"/>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                return _OleDbParameterCollection.IsSynchronized;
            }
        }

        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.syncroot"/>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                // The framework collection's lock object; callers synchronizing across this
                // wrapper and other holders of the same collection need to lock on this one
                // object.
                return _OleDbParameterCollection.SyncRoot;
            }
        }

        /// <summary>
        /// DispIds number the members from 0 upward in declaration order; COM clients that bind by
        /// DISPID depend on these numbers, so a new member needs an unused number rather than a
        /// renumbering of the others.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same lock object as SyncRoot, returned through ClrUtils.AsClrObject for callers
                // that work with ClrObject values.
                return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameterCollection.SyncRoot);
            }
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.add"/>
        [System.Runtime.InteropServices.DispId(8)]
        public OleDbParameter Add(OleDbParameter value)
        {
            // Converts the wrapper to its framework parameter, adds it, and wraps what the
            // framework returns in a new OleDbParameter, so the returned wrapper is a different
            // object from value even though both hold the same parameter.
            return (OleDbParameter)(_OleDbParameterCollection.Add((System.Data.OleDb.OleDbParameter)value));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.addwithvalue"/>
        [System.Runtime.InteropServices.DispId(9)]
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            // The framework infers the new parameter's OleDbType from the runtime type of the
            // unwrapped value, the same inference the OleDbParameter(string, object) constructor
            // relies on.
            return (OleDbParameter)(_OleDbParameterCollection.AddWithValue(parameterName, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public OleDbParameter AddWithValue(string parameterName, ClrObject value)
        {
            // Overload for ClrObject arguments; its body matches the object overload, so both
            // reach the framework AddWithValue only after UnwrapObject.
            return (OleDbParameter)(_OleDbParameterCollection.AddWithValue(parameterName, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.add"/>
        [System.Runtime.InteropServices.DispId(11)]
        public OleDbParameter Add(string parameterName, System.Data.OleDb.OleDbType oleDbType)
        {
            // Creates a framework parameter with the given name and type, adds it, and returns it
            // wrapped; its value starts unset.
            return (OleDbParameter)(_OleDbParameterCollection.Add(parameterName, oleDbType));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.add"/>
        [System.Runtime.InteropServices.DispId(12)]
        public OleDbParameter Add(string parameterName, System.Data.OleDb.OleDbType oleDbType, int size)
        {
            // size becomes the framework parameter's Size, the maximum length of the data it
            // carries.
            return (OleDbParameter)(_OleDbParameterCollection.Add(parameterName, oleDbType, size));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.add"/>
        [System.Runtime.InteropServices.DispId(13)]
        public OleDbParameter Add(string parameterName, System.Data.OleDb.OleDbType oleDbType, int size, string sourceColumn)
        {
            // sourceColumn ties the parameter to a DataSet column, so a data adapter can take its
            // value from each row during updates.
            return (OleDbParameter)(_OleDbParameterCollection.Add(parameterName, oleDbType, size, sourceColumn));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.addrange"/>
        [System.Runtime.InteropServices.DispId(14)]
        public void AddRange(OleDbParameterArray values)
        {
            // OleDbParameterArray goes through its own conversion to a framework OleDbParameter[],
            // and the framework appends the elements in array order.
            _OleDbParameterCollection.AddRange((System.Data.OleDb.OleDbParameter[])values);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.contains"/>
        [System.Runtime.InteropServices.DispId(15)]
        public bool Contains(string value)
        {
            // Matches by parameter name, not by instance, so a parameter with that name counts
            // even if it was added through another wrapper.
            return _OleDbParameterCollection.Contains(value);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.contains"/>
        [System.Runtime.InteropServices.DispId(16)]
        public bool Contains(OleDbParameter value)
        {
            // Matches the framework parameter instance held by value; a separately built parameter
            // with the same name and value is a different instance.
            return _OleDbParameterCollection.Contains((System.Data.OleDb.OleDbParameter)value);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.copyto"/>
        [System.Runtime.InteropServices.DispId(17)]
        public void CopyTo(OleDbParameterArray array, int index)
        {
            // The framework copies into the array produced by OleDbParameterArray's conversion, so
            // whether the copied parameters show up through array depends on that conversion
            // sharing storage with it; index is the first destination slot.
            _OleDbParameterCollection.CopyTo((System.Data.OleDb.OleDbParameter[])array, index);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.indexof"/>
        [System.Runtime.InteropServices.DispId(18)]
        public int IndexOf(OleDbParameter value)
        {
            // Returns the zero-based position of the framework parameter held by value, or -1 when
            // it is not in the collection.
            return _OleDbParameterCollection.IndexOf((System.Data.OleDb.OleDbParameter)value);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.insert"/>
        [System.Runtime.InteropServices.DispId(19)]
        public void Insert(int index, OleDbParameter value)
        {
            // Shifts the parameter now at index and every later one up by one; index may equal
            // Count, which appends at the end.
            _OleDbParameterCollection.Insert(index, (System.Data.OleDb.OleDbParameter)value);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.remove"/>
        [System.Runtime.InteropServices.DispId(20)]
        public void Remove(OleDbParameter value)
        {
            // Removes the framework parameter that the wrapper holds, so any other wrapper around
            // that same parameter also refers to a removed one.
            _OleDbParameterCollection.Remove((System.Data.OleDb.OleDbParameter)value);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.add"/>
        [System.Runtime.InteropServices.DispId(21)]
        public int Add(object value)
        {
            // The framework IList.Add accepts only OleDbParameter instances, so the unwrapped
            // value must be one; the result is the zero-based position where it was added, for
            // example 2 when two parameters were already present.
            return _OleDbParameterCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public int Add(ClrObject value)
        {
            // ClrObject overload of Add; it unwraps the same way and returns the same position.
            return _OleDbParameterCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.addrange"/>
        [System.Runtime.InteropServices.DispId(23)]
        public void AddRange(Array values)
        {
            // Takes any System.Array; the framework expects every element to be an OleDbParameter.
            _OleDbParameterCollection.AddRange((System.Array)values);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.clear"/>
        [System.Runtime.InteropServices.DispId(24)]
        public void Clear()
        {
            // Empties the inner collection itself, so every other holder of the same framework
            // collection sees it empty as well.
            _OleDbParameterCollection.Clear();
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.contains"/>
        [System.Runtime.InteropServices.DispId(25)]
        public bool Contains(object value)
        {
            // Unlike Contains(string), this matches the unwrapped object against the stored
            // parameters rather than against their names.
            return _OleDbParameterCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public bool Contains(ClrObject value)
        {
            // ClrObject overload of Contains(object), unwrapping in the same way.
            return _OleDbParameterCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.copyto"/>
        [System.Runtime.InteropServices.DispId(27)]
        public void CopyTo(Array array, int index)
        {
            // Copies into a System.Array starting at slot index, so the array needs room for Count
            // elements from that slot on.
            _OleDbParameterCollection.CopyTo((System.Array)array, index);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.getenumerator"/>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Wraps the framework enumerator, which walks the inner collection itself rather than
            // a snapshot taken here.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_OleDbParameterCollection.GetEnumerator());
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.indexof"/>
        [System.Runtime.InteropServices.DispId(29)]
        public int IndexOf(string parameterName)
        {
            // Gives the position of the first parameter with this name, or -1 when none matches;
            // since duplicate names are allowed, later parameters sharing the name are not
            // reported.
            return _OleDbParameterCollection.IndexOf(parameterName);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.indexof"/>
        [System.Runtime.InteropServices.DispId(30)]
        public int IndexOf(object value)
        {
            // Matches the unwrapped object, not a name, and returns -1 when it is absent.
            return _OleDbParameterCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public int IndexOf(ClrObject value)
        {
            // ClrObject overload of IndexOf(object), unwrapping in the same way.
            return _OleDbParameterCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.insert"/>
        [System.Runtime.InteropServices.DispId(32)]
        public void Insert(int index, object value)
        {
            // Same shifting rule as Insert(int, OleDbParameter), but the framework receives
            // whatever UnwrapObject returns and needs it to be an OleDbParameter.
            _OleDbParameterCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void Insert(int index, ClrObject value)
        {
            // ClrObject overload of Insert(int, object).
            _OleDbParameterCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.remove"/>
        [System.Runtime.InteropServices.DispId(34)]
        public void Remove(object value)
        {
            // Removes the unwrapped object, which the framework expects to be an OleDbParameter
            // held in this collection.
            _OleDbParameterCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void Remove(ClrObject value)
        {
            // ClrObject overload of Remove(object).
            _OleDbParameterCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.removeat"/>
        [System.Runtime.InteropServices.DispId(36)]
        public void RemoveAt(int index)
        {
            // Removes by zero-based position and shifts later parameters down by one; in a
            // collection of three, RemoveAt(0) moves the former elements 1 and 2 to positions 0
            // and 1.
            _OleDbParameterCollection.RemoveAt(index);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.data.oledb.oledbparametercollection.removeat"/>
        [System.Runtime.InteropServices.DispId(37)]
        public void RemoveAt(string parameterName)
        {
            // Removes the parameter found by name, the same lookup IndexOf(string) performs.
            _OleDbParameterCollection.RemoveAt(parameterName);
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.marshalbyrefobject.getlifetimeservice"/>
        [System.Runtime.InteropServices.DispId(38)]
        public object GetLifetimeService()
        {
            // Remoting lifetime members of the framework collection are forwarded unchanged; the
            // underscore variants return the same result through ClrUtils.AsClrObject.
            return _OleDbParameterCollection.GetLifetimeService();
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.marshalbyrefobject.getlifetimeservice"/>
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameterCollection.GetLifetimeService());
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.marshalbyrefobject.initializelifetimeservice"/>
        [System.Runtime.InteropServices.DispId(40)]
        public object InitializeLifetimeService()
        {
            return _OleDbParameterCollection.InitializeLifetimeService();
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.marshalbyrefobject.initializelifetimeservice"/>
        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameterCollection.InitializeLifetimeService());
        }
        
        /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.marshalbyrefobject.createobjref"/>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // Passes the requested type to the framework and converts the returned framework
            // ObjRef to VallaRel's ObjRef with an explicit cast.
            return (VallaRel.Runtime.Remoting.ObjRef)(_OleDbParameterCollection.CreateObjRef((System.Type)requestedType));
        }

        [System.Runtime.InteropServices.DispId(43)]
        public override string ToString()
        {
            // Uses the framework collection's ToString, so the text describes the inner collection
            // rather than this wrapper.
            return _OleDbParameterCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(44)]
        public override bool Equals(object obj)
        {
            // Compares the inner collection with whatever UnwrapObject returns for obj, not with
            // obj itself.
            return _OleDbParameterCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of Equals, comparing through the inner collection in the same
            // way.
            return _OleDbParameterCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public override int GetHashCode()
        {
            // Hashes the inner collection, matching the Equals overloads above, which also compare
            // through the inner collection.
            return _OleDbParameterCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.Data.Common.DbParameterCollection AsDbParameterCollection()
        {
            // These As methods pass the inner collection, not this wrapper, to ClrUtils.Wrap,
            // viewing it through another of the framework type's base classes or interfaces.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbParameterCollection>(_OleDbParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public IDataParameterCollection AsIDataParameterCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDataParameterCollection>(_OleDbParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_OleDbParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OleDbParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_OleDbParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the framework collection's type; GetWrappedType
            // below reports the wrapper's own type instead.
            return (Type)_OleDbParameterCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(53)]
        public Type GetWrappedType()
        {
            // base.GetType() here is object.GetType on this wrapper, so it returns this class's
            // type and not the inner collection's.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public object Unwrap()
        {
            // Returns the inner framework collection itself; changes made through it are visible
            // through this wrapper.
            return _OleDbParameterCollection;
        }

        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.IntPtr AsPointer()
        {
            // Asks ClrUtils for a pointer to the inner collection, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_OleDbParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public ClrObject AsClrObject()
        {
            // For this instance, gives the same result as the implicit conversion to ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameterCollection);
        }
    }
}
