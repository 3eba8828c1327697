using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.Odbc;
using VallaRel.Data.OleDb;
using VallaRel.Data.SqlClient;
using VallaRel.Data.SqlTypes;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.ServiceProcess;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Timers;
using VallaRel.Transactions;
using VallaRel.Web;
using VallaRel.Windows;
using VallaRel.Xml;
using VallaRel.Xml.Linq;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Xsl;
#pragma warning disable CA1707, CA1401, CA1040, CS1591
namespace VallaRel
{
	public partial class UriTemplate: IClrObject
	{
        //iCLASS_REFERENCE
        #region Fields/Properties

			private global::System.UriTemplate _UriTemplate;

        #endregion
        #region Constructor(s)
            /// <summary>
            /// Wraps an existing template without copying it.
            /// </summary>
            public UriTemplate(global::System.UriTemplate uriTemplate)
            {
                _UriTemplate = uriTemplate;
            }

            public UriTemplate(string template)
			{

                    _UriTemplate = new global::System.UriTemplate(template);

			}

            public UriTemplate(string template, bool ignoreTrailingSlash)
			{

                    _UriTemplate = new global::System.UriTemplate(template, ignoreTrailingSlash);

			}

            /// <summary>
            /// The defaults wrapper must hold an IDictionary&lt;string,string&gt;; dictionaries
            /// with other type arguments fail the cast. A null additionalDefaults fails before the
            /// framework constructor is reached.
            /// </summary>
            public UriTemplate(string template, GenericIDictionary additionalDefaults)
			{

                    _UriTemplate = new global::System.UriTemplate(template, (global::System.Collections.Generic.IDictionary<string, string>)additionalDefaults.UnwrapObject());

			}

            public UriTemplate(string template, bool ignoreTrailingSlash, GenericIDictionary additionalDefaults)
			{

                    _UriTemplate = new global::System.UriTemplate(template, ignoreTrailingSlash, (global::System.Collections.Generic.IDictionary<string, string>)additionalDefaults.UnwrapObject());

			}

        #endregion
        #region Casting Methods
            /// <summary>
            /// Null maps to null both ways, matching the other wrappers.
            /// </summary>
            public static implicit operator UriTemplate(global::System.UriTemplate uriTemplate)
            {
                return uriTemplate == null ? null :new UriTemplate(uriTemplate);
            }

            public static implicit operator global::System.UriTemplate(UriTemplate uriTemplate)
            {
                return uriTemplate == null ? null : uriTemplate._UriTemplate;
            }

            public static implicit operator UriTemplate(ClrObject rObject)
            {
                // The ClrObject must hold a System.UriTemplate; any other payload fails the cast.
                return rObject == null ? null : new UriTemplate((global::System.UriTemplate)rObject.UnwrapObject());
            }

            public static implicit operator ClrObject(UriTemplate uriTemplate)
            {
                return uriTemplate == null ? null : uriTemplate._UriTemplate.AsClrObject();
            }
        #endregion
        #region Attributes
        #endregion

		#region Public members

        /// <summary>
        /// Gets a Dictionary of default key/value pairs.
        /// </summary>
        /// <value>
        /// An <see cref="T:System.Collections.Generic.IDictionary`2"/> of type key and
        /// default pair.
        /// </value>
        [DispId(0)]
        public GenericIDictionary Defaults{ get { return _UriTemplate.Defaults.Wrap<GenericIDictionary>(); } }

        /// <summary>
        /// Gets a Boolean indicating whether a trailing slash at the end of the template
        /// is ignored during Matches and BoundTo operations.
        /// </summary>
        /// <value>
        /// True if a trailing slash at the end of the template is ignored during Matches
        /// and BoundTo operations; otherwise, false.
        /// </value>
        [DispId(1)]
        public bool IgnoreTrailingSlash{ get { return _UriTemplate.IgnoreTrailingSlash; } }

        /// <summary>
        /// Gets a collection of path segment variable names.
        /// </summary>
        /// <value>
        /// A <see cref="T:System.Collections.ObjectModel.ReadOnlyCollection`1"/> of
        /// <see cref="T:System.String"/> instance that contains the path segment names.
        /// </value>
        [DispId(2)]
        public GenericReadOnlyCollection PathSegmentVariableNames{ get { return _UriTemplate.PathSegmentVariableNames.Wrap<GenericReadOnlyCollection>(); } }

        /// <summary>
        /// Gets the collection of query value variable names.
        /// </summary>
        /// <value>
        /// A <see cref="T:System.Collections.ObjectModel.ReadOnlyCollection`1"/> of
        /// <see cref="T:System.String"/> instances that contain the query variable names.
        /// </value>
        [DispId(3)]
        public GenericReadOnlyCollection QueryValueVariableNames{ get { return _UriTemplate.QueryValueVariableNames.Wrap<GenericReadOnlyCollection>(); } }

        /// <summary>
        /// Binds the <see cref="T:System.UriTemplate"/> to the specified parameters
        /// and returns the resulting bound <see cref="P:System.Uri"/>.
        /// </summary>
        /// <param name="baseAddress">The base address against which URI is bound.</param>
        /// <param name="parameters">
        /// An <see cref="T:System.Collections.Generic.IDictionary`2"/> of key and extension
        /// pair.
        /// </param>
        /// <returns>
        /// A <see cref="P:System.Uri"/> instance with determination of the bound.
        /// </returns>
        [DispId(4)]
        public Uri BindByName(Uri baseAddress, GenericIDictionary parameters)
        {
            // The parameters must unwrap to IDictionary<string,string>. Variable names match
            // case-insensitively, and a variable with no value and no default throws.
            return _UriTemplate.BindByName((global::System.Uri)baseAddress, (global::System.Collections.Generic.IDictionary<string, string>)parameters.UnwrapObject());
        }
        /// <summary>
        /// Binds the <see cref="T:System.UriTemplate"/> to the specified parameters
        /// and returns the resulting bound <see cref="P:System.Uri"/>.
        /// </summary>
        /// <param name="baseAddress">The base address against which URI is bound.</param>
        /// <param name="parameters">
        /// An <see cref="T:System.Collections.Generic.IDictionary`2"/> of key and extension
        /// pair.
        /// </param>
        /// <param name="omitDefaults">
        /// A Boolean value indicating whether default value should be replaced by empty
        /// segment in the resulting address.
        /// </param>
        /// <returns>
        /// A <see cref="P:System.Uri"/> instance with determination of the bound.
        /// </returns>
        [DispId(5)]
        public Uri BindByName(Uri baseAddress, GenericIDictionary parameters, bool omitDefaults)
        {
            return _UriTemplate.BindByName((global::System.Uri)baseAddress, (global::System.Collections.Generic.IDictionary<string, string>)parameters.UnwrapObject(), omitDefaults);
        }
        /// <summary>
        /// Binds the <see cref="T:System.UriTemplate"/> to the specified parameters
        /// and returns the resulting bound <see cref="P:System.Uri"/>.
        /// </summary>
        /// <param name="baseAddress">The base address against which URI is bound.</param>
        /// <param name="parameters">
        /// A <see cref="T:System.Collections.Specialized.NameValueCollection"/> of string.
        /// </param>
        /// <returns>
        /// A <see cref="P:System.Uri"/> instance with determination of the bound.
        /// </returns>
        [DispId(6)]
        public Uri BindByName(Uri baseAddress, NameValueCollection parameters)
        {
            // The NameValueCollection wrapper is turned into the framework collection by its
            // explicit conversion before binding.
            return _UriTemplate.BindByName((global::System.Uri)baseAddress, (global::System.Collections.Specialized.NameValueCollection)parameters);
        }
        /// <summary>
        /// Binds the <see cref="T:System.UriTemplate"/> to the specified parameters
        /// and returns the resulting bound <see cref="P:System.Uri"/>.
        /// </summary>
        /// <param name="baseAddress">The base address against which URI is bound.</param>
        /// <param name="parameters">
        /// A <see cref="T:System.Collections.Specialized.NameValueCollection"/> of string.
        /// </param>
        /// <param name="omitDefaults">
        /// A Boolean value indicating whether default value should be replaced by empty
        /// segment in the resulting address.
        /// </param>
        /// <returns>
        /// A <see cref="P:System.Uri"/> instance with determination of the bound.
        /// </returns>
        [DispId(7)]
        public Uri BindByName(Uri baseAddress, NameValueCollection parameters, bool omitDefaults)
        {
            return _UriTemplate.BindByName((global::System.Uri)baseAddress, (global::System.Collections.Specialized.NameValueCollection)parameters, omitDefaults);
        }
        /// <summary>
        /// Binds the <see cref="T:System.UriTemplate"/> to the specified values and
        /// returns the resulting bound <see cref="P:System.Uri"/>.
        /// </summary>
        /// <param name="baseAddress">The base address against which URI is bound.</param>
        /// <param name="values">An array of values.</param>
        /// <returns>
        /// A <see cref="P:System.Uri"/> instance with determination of the bound.
        /// </returns>
        [DispId(8)]
        public Uri BindByPosition(Uri baseAddress, StringArray values)
        {
            // Values fill path variables first and then query variables, in template order; the
            // count has to equal the number of variables, for example two values for "{a}/{b}".
            return _UriTemplate.BindByPosition((global::System.Uri)baseAddress, (string[])values);
        }
        /// <summary>
        /// Determines whether the specified <see cref="T:System.UriTemplate"/> is equivalent
        /// to this instance.
        /// </summary>
        /// <param name="other">
        /// The <see cref="T:System.UriTemplate"/> instance to match to this instance.
        /// </param>
        /// <returns>
        /// <b>True</b> if the specified <see cref="T:System.UriTemplate"/> is equivalent
        /// to this instance and <b>false</b> otherwise.
        /// </returns>
        [DispId(9)]
        public bool IsEquivalentTo(UriTemplate other)
        {
            // other goes through the implicit conversion into a framework template; a null other
            // becomes a null template.
            return _UriTemplate.IsEquivalentTo(other);
        }
        /// <summary>
        /// Determines whether the specified base and candidate URI matches the URI
        /// template.
        /// </summary>
        /// <param name="baseAddress">The base URI address.</param>
        /// <param name="candidate">The candidate URI address.</param>
        /// <returns>
        /// A <see cref="T:System.UriTemplateMatch"/> instance that match the base address
        /// and candidate address extension.
        /// </returns>
        [DispId(10)]
        public UriTemplateMatch Match(Uri baseAddress, Uri candidate)
        {
            // Returns null when the candidate does not match, so callers must check for null
            // before reading bound values.
            return _UriTemplate.Match((global::System.Uri)baseAddress, (global::System.Uri)candidate);
        }
        /// <inheritdoc />
        [DispId(11)]
        public override string ToString()
        {
            return _UriTemplate.ToString();
        }
        [DispId(12)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that the wrapper and its raw template compare equal to this
            // instance.
            return _UriTemplate.Equals(obj.UnwrapObject());
        }
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _UriTemplate.Equals(obj.UnwrapObject());
        }
        /// <inheritdoc />
        [DispId(14)]
        public override int GetHashCode()
        {
            return _UriTemplate.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType so that scripts see System.UriTemplate.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return _UriTemplate.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return _UriTemplate;
        }
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return _UriTemplate.AsPointer();
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _UriTemplate.AsClrObject();
        }
		#endregion

		#region Overloaded public members

        #endregion

        #region .NET instance members

        #endregion
    }
}
