/*
 * Wraps one System.ServiceModel.DataContractFormatAttribute for late-bound callers, exposing its
 * Style, its TypeId and the Attribute members Equals, Match, IsDefaultAttribute and ToString. Each
 * member forwards to the single inner attribute held in a private field. The implicit operators
 * convert between the wrapper, the System attribute and ClrObject, mapping null to null in each
 * direction. AsAttribute and AsIAttribute hand the same inner attribute out under other wrapper
 * types, so a caller can treat it as a plain attribute without losing the underlying object.
 */
using System;
using System.Security;
using System.Drawing.Design;
using System.Resources;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Activation;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Web;
using System.ServiceModel.Discovery;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.Runtime;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Threading.Tasks;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Web;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Discovery;
using TimeoutException = VallaRel.TimeoutException;
using Attribute = VallaRel.Attribute;
using ArgumentException = VallaRel.ArgumentException;

namespace VallaRel.ServiceModel
{
	public class DataContractFormatAttribute : IClrObject
	{
		/// <summary>
		/// Holds the only state of the wrapper. A null here, reachable through the wrapping
		/// constructor, makes every forwarding member throw NullReferenceException.
		/// </summary>
		private System.ServiceModel.DataContractFormatAttribute _DataContractFormatAttribute;

		public DataContractFormatAttribute(System.ServiceModel.DataContractFormatAttribute dataContractFormatAttribute)
		{
			_DataContractFormatAttribute = dataContractFormatAttribute;
		}

		public DataContractFormatAttribute()
		{
			_DataContractFormatAttribute = new System.ServiceModel.DataContractFormatAttribute();
		}

		/// <summary>
		/// Chains to the storing constructor with whatever UnWrap returns for this attribute type,
		/// so no new System attribute is created on this path.
		/// </summary>
		public DataContractFormatAttribute(Attribute attribute) : this(attribute.UnWrap<System.ServiceModel.DataContractFormatAttribute>())
		{
		}

		public static implicit operator DataContractFormatAttribute(System.ServiceModel.DataContractFormatAttribute dataContractFormatAttribute)
		{
			if (!Object.ReferenceEquals(dataContractFormatAttribute, null))
				return new DataContractFormatAttribute(dataContractFormatAttribute);
			else
				return null;
		}

		public static implicit operator System.ServiceModel.DataContractFormatAttribute(DataContractFormatAttribute dataContractFormatAttribute)
		{
			if (!Object.ReferenceEquals(dataContractFormatAttribute, null))
				return dataContractFormatAttribute._DataContractFormatAttribute;
			else
				return null;
		}

		public static implicit operator DataContractFormatAttribute(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException if the ClrObject wraps a different
			// type.
			return !(rObject == null) ? new DataContractFormatAttribute((System.ServiceModel.DataContractFormatAttribute)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(DataContractFormatAttribute dataContractFormatAttribute)
		{
			if (!Object.ReferenceEquals(dataContractFormatAttribute, null))
				return dataContractFormatAttribute._DataContractFormatAttribute.AsClrObject();
			else
				return null;
		}

		/// <summary>
		/// These dispatch IDs run from 0 in declaration order and are what late-bound callers use.
		/// Inserting a member in the middle shifts every later ID.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.OperationFormatStyle Style
		{
			get
			{
				// Reads and writes the OperationFormatStyle of the wrapped attribute directly,
				// with no copy held here.
				return _DataContractFormatAttribute.Style;
			}
			set
			{
				_DataContractFormatAttribute.Style = value;
			}
		}

		[DispId(1)]
		public object TypeId
		{
			get
			{
				// Returns the raw TypeId object. TypeId_ below returns the same value converted to
				// ClrObject for callers that need a wrapped form.
				return _DataContractFormatAttribute.TypeId;
			}
		}

		[DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return _DataContractFormatAttribute.TypeId.AsClrObject();
			}
		}

		[DispId(3)]
		public override bool Equals(
			object obj)
		{
			// The argument is unwrapped before the comparison, so the wrapped attribute's own
			// Equals sees its underlying object rather than the wrapper.
			return _DataContractFormatAttribute.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _DataContractFormatAttribute.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _DataContractFormatAttribute.GetHashCode();
		}

		[DispId(6)]
		public bool Match(
			object obj)
		{
			// Forwards to the attribute's Match after unwrapping, so the result follows
			// System.Attribute.Match for the inner attribute.
			return _DataContractFormatAttribute.Match(obj.UnwrapObject());
		}

		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _DataContractFormatAttribute.Match(obj.UnwrapObject());
		}

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _DataContractFormatAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _DataContractFormatAttribute.ToString();
		}

		[DispId(10)]
		public Attribute AsAttribute()
		{
			// Returns the same inner attribute wrapped as the general Attribute type instead of
			// creating a new attribute.
			return _DataContractFormatAttribute.Wrap<Attribute>();
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _DataContractFormatAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		[DispId(12)]
		public new Type GetType()
		{
			// Hides object.GetType so it reports the wrapped attribute's type. GetWrappedType
			// reports the wrapper's own type.
			return _DataContractFormatAttribute.GetType();
		}

		[DispId(13)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _DataContractFormatAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _DataContractFormatAttribute.AsPointer();
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _DataContractFormatAttribute.AsClrObject();
		}
	}
}
