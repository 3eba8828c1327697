using System;
using System.Collections.Generic;
using System.Linq;


namespace VallaRel.SqlServer.Server
{
    using Microsoft.SqlServer.Server;

    #region SqlUserDefinedAggregateAttribute

    /// <summary>
    /// Exposes the custom attribute to apply to user-defined aggregates 
    /// so that the transaction-performed SQL Server common language 
    /// run-time (CLR) server type implemented by the user-defined 
    /// aggregate can be registered on an instance of SQL Server.
    /// </summary>
    public class SqlUserDefinedAggregateAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Every member forwards to this field. It is set only in the constructors, which do not
        /// check it for null, so a null wrapped object shows up only when a member is used.
        /// </summary>
        private Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute _SqlUserDefinedAggregateAttribute;

        #endregion

        #region Constructors

        /// <summary>
        /// Exposes the custom attribute to apply to user-defined aggregates 
        /// so that the transaction-performed SQL Server common language 
        /// run-time (CLR) server type implemented by the user-defined 
        /// aggregate can be registered on an instance of SQL Server.
        /// </summary>
        public SqlUserDefinedAggregateAttribute(
            Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute sqlUserDefinedAggregateAttribute)
        { 
            // No copy is made here; the wrapper shares the attribute object, so property setters
            // change the caller's instance.
            this._SqlUserDefinedAggregateAttribute = sqlUserDefinedAggregateAttribute; 
        }


        /// <summary>
        /// Exposes the custom attribute to apply to user-defined aggregates 
        /// so that the transaction-performed SQL Server common language 
        /// run-time (CLR) server type implemented by the user-defined 
        /// aggregate can be registered on an instance of SQL Server.
        /// </summary>
        public SqlUserDefinedAggregateAttribute(
            Microsoft.SqlServer.Server.Format format)
        { 
            // Format is the only constructor argument the attribute takes; all other settings
            // start at their defaults and are set through the properties afterwards.
            this._SqlUserDefinedAggregateAttribute = new Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute(format); 
        }


        /// <summary>
        /// Exposes the custom attribute to apply to user-defined aggregates 
        /// so that the transaction-performed SQL Server common language 
        /// run-time (CLR) server type implemented by the user-defined 
        /// aggregate can be registered on an instance of SQL Server.
        /// </summary>
        public SqlUserDefinedAggregateAttribute(Attribute attribute)
            : this(Common.ClrUtils.UnWrap<Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute>(attribute)) { }


        #endregion

        #region Public Methods

        #region Operators

        /// <summary>
        /// Exposes the custom attribute to apply to user-defined aggregates 
        /// so that the transaction-performed SQL Server common language 
        /// run-time (CLR) server type implemented by the user-defined 
        /// aggregate can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator SqlUserDefinedAggregateAttribute(
            Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute sqlUserDefinedAggregateAttribute)
        {
            // A null input gives a null wrapper instead of a wrapper around nothing, so null keeps
            // its meaning across the conversion.
            if (sqlUserDefinedAggregateAttribute != null) return new SqlUserDefinedAggregateAttribute(sqlUserDefinedAggregateAttribute);
            else return null;
        }


        /// <summary>
        /// Exposes the custom attribute to apply to user-defined aggregates 
        /// so that the transaction-performed SQL Server common language 
        /// run-time (CLR) server type implemented by the user-defined 
        /// aggregate can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute(
            SqlUserDefinedAggregateAttribute sqlUserDefinedAggregateAttribute)
        {
            // This returns the same wrapped object, not a copy.
            if (sqlUserDefinedAggregateAttribute != null) return sqlUserDefinedAggregateAttribute._SqlUserDefinedAggregateAttribute;
            else return null;
        }


        /// <summary>
        /// Exposes the custom attribute to apply to user-defined 
        /// aggregates so that the transaction-performed SQL Server 
        /// common language run-time (CLR) server type implemented 
        /// by the user-defined aggregate can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator SqlUserDefinedAggregateAttribute(
            ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds some other
            // type. A ClrObject that is not null but holds null produces a wrapper around null.
            if (rObject != null) return new SqlUserDefinedAggregateAttribute((Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute)Common.ClrUtils.UnwrapObject(rObject));
            else return null;
        }


        /// <summary>
        /// Exposes the custom attribute to apply to user-defined 
        /// aggregates so that the transaction-performed SQL Server 
        /// common language run-time (CLR) server type implemented 
        /// by the user-defined aggregate can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator ClrObject(
            SqlUserDefinedAggregateAttribute sqlUserDefinedAggregateAttribute)
        {
            // Null maps to null here, instead of a ClrObject that holds null.
            if (sqlUserDefinedAggregateAttribute != null) 
                return Common.ClrUtils.AsClrObject(sqlUserDefinedAggregateAttribute._SqlUserDefinedAggregateAttribute);
            else 
                return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.MaxByteSize. 
        /// Not intended for use in user code. 
        /// 
        /// Represents the maximum size, in bytes, of the aggregate instance during accumulation.
        ///  Returns Int32. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int MaxByteSize
        {
            get { return _SqlUserDefinedAggregateAttribute.MaxByteSize; }
            // The value is passed through without a range check here; any limit is applied by the
            // attribute class or by SQL Server when the aggregate is registered.
            set { _SqlUserDefinedAggregateAttribute.MaxByteSize = value; }
        }


        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.IsInvariantToDuplicates. 
        /// Not intended for use in user code. 
        /// 
        /// A Boolean that specifies whether the aggregate is affected by 
        /// properties of its input set other than the set of distinct
        /// values in the set. Return Boolean.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsInvariantToDuplicates
        {
            get { return _SqlUserDefinedAggregateAttribute.IsInvariantToDuplicates; }
            set { _SqlUserDefinedAggregateAttribute.IsInvariantToDuplicates = value; }
        }


        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.IsInvariantToNulls. 
        /// Not intended for use in user code. 
        /// 
        /// Gets or sets the value indicating whether the aggregate is affected by Null values in the input set. 
        /// Returns Boolean. 
        /// If this property is not set, the default is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsInvariantToNulls
        {
            get { return _SqlUserDefinedAggregateAttribute.IsInvariantToNulls; }
            set { _SqlUserDefinedAggregateAttribute.IsInvariantToNulls = value; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.IsInvariantToOrder. 
        /// Not intended for use in user code. 
        /// 
        /// A Boolean that specifies whether the aggregate is affected by the order in which values are aggregated. 
        /// Return Boolean.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsInvariantToOrder
        {
            get { return _SqlUserDefinedAggregateAttribute.IsInvariantToOrder; }
            set { _SqlUserDefinedAggregateAttribute.IsInvariantToOrder = value; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.IsNullIfEmpty. 
        /// Not intended for use in user code. 
        /// 
        /// Gets or sets the value indicating whether the aggregate returns null 
        /// if no values have been accumulated.
        /// return Boolean.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsNullIfEmpty
        {
            get { return _SqlUserDefinedAggregateAttribute.IsNullIfEmpty; }
            set { _SqlUserDefinedAggregateAttribute.IsNullIfEmpty = value; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.Format. 
        /// Not intended for use in user code. 
        /// 
        /// Gets a Format enumeration specifying the format of the type argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Microsoft.SqlServer.Server.Format Format
        {
            // There is no setter, because Format can only be chosen when the attribute is
            // constructed.
            get { return _SqlUserDefinedAggregateAttribute.Format; }
        }

        /// <summary>
        /// Gets or sets the invariant name of the aggregate in the SQL Server catalog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string Name
        {
            get { return _SqlUserDefinedAggregateAttribute.Name; }
            set { _SqlUserDefinedAggregateAttribute.Name = value; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.TypeId. 
        /// Not intended for use in user code. 
        /// 
        /// Gets a unique value identifying this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object TypeId
        {
            // This is returned as a plain object; TypeId_ returns the same value wrapped as a
            // ClrObject for hosts that need it in that form.
            get { return _SqlUserDefinedAggregateAttribute.TypeId; }
        }


        /// <summary>
        /// Exposes <see cref="SqlUserDefinedAggregateAttribute.TypeId"/> in a ClrObject.
        /// </summary>
        /// <returns>A <see cref="ClrObject"/>.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject TypeId_
        {
            get { return Common.ClrUtils.AsClrObject(_SqlUserDefinedAggregateAttribute.TypeId); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.Equals(System.Object). 
        /// Not intended for use in user code. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwrapping first lets a wrapper compare equal to its raw attribute, and lets two
            // wrappers around the same attribute compare equal.
            return _SqlUserDefinedAggregateAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.Equals(System.Object). 
        /// Not intended for use in user code. 
        /// 
        /// Determines if this instance equals a specified ClrObject.
        /// </summary>
        /// <param name="obj">The rObject that this instance will be compared to</param>
        /// <returns>A Boolean, indicating equality</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SqlUserDefinedAggregateAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.GetHashCode(). 
        /// Not intended for use in user code. 
        /// 
        /// Returns the hash code for the object with respect to reference equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object so that it agrees with Equals, which also
            // compares the wrapped objects.
            return _SqlUserDefinedAggregateAttribute.GetHashCode();
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.Match(System.Object). 
        /// Not intended for use in user code. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Match(object obj)
        {
            // The argument is unwrapped so that Match sees the raw attribute rather than the
            // wrapper type.
            return _SqlUserDefinedAggregateAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.Match(System.Object). 
        /// Not intended for use in user code. 
        /// 
        /// Returns whether the attribute instance matches the specified attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Match(ClrObject obj)
        {
            return _SqlUserDefinedAggregateAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.IsDefaultAttribute(). 
        /// Not intended for use in user code. 
        ///
        /// Returns whether the value of this instance is the default attribute 
        /// for the class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsDefaultAttribute()
        {
            return _SqlUserDefinedAggregateAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedAggregateAttribute.ToString(). 
        /// Not intended for use in user code. 
        /// 
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A String representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _SqlUserDefinedAggregateAttribute.ToString();
        }

        /// <summary>
        /// Exposes this instance as Attribute
        /// </summary>
        /// <returns>An Attribute</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public Attribute AsAttribute()
        {
            // This produces a new wrapper each call, typed as Attribute, around the same
            // underlying object.
            return Common.ClrUtils.Wrap<Attribute>(_SqlUserDefinedAggregateAttribute);
        }

        /// <summary>
        /// Exposes this instance as _Attribute
        /// </summary>
        /// <returns>An _Attribute</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SqlUserDefinedAggregateAttribute);
        }

        /// <summary>
        /// Gets the Type of the current instance. 
        /// </summary>
        /// <returns>Returns Tyoe representing the run-time type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType() { return (Type)_SqlUserDefinedAggregateAttribute.GetType(); }

        /// <summary>
        /// Returns a Type representing this wrapper class.
        /// </summary>
        /// <returns>Wrapper Type</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns a reference to the .NET object without the wrapper attached.
        /// </summary>
        /// <returns>Unwrapped Object</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() { return _SqlUserDefinedAggregateAttribute; }

        /// <summary>
        /// Returns the IntPtr of the .NET object.
        /// 
        /// </summary>
        /// <returns>May return null</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_SqlUserDefinedAggregateAttribute); }

        /// <summary>
        /// Returns a ClrObject that is an interface to this type
        /// so that none of the wrapper interface is publicly exposed.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_SqlUserDefinedAggregateAttribute); }
        #endregion

        #endregion
    }

    /// <summary>
    /// Helper functions for SqlUserDefinedAggregteAttribute
    /// </summary>
    public class SqlUserDefinedAggregateAttributeHelper
    {
        /// <summary>
        /// Gets the constant value as defined in 
        /// 
        /// ...\System.Data.SqlClr\Microsoft\SqlServer\Server\SqlUserDefinedAggregateAttribute.cs
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int MaxByteSizeValue { get { return 8000; } }
    }
    #endregion

    #region SqlUserDefinedTypeAttribute

    /// <summary>
    /// Exposes the custom attribute to apply to user-defined 
    /// types so that the transaction-performed SQL Server common
    /// language run-time (CLR) server type implemented by the
    /// user-defined type can be registered on an instance of SQL Server.
    /// </summary>
    public class SqlUserDefinedTypeAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// This plays the same role as in the aggregate wrapper: it is the single wrapped instance
        /// that every member forwards to.
        /// </summary>
        private Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute _SqlUserDefinedTypeAttribute;

        #endregion

        #region Constructors

        /// <summary>
        /// Exposes the custom attribute to apply to user-defined 
        /// types so that the transaction-performed SQL Server common
        /// language run-time (CLR) server type implemented by the
        /// user-defined type can be registered on an instance of SQL Server.
        /// </summary>
        public SqlUserDefinedTypeAttribute(
            Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute sqlUserDefinedTypeAttribute)
        { 
            // The attribute object is shared, not copied.
            this._SqlUserDefinedTypeAttribute = sqlUserDefinedTypeAttribute; 
        }


        /// <summary>
        /// Exposes the custom attribute to apply to user-defined 
        /// types so that the transaction-performed SQL Server common
        /// language run-time (CLR) server type implemented by the
        /// user-defined type can be registered on an instance of SQL Server.
        /// </summary>
        public SqlUserDefinedTypeAttribute(
            Microsoft.SqlServer.Server.Format format)
        { 
            // Format is fixed at construction and is read-only afterwards.
            this._SqlUserDefinedTypeAttribute = new Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute(format); 
        }


        /// <summary>
        /// Exposes the custom attribute to apply to user-defined 
        /// types so that the transaction-performed SQL Server common
        /// language run-time (CLR) server type implemented by the
        /// user-defined type can be registered on an instance of SQL Server.
        /// </summary>
        public SqlUserDefinedTypeAttribute(Attribute attribute)
            : this(Common.ClrUtils.UnWrap<Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute>(attribute)) { }

        #endregion

        #region Public Methods

        #region Operators

        /// <summary>
        /// Exposes the automatically generated operator 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.opImplicit.
        /// Not intended for use in user code. 
        /// 
        /// Exposes the custom attribute to apply to user-defined 
        /// types so that the transaction-performed SQL Server common
        /// language run-time (CLR) server type implemented by the
        /// user-defined type can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator SqlUserDefinedTypeAttribute(
            Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute sqlUserDefinedTypeAttribute)
        {
            // A null input maps to a null wrapper.
            if (sqlUserDefinedTypeAttribute != null) 
                return new SqlUserDefinedTypeAttribute(sqlUserDefinedTypeAttribute);
            else 
                return null;
        }


        /// <summary>
        /// Exposes the automatically generated operator 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.opImplicit.
        /// Not intended for use in user code. 
        /// 
        /// Exposes the custom attribute to apply to user-defined 
        /// types so that the transaction-performed SQL Server common
        /// language run-time (CLR) server type implemented by the
        /// user-defined type can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute(
             SqlUserDefinedTypeAttribute sqlUserDefinedTypeAttribute)
        {
            // This returns the shared underlying attribute, or null.
            if (sqlUserDefinedTypeAttribute != null) return sqlUserDefinedTypeAttribute._SqlUserDefinedTypeAttribute;
            else return null;
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.opImplicit.
        /// Not intended for use in user code. 
        /// 
        /// Exposes the custom attribute to apply to user-defined 
        /// types so that the transaction-performed SQL Server common
        /// language run-time (CLR) server type implemented by the
        /// user-defined type can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator SqlUserDefinedTypeAttribute(
            ClrObject rObject)
        {
            // The cast throws if the ClrObject holds a different type.
            if (rObject != null) return new SqlUserDefinedTypeAttribute((Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute)Common.ClrUtils.UnwrapObject(rObject));
            else return null;
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.opImplicit.
        /// Not intended for use in user code. 
        /// 
        /// Exposes the custom attribute to apply to user-defined 
        /// types so that the transaction-performed SQL Server common
        /// language run-time (CLR) server type implemented by the
        /// user-defined type can be registered on an instance of SQL Server.
        /// </summary>
        public static implicit operator ClrObject(
            SqlUserDefinedTypeAttribute sqlUserDefinedTypeAttribute)
        {
            // Null maps to null, never to an empty ClrObject.
            if (sqlUserDefinedTypeAttribute != null) 
                return Common.ClrUtils.AsClrObject(sqlUserDefinedTypeAttribute._SqlUserDefinedTypeAttribute);
            else 
                return null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.MaxByteSize. 
        /// Not intended for use in user code. 
        /// 
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int MaxByteSize
        {
            get { return _SqlUserDefinedTypeAttribute.MaxByteSize; }
            // The value is forwarded without validation.
            set { _SqlUserDefinedTypeAttribute.MaxByteSize = value; }
        }


        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.IsFixedLength. 
        /// Not intended for use in user code. 
        /// 
        /// Specifies whether the type is a fixed length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsFixedLength
        {
            get { return _SqlUserDefinedTypeAttribute.IsFixedLength; }
            set { _SqlUserDefinedTypeAttribute.IsFixedLength = value; }
        }


        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.IsByteOrdered. 
        /// Not intended for use in user code. 
        /// 
        /// Specifies whether instances of the type are ordered by the 
        /// binary representation of the type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsByteOrdered
        {
            get { return _SqlUserDefinedTypeAttribute.IsByteOrdered; }
            set { _SqlUserDefinedTypeAttribute.IsByteOrdered = value; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.Format. 
        /// Not intended for use in user code. 
        /// 
        /// Specifies the serialization format for the type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Microsoft.SqlServer.Server.Format Format
        {
            // There is no setter; the format comes only from the constructor.
            get { return _SqlUserDefinedTypeAttribute.Format; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.ValidationMethodName. 
        /// Not intended for use in user code. 
        /// 
        /// Gets or sets a string value containing the name of a 
        /// Transact-SQL function to evaluate when validating 
        /// instances of the user-defined type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string ValidationMethodName
        {
            get { return _SqlUserDefinedTypeAttribute.ValidationMethodName; }
            // The name is stored as given. Whether it refers to a real method is not checked here.
            set { _SqlUserDefinedTypeAttribute.ValidationMethodName = value; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.Name. 
        /// Not intended for use in user code. 
        /// 
        /// Gets or sets the invariant name of the user-defined type in the SQL Server catalog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string Name
        {
            get { return _SqlUserDefinedTypeAttribute.Name; }
            set { _SqlUserDefinedTypeAttribute.Name = value; }
        }

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.TypeId. 
        /// Not intended for use in user code. 
        /// 
        /// Gets a unique value identifying this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object TypeId
        {
            get { return _SqlUserDefinedTypeAttribute.TypeId; }
        }


        /// <summary>
        /// Exposes <see cref="SqlUserDefinedTypeAttribute.TypeId"/> as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject TypeId_
        {
            get { return Common.ClrUtils.AsClrObject(_SqlUserDefinedTypeAttribute.TypeId); }
        }


        #endregion

        #region Methods

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.Equals(System.Object). 
        /// Not intended for use in user code. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that wrapped and raw attributes compare
            // consistently.
            return _SqlUserDefinedTypeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.Equals(System.Object). 
        /// Not intended for use in user code. 
        /// 
        /// Determines if this instance equals a specified ClrObject.
        /// </summary>
        /// <param name="obj">The rObject that this instance will be compared to</param>
        /// <returns>A Boolean, indicating equality</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _SqlUserDefinedTypeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.GetHashCode(). 
        /// Not intended for use in user code. 
        /// 
        /// Returns the hash code for the object with respect to reference equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            // This stays consistent with Equals because both use the wrapped object.
            return _SqlUserDefinedTypeAttribute.GetHashCode();
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.Match(System.Object). 
        /// Not intended for use in user code. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching.
            return _SqlUserDefinedTypeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.Match(System.Object). 
        /// Not intended for use in user code. 
        /// 
        /// Returns whether the attribute instance matches the specified attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Match(ClrObject obj)
        {
            return _SqlUserDefinedTypeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.IsDefaultAttribute(). 
        /// Not intended for use in user code. 
        ///
        /// Returns whether the value of this instance is the default attribute 
        /// for the class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool IsDefaultAttribute()
        {
            return _SqlUserDefinedTypeAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.SqlServer.Server.SqlUserDefinedTypeAttribute.ToString(). 
        /// Not intended for use in user code. 
        /// 
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A String representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _SqlUserDefinedTypeAttribute.ToString();
        }

        /// <summary>
        /// Exposes this instance as Attribute
        /// </summary>
        /// <returns>An Attribute</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_SqlUserDefinedTypeAttribute);
        }

        /// <summary>
        /// Exposes this instance as _Attribute
        /// </summary>
        /// <returns>An _Attribute</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SqlUserDefinedTypeAttribute);
        }


        /// <summary>
        /// Gets the Type of the current instance. 
        /// </summary>
        /// <returns>Returns Tyoe representing the run-time type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType() { return (Type)_SqlUserDefinedTypeAttribute.GetType(); }

        /// <summary>
        /// Returns a Type representing this wrapper class.
        /// </summary>
        /// <returns>Wrapper Type</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns a reference to the .NET object without the wrapper attached.
        /// </summary>
        /// <returns>Unwrapped Object</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { return _SqlUserDefinedTypeAttribute; }

        /// <summary>
        /// Returns the IntPtr of the .NET object.
        /// 
        /// </summary>
        /// <returns>May return null</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_SqlUserDefinedTypeAttribute); }

        /// <summary>
        /// Returns a ClrObject that is an interface to this type
        /// so that none of the wrapper interface is publicly exposed.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_SqlUserDefinedTypeAttribute); }
        #endregion

        #endregion
    }

    #endregion
}


namespace VallaRel.CSharp
{
    using Microsoft.CSharp;

    /// <summary>
    /// Wraps The VallaRel instance of the type. 
    /// 
    /// Provides access to instances of the C# code generator and code compiler.
    /// </summary>
    public class CSharpCodeProvider : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// This is the wrapped provider that every member forwards to; the constructors do not
        /// check it for null.
        /// </summary>
        private Microsoft.CSharp.CSharpCodeProvider _CSharpCodeProvider;

        /// <summary>
        /// This maps each host handler to the adapter subscribed on the provider's Disposed event.
        /// It belongs to one wrapper instance only, so a second wrapper around the same provider
        /// cannot remove handlers added through this one.
        /// </summary>
        private System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _DisposedHandlers =
            new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public CSharpCodeProvider(
            Microsoft.CSharp.CSharpCodeProvider cSharpCodeProvider)
        { 
            // The provider is shared, so disposing it through either reference disposes both.
            this._CSharpCodeProvider = cSharpCodeProvider; 
        }


        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public CSharpCodeProvider()
        { 
            // This creates a provider with default options, owned by this wrapper.
            this._CSharpCodeProvider = new Microsoft.CSharp.CSharpCodeProvider(); 
        }


        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public CSharpCodeProvider(
            Collections.Generic.GenericIDictionary providerOptions)
        {
            // The unwrapped options must be an IDictionary of string to string, or the cast throws
            // InvalidCastException.
            this._CSharpCodeProvider =
                new Microsoft.CSharp.CSharpCodeProvider(
                    (System.Collections.Generic.IDictionary<string, string>)
                    Common.ClrUtils.UnwrapObject(providerOptions));
        }

        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public CSharpCodeProvider(
            CodeDom.Compiler.CodeDomProvider codedomprovider)
            : this(Common.ClrUtils.UnWrap<Microsoft.CSharp.CSharpCodeProvider>(codedomprovider)) { }

        #endregion

        #region Public Methods

        #region Operators

        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public static implicit operator CSharpCodeProvider(
            Microsoft.CSharp.CSharpCodeProvider cSharpCodeProvider)
        {
            // Each conversion produces a new wrapper with an empty handler map, so handlers added
            // through one wrapper cannot be removed through another.
            if (cSharpCodeProvider != null) return new CSharpCodeProvider(cSharpCodeProvider);
            else return null;
        }


        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public static implicit operator Microsoft.CSharp.CSharpCodeProvider(
            CSharpCodeProvider cSharpCodeProvider)
        {
            // This returns the underlying provider itself, not a copy.
            if (cSharpCodeProvider != null) return cSharpCodeProvider._CSharpCodeProvider;
            else return null;
        }

        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public static implicit operator CSharpCodeProvider(
            ClrObject rObject)
        {
            // The cast throws if the ClrObject does not hold a C# provider.
            if (rObject != null) return new CSharpCodeProvider((Microsoft.CSharp.CSharpCodeProvider)Common.ClrUtils.UnwrapObject(rObject));
            else return null;
        }


        /// <summary>
        /// Wraps The VallaRel instance of the type. 
        /// 
        /// Provides access to instances of the C# code generator and code compiler.
        /// </summary>
        public static implicit operator ClrObject(
            CSharpCodeProvider cSharpCodeProvider)
        {
            // Null maps to null.
            if (cSharpCodeProvider != null) return Common.ClrUtils.AsClrObject(cSharpCodeProvider._CSharpCodeProvider);
            else return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.CSharp.CSharpCodeProvider.FileExtension. 
        /// Not intended for use in user code. 
        /// 
        /// Gets the file name extension to use when creating source code files.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string FileExtension
        {
            get { return _CSharpCodeProvider.FileExtension; }
        }


        /// <summary>
        /// Exposes the automatically generated property 
        /// Microsoft.CSharp.CSharpCodeProvider.LanguageOptions. 
        /// Not intended for use in user code. 
        /// 
        /// Gets the language options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.CodeDom.Compiler.LanguageOptions LanguageOptions
        {
            get { return _CSharpCodeProvider.LanguageOptions; }
        }


        /// <summary>
        /// Provides access to the Site property of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ComponentModel.ISite Site
        {
            // The site is wrapped on every read, so repeated reads return different wrapper
            // objects around the same site.
            get { return Common.ClrUtils.Wrap<ComponentModel.ISite>(_CSharpCodeProvider.Site); }
            // The host's ISite wrapper is unwrapped before it is assigned, so the provider stores
            // a framework ISite.
            set { _CSharpCodeProvider.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }


        /// <summary>
        /// Provides access to the Container property of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ComponentModel.IContainer Container
        {
            get { return Common.ClrUtils.Wrap<ComponentModel.IContainer>(_CSharpCodeProvider.Container); }
        }

        #endregion

        #region Methods

        #region Events

        /// <summary>
        /// Provides access to the Disposed event of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // A new System.EventHandler is built around the host's handler, because the
                // provider's Disposed event accepts only the framework delegate type and not this
                // library's EventHandler.
                System.EventHandler handler =
                    new System.EventHandler((sender, e) =>
                    {
                        // The framework EventArgs is cast to this library's EventArgs type before
                        // the host handler receives it; the sender passes through unchanged.
                        Event(sender, (EventArgs)e);
                        // The handler's own return value is not used, because a
                        // System.EventHandler returns nothing.
                        return;
                    });
                // Keying on the host's delegate lets Remove_Disposed find the adapter that was
                // actually subscribed. Adding the same delegate twice combines the adapters in the
                // map entry, so each add can be removed once through this wrapper.
                System.EventHandler existing;
                _DisposedHandlers[Event] = _DisposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _CSharpCodeProvider.Disposed += handler;
            }
        }

        /// <summary>
        /// Provides access to the Disposed event of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_Disposed(EventHandler Event)
        {
            System.EventHandler handler;
            // A null delegate, or one never added, is ignored without error. The map entry is the
            // only link to the adapter, so without this lookup the provider's event could not be
            // unsubscribed.
            if (Event != null && _DisposedHandlers.TryGetValue(Event, out handler))
            {
                // The provider is unsubscribed before the map entry is dropped, so the adapter is
                // never left attached after the wrapper has lost its reference to it.
                System.Delegate[] list = handler.GetInvocationList();
                System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                _CSharpCodeProvider.Disposed -= last;
                if (list.Length > 1) _DisposedHandlers[Event] = handler - last; else _DisposedHandlers.Remove(Event);
            }
        }

        /// <summary>
        /// Provides access to the Disposed event of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callbacks are kept in the shared ClrEventCallbacks registry rather than in
            // _DisposedHandlers, and they are keyed on the wrapped provider, not on this wrapper.
            // The Remove overload that takes a function pointer has to use the same event name and
            // provider to find the entry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CSharpCodeProvider, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Provides access to the Disposed event of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // The event name and provider must match what was passed at registration, or the
            // callback is not found.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CSharpCodeProvider, FunctionPointer);
        }

        /// <summary>
        /// Provides access to the Disposed event of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the same registry as the function-pointer overload, but the entry is keyed
            // by the delegate, so only Remove_Disposed(Delegate) with that same delegate can undo
            // it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CSharpCodeProvider, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Provides access to the Disposed event of the encapsulated 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            // The lookup uses the delegate identity that was given to Add_Disposed(IntPtr,
            // Delegate).
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CSharpCodeProvider, ADelegate);
        }

        #endregion


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GetConverter(System.Type). 
        /// Not intended for use in user code. 
        /// 
        /// Gets a type converter for the specified type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ComponentModel.TypeConverter GetConverter(
            Type type)
        {
            // The host Type is converted to System.Type before the call, and the result is
            // converted back to the wrapper type.
            return (ComponentModel.TypeConverter)_CSharpCodeProvider.GetConverter((System.Type)type);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GenerateCodeFromMember(System.CodeDom.CodeTypeMember,System.IO.TextWriter,System.CodeDom.Compiler.CodeGeneratorOptions). 
        /// Not intended for use in user code. 
        /// 
        /// Generates code for the specified code type member and sends it to the specified text writer, 
        /// using the specified options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void GenerateCodeFromMember(
            CodeDom.CodeTypeMember member, 
            IO.TextWriter writer, 
            CodeDom.Compiler.CodeGeneratorOptions options)
        {
            // Each wrapper argument is converted explicitly to its framework type before the
            // provider receives it.
            _CSharpCodeProvider.GenerateCodeFromMember((System.CodeDom.CodeTypeMember)member, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CreateGenerator(System.IO.TextWriter). 
        /// Not intended for use in user code. 
        /// 
        /// Creates a CodeDOM code generator for the C# provider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public CodeDom.Compiler.ICodeGenerator CreateGenerator(
            IO.TextWriter output)
        {
            // The generator is wrapped as the ICodeGenerator interface type.
            return Common.ClrUtils.Wrap<CodeDom.Compiler.ICodeGenerator>(_CSharpCodeProvider.CreateGenerator((System.IO.TextWriter)output));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CreateGenerator(System.String).
        /// Not intended for use in user code. 
        /// 
        /// Creates a CodeDOM code generator for the C# provider that 
        /// writes to the specified file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public CodeDom.Compiler.ICodeGenerator CreateGenerator(string fileName)
        {
            return Common.ClrUtils.Wrap<CodeDom.Compiler.ICodeGenerator>(_CSharpCodeProvider.CreateGenerator(fileName));
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CompileAssemblyFromDom(System.CodeDom.Compiler.CompilerParameters,
        ///                                                  System.CodeDom.CodeCompileUnit[]). 
        /// Not intended for use in user code. 
        /// 
        /// Provides access to the C# compiler with the specified input, compiler parameters, 
        /// class name and method name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public CodeDom.Compiler.CompilerResults CompileAssemblyFromDom(
            CodeDom.Compiler.CompilerParameters options, 
            CodeDom.CodeCompileUnitArray compilationUnits)
        {
            return (CodeDom.Compiler.CompilerResults)_CSharpCodeProvider.CompileAssemblyFromDom((System.CodeDom.Compiler.CompilerParameters)options, (System.CodeDom.CodeCompileUnit[])compilationUnits);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CompileAssemblyFromFile(System.CodeDom.Compiler.CompilerParameters, 
        ///                                                  System.String[]). 
        /// Not intended for use in user code. 
        /// 
        /// Provides access to the C# compiler with the specified input strings, parameters, 
        /// class name, and method name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public CodeDom.Compiler.CompilerResults CompileAssemblyFromFile(
            CodeDom.Compiler.CompilerParameters options, 
            StringArray fileNames)
        {
            // The host string array is converted to string[] for the compiler.
            return (CodeDom.Compiler.CompilerResults)_CSharpCodeProvider.CompileAssemblyFromFile((System.CodeDom.Compiler.CompilerParameters)options, (string[])fileNames);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CompileAssemblyFromSource(System.CodeDom.Compiler.CompilerParameters,System.String[]). 
        /// Not intended for use in user code. 
        /// 
        /// Compiles an assembly based on the specified array of C# source code strings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public CodeDom.Compiler.CompilerResults CompileAssemblyFromSource(
            CodeDom.Compiler.CompilerParameters options, 
            StringArray sources)
        {
            // The sources are converted to string[] before compiling.
            return (CodeDom.Compiler.CompilerResults)_CSharpCodeProvider.CompileAssemblyFromSource((System.CodeDom.Compiler.CompilerParameters)options, (string[])sources);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.IsValidIdentifier(System.String). 
        /// Not intended for use in user code. 
        /// 
        /// Gets whether the specified value is a valid identifier in the C# language.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool IsValidIdentifier(string value)
        {
            return _CSharpCodeProvider.IsValidIdentifier(value);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CreateEscapedIdentifier(System.String). 
        /// Not intended for use in user code. 
        /// 
        /// Creates an escaped version of the specified value, if it is a keyword 
        /// for the C# language.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public string CreateEscapedIdentifier(string value)
        {
            return _CSharpCodeProvider.CreateEscapedIdentifier(value);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CreateValidIdentifier(System.String). 
        /// Not intended for use in user code. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public string CreateValidIdentifier(string value)
        {
            return _CSharpCodeProvider.CreateValidIdentifier(value);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GetTypeOutput(System.CodeDom.CodeTypeReference). 
        /// Not intended for use in user code. 
        /// 
        /// Gets the name of the specified data type reference in the C# language.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public string GetTypeOutput(
            CodeDom.CodeTypeReference type)
        {
            return _CSharpCodeProvider.GetTypeOutput((System.CodeDom.CodeTypeReference)type);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.Supports(System.CodeDom.Compiler.GeneratorSupport). 
        /// Not intended for use in user code. 
        /// 
        /// Returns whether the specified value is supported by the 
        /// code generator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool Supports(
            System.CodeDom.Compiler.GeneratorSupport generatorSupport)
        {
            return _CSharpCodeProvider.Supports(generatorSupport);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GenerateCodeFromExpression(System.CodeDom.CodeExpression,
        ///                                                      System.IO.TextWriter,
        ///                                                      System.CodeDom.Compiler.CodeGeneratorOptions). 
        /// Not intended for use in user code. 
        /// 
        /// Generates code for the specified code expression and sends it to the specified 
        /// text writer, using the specified options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void GenerateCodeFromExpression(
            CodeDom.CodeExpression expression, 
            IO.TextWriter writer, 
            CodeDom.Compiler.CodeGeneratorOptions options)
        {
            _CSharpCodeProvider.GenerateCodeFromExpression((System.CodeDom.CodeExpression)expression, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GenerateCodeFromStatement(System.CodeDom.CodeStatement,
        ///                                                      System.IO.TextWriter,
        ///                                                      System.CodeDom.Compiler.CodeGeneratorOptions). 
        /// Not intended for use in user code. 
        /// 
        /// Generates code for the specified code statement and sends it to the specified 
        /// text writer, using the specified options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void GenerateCodeFromStatement(
            CodeDom.CodeStatement statement, 
            IO.TextWriter writer, 
            CodeDom.Compiler.CodeGeneratorOptions options)
        {
            _CSharpCodeProvider.GenerateCodeFromStatement((System.CodeDom.CodeStatement)statement, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GenerateCodeFromNamespace(System.CodeDom.CodeNamespace, 
        ///                                                     System.IO.TextWriter, 
        ///                                                     System.CodeDom.Compiler.CodeGeneratorOptions). 
        /// Not intended for use in user code. 
        /// 
        /// Generates code for the specified namespace and sends it to the specified text writer, 
        /// using the specified options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void GenerateCodeFromNamespace(
            CodeDom.CodeNamespace codeNamespace, 
            IO.TextWriter writer, 
            CodeDom.Compiler.CodeGeneratorOptions options)
        {
            _CSharpCodeProvider.GenerateCodeFromNamespace((System.CodeDom.CodeNamespace)codeNamespace, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GenerateCodeFromCompileUnit(System.CodeDom.CodeCompileUnit,
        ///                                                       System.IO.TextWriter,
        ///                                                       System.CodeDom.Compiler.CodeGeneratorOptions). 
        /// Not intended for use in user code. 
        /// 
        /// Generates code for the specified compilation unit and sends it 
        /// to the specified text writer, using the specified options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void GenerateCodeFromCompileUnit(
            CodeDom.CodeCompileUnit compileUnit, 
            IO.TextWriter writer, 
            CodeDom.Compiler.CodeGeneratorOptions options)
        {
            _CSharpCodeProvider.GenerateCodeFromCompileUnit((System.CodeDom.CodeCompileUnit)compileUnit, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GenerateCodeFromType(System.CodeDom.CodeTypeDeclaration, 
        ///                                                System.IO.TextWriter, 
        ///                                                System.CodeDom.Compiler.CodeGeneratorOptions). 
        /// Not intended for use in user code. 
        /// 
        /// Generates code for the specified type declaration and sends it to the 
        /// specified text writer, using the specified options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void GenerateCodeFromType(
            CodeDom.CodeTypeDeclaration codeType,
            IO.TextWriter writer, 
            CodeDom.Compiler.CodeGeneratorOptions options)
        {
            _CSharpCodeProvider.GenerateCodeFromType((System.CodeDom.CodeTypeDeclaration)codeType, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.Parse(System.IO.TextReader). 
        /// Not intended for use in user code. 
        /// 
        /// Converts a stream of C# code from the specified text reader in to a 
        /// CodeDOM graph.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public CodeDom.CodeCompileUnit Parse(
            IO.TextReader codeStream)
        {
            return (CodeDom.CodeCompileUnit)_CSharpCodeProvider.Parse((System.IO.TextReader)codeStream);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.Dispose(). 
        /// Not intended for use in user code. 
        /// 
        /// Releases all the resources used by the 
        /// Microsoft.CSharp.CSharpCodeProvider instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void Dispose()
        {
            // This disposes the shared provider, which raises Disposed to every handler subscribed
            // through any of the Add_Disposed overloads.
            _CSharpCodeProvider.Dispose();
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.ToString(). 
        /// Not intended for use in user code. 
        /// 
        /// Returns a String containing the name of the Component, 
        /// if any. This method should not be overridden.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public override string ToString()
        {
            return _CSharpCodeProvider.ToString();
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GetLifetimeService(). 
        /// Not intended for use in user code. 
        /// 
        /// Provides the native implementation of certain 
        /// Microsoft.CSharp.CSharpCodeProvider methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public object GetLifetimeService()
        {
            return _CSharpCodeProvider.GetLifetimeService();
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GetLifetimeService(). 
        /// Not intended for use in user code. 
        /// 
        /// Provides the native implementation of certain 
        /// Microsoft.CSharp.CSharpCodeProvider methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public ClrObject GetLifetimeService_()
        {
            // This wraps the lifetime service for hosts that cannot use a plain object.
            return Common.ClrUtils.AsClrObject(_CSharpCodeProvider.GetLifetimeService());
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.InitializeLifetimeService(). 
        /// Not intended for use in user code. 
        /// 
        /// Provides the native implementation of certain 
        /// Microsoft.CSharp.CSharpCodeProvider methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object InitializeLifetimeService()
        {
            return _CSharpCodeProvider.InitializeLifetimeService();
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.InitializeLifetimeService(). 
        /// Not intended for use in user code. 
        /// 
        /// Provides the native implementation of certain 
        /// Microsoft.CSharp.CSharpCodeProvider methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject InitializeLifetimeService_()
        {
            // This is the same as InitializeLifetimeService, but the result is returned as a
            // ClrObject.
            return Common.ClrUtils.AsClrObject(_CSharpCodeProvider.InitializeLifetimeService());
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.CreateObjRef(System.Type). 
        /// Not intended for use in user code. 
        /// 
        /// Provides the native implementation of certain 
        /// Microsoft.CSharp.CSharpCodeProvider methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public Runtime.Remoting.ObjRef CreateObjRef(
            Type requestedType)
        {
            return (Runtime.Remoting.ObjRef)_CSharpCodeProvider.CreateObjRef((System.Type)requestedType);
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.Equals(System.Object). 
        /// Not intended for use in user code. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that comparison happens between underlying providers.
            return _CSharpCodeProvider.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.Equals(System.Object). 
        /// Not intended for use in user code. 
        /// 
        /// Determines if this instance equals a specified ClrObject.
        /// </summary>
        /// <param name="obj">The rObject that this instance will be compared to</param>
        /// <returns>A Boolean, indicating equality</returns>
        [System.Runtime.InteropServices.DispId(36)]
        public bool Equals(ClrObject obj)
        {
            return _CSharpCodeProvider.Equals(Common.ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Exposes the automatically generated method 
        /// Microsoft.CSharp.CSharpCodeProvider.GetHashCode(). 
        /// Not intended for use in user code. 
        /// 
        /// Returns the hash code for the object with respect to reference equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override int GetHashCode()
        {
            // The hash is taken from the wrapped provider so that it matches Equals.
            return _CSharpCodeProvider.GetHashCode();
        }


        /// <summary>
        /// Exposes this instance as CodeDomProvider
        /// </summary>
        /// <returns>An CodeDom.Compiler.CodeDomProvider</returns>
        [System.Runtime.InteropServices.DispId(38)]
        public CodeDom.Compiler.CodeDomProvider AsCodeDomProvider()
        {
            // This wraps the same provider under its CodeDomProvider base type.
            return Common.ClrUtils.Wrap<CodeDom.Compiler.CodeDomProvider>(_CSharpCodeProvider);
        }

        /// <summary>
        /// Exposes this instance as IComponent
        /// </summary>
        /// <returns>An ComponentModel.IComponent</returns>
        [System.Runtime.InteropServices.DispId(39)]
        public ComponentModel.IComponent AsIComponent()
        {
            return Common.ClrUtils.Wrap<ComponentModel.IComponent>(_CSharpCodeProvider);
        }

        /// <summary>
        /// Exposes this instance as _IDisposable
        /// </summary>
        /// <returns>An _IDisposable</returns>
        [System.Runtime.InteropServices.DispId(40)]
        public IDisposable AsIDisposable()
        {
            // Disposing through the returned wrapper disposes the shared provider.
            return Common.ClrUtils.Wrap<IDisposable>(_CSharpCodeProvider);
        }

        /// <summary>
        /// Gets the Type of the current instance. 
        /// </summary>
        /// <returns>Returns Tyoe representing the run-time type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(41)]
        public Type GetType() { return (Type)_CSharpCodeProvider.GetType(); }

        /// <summary>
        /// Returns a Type representing this wrapper class.
        /// </summary>
        /// <returns>Wrapper Type</returns>
        [System.Runtime.InteropServices.DispId(42)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns a reference to the .NET object without the wrapper attached.
        /// </summary>
        /// <returns>Unwrapped Object</returns>
        [System.Runtime.InteropServices.DispId(43)]
        public object Unwrap() { return _CSharpCodeProvider; }

        /// <summary>
        /// Returns the IntPtr of the .NET object.
        /// 
        /// </summary>
        /// <returns>May return null</returns>
        [System.Runtime.InteropServices.DispId(44)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_CSharpCodeProvider); }

        /// <summary>
        /// Returns a ClrObject that is an interface to this type
        /// so that none of the wrapper interface is publicly exposed.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(45)]
        public ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_CSharpCodeProvider); }
        #endregion

        #endregion
    }
}
