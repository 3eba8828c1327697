/*
 * Wraps the framework's StateMachineAttribute for ClrObject-based interop, forwarding its
 * properties and Attribute methods to the held instance. It can be built from an existing
 * attribute, from a state machine type, or from another Attribute wrapper. It converts implicitly
 * to and from the raw attribute and ClrObject, and null stays null. AsAttribute and AsIAttribute
 * rewrap the same held attribute as other wrapper types.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	public class StateMachineAttribute : IClrObject
	{
		private System.Runtime.CompilerServices.StateMachineAttribute _StateMachineAttribute;

		public StateMachineAttribute(System.Runtime.CompilerServices.StateMachineAttribute stateMachineAttribute)
		{
			_StateMachineAttribute = stateMachineAttribute;
		}

		public StateMachineAttribute(Type stateMachineType)
		{
			// Creates a new framework attribute that records the given type; the System.Type cast
			// matches what the framework constructor takes.
			_StateMachineAttribute = new System.Runtime.CompilerServices.StateMachineAttribute((System.Type)stateMachineType);
		}

		/// <summary>
		/// Chains to the raw-attribute constructor after UnWrap extracts the framework attribute
		/// from the Attribute wrapper.
		/// </summary>
		public StateMachineAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.StateMachineAttribute>(attribute))
		{ }

		public static implicit operator StateMachineAttribute(System.Runtime.CompilerServices.StateMachineAttribute stateMachineAttribute)
		{
			if (stateMachineAttribute == null) return null;
			else return new StateMachineAttribute(stateMachineAttribute);
		}

		public static implicit operator System.Runtime.CompilerServices.StateMachineAttribute(StateMachineAttribute stateMachineAttribute)
		{
			if (stateMachineAttribute == null) return null;
			else return stateMachineAttribute._StateMachineAttribute;
		}

		public static implicit operator StateMachineAttribute(ClrObject rObject)
		{
			if (rObject == null) return null;
			else return new StateMachineAttribute((System.Runtime.CompilerServices.StateMachineAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(StateMachineAttribute stateMachineAttribute)
		{
			if (stateMachineAttribute == null) return null;
			else return VallaRel.Common.ClrUtils.AsClrObject(stateMachineAttribute._StateMachineAttribute);
		}

		[DispId(0)]
		public Type StateMachineType
		{
			get
			{
				return _StateMachineAttribute.StateMachineType;
			}
		}

		[DispId(1)]
		public object TypeId
		{
			get
			{
				// Returns the attribute's TypeId as a plain object; TypeId_ below returns the same
				// value wrapped as a ClrObject.
				return _StateMachineAttribute.TypeId;
			}
		}

		[DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_StateMachineAttribute.TypeId);
			}
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Equals and both Match overloads unwrap the argument first, so the framework
			// comparison sees the raw object instead of a wrapper.
			return _StateMachineAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _StateMachineAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _StateMachineAttribute.GetHashCode();
		}

		[DispId(6)]
		public bool Match(object obj)
		{
			return _StateMachineAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _StateMachineAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _StateMachineAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _StateMachineAttribute.ToString();
		}

		[DispId(10)]
		public Attribute AsAttribute()
		{
			// Wraps the held attribute as the general Attribute wrapper type.
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_StateMachineAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			// Wraps the same held attribute as the _Attribute interop wrapper type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_StateMachineAttribute);
		}

		[DispId(12)]
		public Type GetType()
		{
			// Reports the held attribute's type; GetWrappedType returns this wrapper's own type.
			return _StateMachineAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _StateMachineAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_StateMachineAttribute);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_StateMachineAttribute);
		}
	}
}
