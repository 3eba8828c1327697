/*
 * Wraps one System.ServiceModel.CorrelationQuery so late-bound callers can read and set its
 * Select, SelectAdditional and Where values and reach its object members. Every property and
 * method forwards to the single inner query. The implicit operators move values between the
 * wrapper, the System type and ClrObject, and a null on any side comes back as null rather than as
 * an empty wrapper. Select hands out and accepts MessageQuerySet wrappers, so those values pass
 * through that type's own implicit conversions.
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
	public class CorrelationQuery : IClrObject
	{
		/// <summary>
		/// Set only by a constructor and never replaced. If the wrapping constructor receives null,
		/// every forwarding member below throws NullReferenceException.
		/// </summary>
		private System.ServiceModel.CorrelationQuery _CorrelationQuery;

		public CorrelationQuery(System.ServiceModel.CorrelationQuery correlationQuery)
		{
			_CorrelationQuery = correlationQuery;
		}

		public CorrelationQuery()
		{
			_CorrelationQuery = new System.ServiceModel.CorrelationQuery();
		}

		public static implicit operator CorrelationQuery(System.ServiceModel.CorrelationQuery correlationQuery)
		{
			if (!Object.ReferenceEquals(correlationQuery, null))
				return new CorrelationQuery(correlationQuery);
			else
				return null;
		}

		public static implicit operator System.ServiceModel.CorrelationQuery(CorrelationQuery correlationQuery)
		{
			if (!Object.ReferenceEquals(correlationQuery, null))
				return correlationQuery._CorrelationQuery;
			else
				return null;
		}

		public static implicit operator CorrelationQuery(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds anything other than a
			// System.ServiceModel.CorrelationQuery.
			return !(rObject == null) ? new CorrelationQuery((System.ServiceModel.CorrelationQuery)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(CorrelationQuery correlationQuery)
		{
			if (!Object.ReferenceEquals(correlationQuery, null))
				return correlationQuery._CorrelationQuery.AsClrObject();
			else
				return null;
		}

		/// <summary>
		/// Late-bound callers bind to these dispatch IDs, which run from 0 in declaration order.
		/// Renumbering or reordering them changes which member a call reaches.
		/// </summary>
		[DispId(0)]
		public MessageQuerySet Select
		{
			get
			{
				// The System set is converted by MessageQuerySet's implicit operator, which yields
				// null when no set is assigned.
				return _CorrelationQuery.Select;
			}
			set
			{
				_CorrelationQuery.Select = value;
			}
		}

		[DispId(1)]
		public GenericCollection SelectAdditional
		{
			get
			{
				// Only a getter exists, so the collection object itself cannot be swapped through
				// this wrapper.
				return _CorrelationQuery.SelectAdditional.Wrap<GenericCollection>();
			}
		}

		[DispId(2)]
		public VallaRel.ServiceModel.Dispatcher.MessageFilter Where
		{
			get
			{
				return _CorrelationQuery.Where;
			}
			set
			{
				_CorrelationQuery.Where = value;
			}
		}

		[DispId(3)]
		public override bool Equals(
			object other)
		{
			// The wrapped query's Equals decides equality after the argument is unwrapped.
			// GetHashCode forwards the same way, so the two stay consistent.
			return _CorrelationQuery.Equals(other.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject other)
		{
			return _CorrelationQuery.Equals(other.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _CorrelationQuery.GetHashCode();
		}

		[DispId(6)]
		public override string ToString()
		{
			return _CorrelationQuery.ToString();
		}

		[DispId(7)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the type of the wrapped System query.
			// GetWrappedType returns the type of this wrapper instead.
			return _CorrelationQuery.GetType();
		}

		[DispId(8)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _CorrelationQuery;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return _CorrelationQuery.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return _CorrelationQuery.AsClrObject();
		}
	}
}
