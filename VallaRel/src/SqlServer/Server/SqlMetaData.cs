/*
 * Wraps the SqlServer server-side column-metadata and facet-attribute classes in classes that
 * implement IClrObject. Each wrapper holds one underlying instance in a private field, and most
 * members forward to that instance. Constructors either adopt an existing instance or build a new
 * one from the same arguments, converting the local Type to System.Type on the way. Implicit
 * operators move values between the wrapper, the underlying type and ClrObject through ClrUtils,
 * and turn null into null. Each public method and property carries a DispId, which gives
 * late-bound COM callers a fixed number per member within each class. Arguments that may be
 * wrapped are unwrapped before forwarding, and some results are converted back into local or
 * ClrObject types.
 */
using VallaRel.Common;
using VallaRel.Data.SqlTypes;
using VallaRel.Diagnostics;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.ExceptionServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Versioning;
using VallaRel.SqlServer.Server;
using VallaRel.Data.SqlClient;
using VallaRel.Deployment;
using VallaRel.Deployment.Application;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Hosting;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Versioning;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Windows.Data;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media.Animation;
using VallaRel.Xaml;
using SqlDbType = System.Data.SqlDbType;
using DbType = System.Data.DbType;
using SortOrder = System.Data.SqlClient.SortOrder;
using SqlCompareOptions = System.Data.SqlTypes.SqlCompareOptions;
using DateTime = System.DateTime;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.SqlServer.Server
{
    /// <summary>
    /// Exposes one column description as read-only properties, plus Adjust overloads that run a
    /// value through that description's rules; nothing here changes the wrapped instance after
    /// construction.
    /// </summary>
    public class SqlMetaData
        : IClrObject
    {
        /// <summary>
        /// Read by every property, Adjust overload and object override here; it is assigned only in
        /// constructors, so a wrapper never switches to a different instance later.
        /// </summary>
        private global::Microsoft.SqlServer.Server.SqlMetaData _SqlMetaData;

        /// <summary>
        /// Stores the given reference as it is, with no copy and no null check; a null argument
        /// leaves the field null, and each forwarding member then throws NullReferenceException
        /// when it dereferences it.
        /// </summary>
        public SqlMetaData(global::Microsoft.SqlServer.Server.SqlMetaData sqlMetaData)
        {
            _SqlMetaData = sqlMetaData;
        }

        /// <summary>
        /// Builds a new underlying description from a name and SQL type alone; the library
        /// constructor decides which types accept this short form, and any exception it throws
        /// reaches the caller unchanged.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType);
        }

        /// <summary>
        /// Adds the server-default, unique-key and sort settings to the short form; columnSortOrder
        /// and sortOrdinal are passed as given and checked only by the library, and SortOrder and
        /// SortOrdinal read them back.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, bool useServerDefault,
                           bool isUniqueKey, SortOrder columnSortOrder, int sortOrdinal)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, useServerDefault,
                                                                                 isUniqueKey, columnSortOrder, sortOrdinal);
        }

        /// <summary>
        /// Form for types whose description needs a length; maxLength is what MaxLength later
        /// returns.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, long maxLength)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, maxLength);
        }

        /// <summary>
        /// Length form plus the same server-default, unique-key and sort settings as the short form
        /// with them.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, long maxLength, bool useServerDefault, bool isUniqueKey,
                           SortOrder columnSortOrder, int sortOrdinal)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, maxLength, useServerDefault,
                                                                                 isUniqueKey, columnSortOrder, sortOrdinal);
        }

        /// <summary>
        /// The explicit cast converts the local Type to System.Type before the call, so it depends
        /// on a conversion defined on the local Type.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, Type userDefinedType)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, (global::System.Type)userDefinedType);
        }

        /// <summary>
        /// Like the user-defined-type form, but also passes a server-side type name.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, Type userDefinedType, string serverTypeName)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, (global::System.Type)userDefinedType, serverTypeName);
        }

        /// <summary>
        /// User-defined-type form with server type name, plus the server-default, unique-key and
        /// sort settings.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, Type userDefinedType, string serverTypeName, bool useServerDefault,
                           bool isUniqueKey, SortOrder columnSortOrder, int sortOrdinal)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, (global::System.Type)userDefinedType, serverTypeName,
                                                                                 useServerDefault, isUniqueKey, columnSortOrder,
                                                                                 sortOrdinal);
        }

        /// <summary>
        /// Form for types that need precision and scale; both bytes go through unchanged and are
        /// readable through Precision and Scale.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, byte precision, byte scale)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, precision, scale);
        }

        /// <summary>
        /// Precision-and-scale form plus the server-default, unique-key and sort settings.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, byte precision, byte scale, bool useServerDefault,
                           bool isUniqueKey, SortOrder columnSortOrder, int sortOrdinal)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, precision, scale, useServerDefault,
                                                                                 isUniqueKey, columnSortOrder, sortOrdinal);
        }

        /// <summary>
        /// Form that adds a locale and compare options to a length; LocaleId and CompareOptions
        /// return these values.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, long maxLength, long locale, SqlCompareOptions compareOptions)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, maxLength, locale, compareOptions);
        }

        /// <summary>
        /// Locale-and-compare-options form plus the server-default, unique-key and sort settings.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, long maxLength, long locale, SqlCompareOptions compareOptions,
                           bool useServerDefault, bool isUniqueKey, SortOrder columnSortOrder, int sortOrdinal)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, maxLength, locale, compareOptions,
                                                                                 useServerDefault, isUniqueKey, columnSortOrder, sortOrdinal);
        }

        /// <summary>
        /// The three strings name an XML schema collection; the three XmlSchemaCollection
        /// properties below read them back from the wrapped instance.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, string database, string owningSchema, string objectName,
                           bool useServerDefault, bool isUniqueKey, SortOrder columnSortOrder, int sortOrdinal)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, database, owningSchema, objectName,
                                                                                 useServerDefault, isUniqueKey, columnSortOrder,
                                                                                 sortOrdinal);
        }

        /// <summary>
        /// Form that takes every facet at once; only the library decides which of them apply to the
        /// chosen SqlDbType.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, long maxLength, byte precision, byte scale, long locale,
                           SqlCompareOptions compareOptions, Type userDefinedType)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, maxLength, precision, scale,
                                                                                 locale, compareOptions, (global::System.Type)userDefinedType);
        }

        /// <summary>
        /// Full form with the sort settings as well; its locale parameter carries the same meaning
        /// as locale in the other forms.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, long maxLength, byte precision, byte scale, long localeId,
                           SqlCompareOptions compareOptions, Type userDefinedType, bool useServerDefault, bool isUniqueKey,
                           SortOrder columnSortOrder, int sortOrdinal)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, maxLength, precision, scale,
                                                                                 localeId, compareOptions, (global::System.Type)userDefinedType, useServerDefault,
                                                                                 isUniqueKey, columnSortOrder, sortOrdinal);
        }

        /// <summary>
        /// Schema-collection form without the server-default, unique-key and sort settings.
        /// </summary>
        public SqlMetaData(string name, SqlDbType dbType, string database, string owningSchema, string objectName)
        {
            _SqlMetaData = new global::Microsoft.SqlServer.Server.SqlMetaData(name, dbType, database, owningSchema, objectName);
        }

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                             Type Conversion Functions                                                 */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        public static implicit operator SqlMetaData(global::Microsoft.SqlServer.Server.SqlMetaData? sqlMetaData)
             => sqlMetaData is not null ? new SqlMetaData(sqlMetaData) : null;

        /// <summary>
        /// Yields the exact wrapped reference through the null-conditional, so wrapping an instance
        /// and converting back gives the original object.
        /// </summary>
        public static implicit operator global::Microsoft.SqlServer.Server.SqlMetaData? (SqlMetaData? sqlMetaData)
            => sqlMetaData?._SqlMetaData;

        /// <summary>
        /// The null test compares against a ClrObject-typed null. The unwrapped object is then cast
        /// directly, so anything that isn't the library type throws InvalidCastException. Each
        /// conversion creates a new wrapper, even for the same ClrObject.
        /// </summary>
        public static implicit operator SqlMetaData?(ClrObject rObject) =>
            rObject != (ClrObject)null
                ? new SqlMetaData((global::Microsoft.SqlServer.Server.SqlMetaData)ClrUtils.UnwrapObject(rObject))
                : null;

        /// <summary>
        /// Hands the inner instance, not the wrapper, to ClrUtils, so the ClrObject refers to the
        /// library object.
        /// </summary>
        public static implicit operator ClrObject?(SqlMetaData? sqlMetaData)
            => sqlMetaData is not null ? ClrUtils.AsClrObject(sqlMetaData._SqlMetaData) : null;

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                           Properties functions                                                        */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(0)]
        public SqlCompareOptions CompareOptions
        {
            // Like every property in this class it only forwards a getter, so the values reflect
            // what the chosen constructor passed, after any defaults the library filled in.
            get => _SqlMetaData.CompareOptions;
        }
        [DispId(1)]
        public DbType DbType
        {
            get => _SqlMetaData.DbType;
        }
        [DispId(2)]
        public bool IsUniqueKey
        {
            get => _SqlMetaData.IsUniqueKey;
        }
        [DispId(3)]
        public long LocaleId
        {
            get => _SqlMetaData.LocaleId;
        }
        [DispId(4)]
        public long MaxLength
        {
            get => _SqlMetaData.MaxLength;
        }
        [DispId(5)]
        public string Name
        {
            get => _SqlMetaData.Name;
        }
        [DispId(6)]
        public byte Precision
        {
            get => _SqlMetaData.Precision;
        }
        [DispId(7)]
        public byte Scale
        {
            get => _SqlMetaData.Scale;
        }
        [DispId(8)]
        public SortOrder SortOrder
        {
            get => _SqlMetaData.SortOrder;
        }
        [DispId(9)]
        public int SortOrdinal
        {
            get => _SqlMetaData.SortOrdinal;
        }
        [DispId(10)]
        public SqlDbType SqlDbType
        {
            get => _SqlMetaData.SqlDbType;
        }
        [DispId(11)]
        public Type Type
        {
            // The library returns a System.Type; the cast converts it to the local Type through a
            // conversion defined on that type.
            get => (Type)_SqlMetaData.Type;
        }
        [DispId(12)]
        public string TypeName
        {
            get => _SqlMetaData.TypeName;
        }
        [DispId(13)]
        public bool UseServerDefault
        {
            get => _SqlMetaData.UseServerDefault;
        }
        [DispId(14)]
        public string XmlSchemaCollectionDatabase
        {
            // Populated only when one of the database, owningSchema and objectName constructors
            // was used.
            get => _SqlMetaData.XmlSchemaCollectionDatabase;
        }
        [DispId(15)]
        public string XmlSchemaCollectionName
        {
            get => _SqlMetaData.XmlSchemaCollectionName;
        }
        [DispId(16)]
        public string XmlSchemaCollectionOwningSchema
        {
            get => _SqlMetaData.XmlSchemaCollectionOwningSchema;
        }

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                             Public functions                                                          */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        /* Adjusts to values when passed through sqlserver. */
        [DispId(17)]
        public short Adjust(short value) => _SqlMetaData.Adjust(value);

        /// <summary>
        /// Each Adjust overload forwards to the library overload for the same CLR type. The result
        /// depends on the SqlDbType and facets the wrapped instance was built with, and any
        /// exception the library raises for a value the column can't take reaches the caller
        /// unchanged.
        /// </summary>
        [DispId(18)]
        public int Adjust(int value) => _SqlMetaData.Adjust(value);

        [DispId(19)]
        public long Adjust(long value) => _SqlMetaData.Adjust(value);

        [DispId(20)]
        public float Adjust(float value) => _SqlMetaData.Adjust(value);

        [DispId(21)]
        public double Adjust(double value) => _SqlMetaData.Adjust(value);

        /// <summary>
        /// Nullable in both directions, so null goes to the library as null and whatever it returns
        /// comes back as is.
        /// </summary>
        [DispId(22)]
        public string? Adjust(string? value) => _SqlMetaData.Adjust(value);

        /// <summary>
        /// The value is converted to the system decimal for the call, and the result is converted
        /// back to the local Decimal.
        /// </summary>
        [DispId(23)]
        public Decimal Adjust(Decimal value) => (Decimal)_SqlMetaData.Adjust((decimal)value);

        [DispId(24)]
        public DateTime Adjust(DateTime value) => _SqlMetaData.Adjust(value);

        /// <summary>
        /// Converts to System.Guid and back around the library call.
        /// </summary>
        [DispId(25)]
        public Guid Adjust(Guid value) => (Guid)_SqlMetaData.Adjust((global::System.Guid)value);

        /// <summary>
        /// This overload and those through SqlXml convert the local SQL type to its
        /// System.Data.SqlTypes counterpart and the result back, so they depend on conversions
        /// defined on the local types.
        /// </summary>
        [DispId(26)]
        public SqlBoolean Adjust(SqlBoolean value) => (SqlBoolean)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlBoolean)value);

        [DispId(27)]
        public SqlByte Adjust(SqlByte value) => (SqlByte)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlByte)value);

        [DispId(28)]
        public SqlInt16 Adjust(SqlInt16 value) => (SqlInt16)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlInt16)value);

        [DispId(29)]
        public SqlInt32 Adjust(SqlInt32 value) => (SqlInt32)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlInt32)value);

        [DispId(30)]
        public SqlInt64 Adjust(SqlInt64 value) => (SqlInt64)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlInt64)value);

        [DispId(31)]
        public SqlSingle Adjust(SqlSingle value) => (SqlSingle)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlSingle)value);

        [DispId(32)]
        public SqlDouble Adjust(SqlDouble value) => (SqlDouble)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlDouble)value);

        [DispId(33)]
        public SqlMoney Adjust(SqlMoney value) => (SqlMoney)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlMoney)value);

        [DispId(34)]
        public SqlDateTime Adjust(SqlDateTime value) => (SqlDateTime)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlDateTime)value);

        [DispId(35)]
        public SqlDecimal Adjust(SqlDecimal value) => (SqlDecimal)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlDecimal)value);

        [DispId(36)]
        public SqlString Adjust(SqlString value) => (SqlString)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlString)value);

        [DispId(37)]
        public SqlBinary Adjust(SqlBinary value) => (SqlBinary)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlBinary)value);

        [DispId(38)]
        public SqlGuid Adjust(SqlGuid value) => (SqlGuid)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlGuid)value);

        [DispId(39)]
        public SqlChars Adjust(SqlChars value) => (SqlChars)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlChars)value);

        [DispId(40)]
        public SqlBytes Adjust(SqlBytes value) => (SqlBytes)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlBytes)value);

        [DispId(41)]
        public SqlXml Adjust(SqlXml value) => (SqlXml)_SqlMetaData.Adjust((global::System.Data.SqlTypes.SqlXml)value);

        /// <summary>
        /// TimeSpan and DateTimeOffset follow the same convert, call and convert-back pattern.
        /// </summary>
        [DispId(42)]
        public TimeSpan Adjust(TimeSpan value) => (TimeSpan)_SqlMetaData.Adjust((global::System.TimeSpan)value);

        [DispId(43)]
        public DateTimeOffset Adjust(DateTimeOffset value) => (DateTimeOffset)_SqlMetaData.Adjust((global::System.DateTimeOffset)value);

        /// <summary>
        /// Unwraps the argument through ClrUtils first, so the library sees the underlying object.
        /// The result is returned as the library gives it, without rewrapping, unlike the ClrObject
        /// overload below.
        /// </summary>
        [DispId(44)]
        public object? Adjust(object? value) => _SqlMetaData.Adjust(ClrUtils.UnwrapObject(value));

        /// <summary>
        /// Unwraps the argument, runs it through the library's object overload, and wraps the
        /// result back into a ClrObject.
        /// </summary>
        [DispId(45)]
        public ClrObject? Adjust(ClrObject? value) => ClrUtils.AsClrObject(_SqlMetaData.Adjust(ClrUtils.UnwrapObject(value)));

        [DispId(46)]
        public bool Adjust(bool value) => _SqlMetaData.Adjust(value);

        [DispId(47)]
        public byte Adjust(byte value) => _SqlMetaData.Adjust(value);

        /// <summary>
        /// Converts the local ByteArray to byte[] for the call and the returned array back to
        /// ByteArray.
        /// </summary>
        [DispId(48)]
        public ByteArray? Adjust(ByteArray? value) => (ByteArray)_SqlMetaData.Adjust((byte[])value);

        [DispId(49)]
        public Char Adjust(Char value) => (Char)_SqlMetaData.Adjust((char)value);

        /// <summary>
        /// Same pattern for character arrays, through char[].
        /// </summary>
        [DispId(50)]
        public CharArray? Adjust(CharArray? value) => (CharArray)_SqlMetaData.Adjust((char[])value);

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                           Replacements to Object Functions                                            */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(51)]
        public override string? ToString() => _SqlMetaData.ToString();

        /// <summary>
        /// Unwraps the argument before the comparison, so the wrapped instance is compared with
        /// whatever ClrUtils yields rather than with a wrapper object.
        /// </summary>
        [DispId(52)]
        public override bool Equals(object? obj) => _SqlMetaData.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// A ClrObject argument picks this overload over the object one; it unwraps the same way.
        /// </summary>
        [DispId(53)]
        public bool Equals(ClrObject? obj) => _SqlMetaData.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwards to the inner instance, matching Equals, which also compares the inner instance;
        /// two wrappers over one instance therefore hash alike.
        /// </summary>
        [DispId(54)]
        public override int GetHashCode() => _SqlMetaData.GetHashCode();

        /// <summary>
        /// Hides object.GetType, so a call through a SqlMetaData-typed reference reports the
        /// wrapped instance's type, while a call through an object reference still reports the
        /// wrapper's own type.
        /// </summary>
        [DispId(55)]
        public new Type? GetType() => (Type)_SqlMetaData.GetType();

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                            IClrObject Members                                                         */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(56)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the same reference that the implicit conversion to the library type yields.
        /// </summary>
        [DispId(57)]
        public object Unwrap() => _SqlMetaData;

        [DispId(58)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlMetaData);

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, but reachable by DispId.
        /// </summary>
        [DispId(59)]
        public ClrObject? AsClrObject() => ClrUtils.AsClrObject(_SqlMetaData);
    }

    /// <summary>
    /// Unlike the metadata wrapper, this one exposes setters that write straight through to the
    /// held attribute.
    /// </summary>
    public class SqlFacetAttribute
        : IClrObject
    {
        /// <summary>
        /// Shared with anyone holding the same attribute, because constructors and conversions
        /// store the reference without copying it.
        /// </summary>
        private global::Microsoft.SqlServer.Server.SqlFacetAttribute _SqlFacetAttribute;

        /// <summary>
        /// Adopts the given attribute as it is, with no copy and no null check.
        /// </summary>
        public SqlFacetAttribute(global::Microsoft.SqlServer.Server.SqlFacetAttribute sqlFacetAttribute)
        {
            _SqlFacetAttribute = sqlFacetAttribute;
        }

        /// <summary>
        /// Creates an attribute with every facet at the library's default values.
        /// </summary>
        public SqlFacetAttribute()
        {
            _SqlFacetAttribute = new global::Microsoft.SqlServer.Server.SqlFacetAttribute();
        }

        /// <summary>
        /// Gets the facet attribute out of a local Attribute through ClrUtils.UnWrap and then
        /// chains to the adopting constructor; what happens for a non-facet attribute is up to
        /// ClrUtils.
        /// </summary>
        public SqlFacetAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<global::Microsoft.SqlServer.Server.SqlFacetAttribute>(attribute))
        { }

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                             Type Conversion Functions                                                 */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        public static implicit operator SqlFacetAttribute(global::Microsoft.SqlServer.Server.SqlFacetAttribute? sqlFacetAttribute)
            => sqlFacetAttribute is not null ? new SqlFacetAttribute(sqlFacetAttribute) : null;

        /// <summary>
        /// Returns the held reference, so edits made through this wrapper's setters show on the
        /// returned attribute.
        /// </summary>
        public static implicit operator global::Microsoft.SqlServer.Server.SqlFacetAttribute? (SqlFacetAttribute? sqlFacetAttribute)
            => sqlFacetAttribute?._SqlFacetAttribute;

        /// <summary>
        /// Null test, unwrap and direct cast as in the metadata wrapper; a ClrObject that doesn't
        /// hold a facet attribute throws InvalidCastException.
        /// </summary>
        public static implicit operator SqlFacetAttribute?(ClrObject rObject) =>
               rObject != (ClrObject)null
                   ? new SqlFacetAttribute((global::Microsoft.SqlServer.Server.SqlFacetAttribute)ClrUtils.UnwrapObject(rObject))
                   : null;

        /// <summary>
        /// Wraps the inner attribute, not this wrapper, so the ClrObject refers to the library
        /// object.
        /// </summary>
        public static implicit operator ClrObject?(SqlFacetAttribute? sqlFacetAttribute)
            => sqlFacetAttribute is not null ? ClrUtils.AsClrObject(sqlFacetAttribute._SqlFacetAttribute) : null;

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                           Properties functions                                                        */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(0)]
        public bool IsFixedLength
        {
            get => _SqlFacetAttribute.IsFixedLength;
            // This setter and the ones below mutate the shared attribute in place, so the change
            // is visible through Unwrap, the implicit conversions and any other wrapper around the
            // same instance.
            set => _SqlFacetAttribute.IsFixedLength = value;
        }
        [DispId(1)]
        public int MaxSize
        {
            get => _SqlFacetAttribute.MaxSize;
            set => _SqlFacetAttribute.MaxSize = value;
        }
        [DispId(2)]
        public int Precision
        {
            get => _SqlFacetAttribute.Precision;
            set => _SqlFacetAttribute.Precision = value;
        }
        [DispId(3)]
        public int Scale
        {
            get => _SqlFacetAttribute.Scale;
            set => _SqlFacetAttribute.Scale = value;
        }
        [DispId(4)]
        public bool IsNullable
        {
            get => _SqlFacetAttribute.IsNullable;
            set => _SqlFacetAttribute.IsNullable = value;
        }
        [DispId(5)]
        public object TypeId
        {
            // Returns the attribute's TypeId object as it is, for callers that work with plain
            // objects.
            get => _SqlFacetAttribute.TypeId;
        }
        [DispId(6)]
        public ClrObject? TypeId_
        {
            // The same TypeId value wrapped into a ClrObject, for callers that need one.
            get => ClrUtils.AsClrObject(_SqlFacetAttribute.TypeId);
        }

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                           Replacements to Object Functions                                            */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(7)]
        public override bool Equals(object? obj) => _SqlFacetAttribute.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Chosen over the object overload when the argument is statically a ClrObject; both unwrap
        /// before comparing.
        /// </summary>
        [DispId(8)]
        public bool Equals(ClrObject? obj) => _SqlFacetAttribute.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwards to the attribute, so the hash follows the attribute's own rules, which may take
        /// its current property values into account.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode() => _SqlFacetAttribute.GetHashCode();

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                           Replacements to Attribute Functions                                         */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(10)]
        public bool Match(object? obj) => _SqlFacetAttribute.Match(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwards to Attribute.Match on the inner attribute after unwrapping, like the object
        /// overload.
        /// </summary>
        [DispId(11)]
        public bool Match(ClrObject? obj) => _SqlFacetAttribute.Match(ClrUtils.UnwrapObject(obj));

        [DispId(12)]
        public bool IsDefaultAttribute() => _SqlFacetAttribute.IsDefaultAttribute();

        /// <summary>
        /// Forwards to the inner attribute's ToString.
        /// </summary>
        [DispId(13)]
        public override string? ToString() => _SqlFacetAttribute.ToString();

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                           Conversion Functions                                                        */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(14)]
        public Attribute AsAttribute() => ClrUtils.Wrap<Attribute>(_SqlFacetAttribute);

        /// <summary>
        /// Same inner attribute, viewed through ClrUtils as the _Attribute interface.
        /// </summary>
        [DispId(15)]
        public Runtime.InteropServices._Attribute AsIAttribute() => ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SqlFacetAttribute);

        /// <summary>
        /// Hides object.GetType as in the metadata wrapper: only calls through a
        /// SqlFacetAttribute-typed reference reach the inner attribute's type.
        /// </summary>
        [DispId(16)]
        public new Type? GetType() => (Type)_SqlFacetAttribute.GetType();

        /*-----------------------------------------------------------------------------------------------------------------------*/
        /*                                            IClrObject Members                                                         */
        /*-----------------------------------------------------------------------------------------------------------------------*/
        [DispId(17)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the held reference, the same one the implicit conversion to the library type
        /// yields.
        /// </summary>
        [DispId(18)]
        public object Unwrap() => _SqlFacetAttribute;

        [DispId(19)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlFacetAttribute);

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, but reachable by DispId.
        /// </summary>
        [DispId(20)]
        public ClrObject? AsClrObject() => ClrUtils.AsClrObject(_SqlFacetAttribute);
    }
}
