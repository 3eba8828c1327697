/*
 * Wraps one WCF MessagePropertyDescription and forwards each property and method to it, with
 * dispatch ids for late-bound callers. The wrapped object is the only state; setters write
 * straight through to it. Implicit conversions move between the wrapper, the raw WCF type and
 * ClrObject, with null mapping to null.
 */
using System;
using System.Reflection;
using VallaRel.Reflection;
using System.Data.Linq;
using System.Linq.Expressions;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Description
{
	public class MessagePropertyDescription : IClrObject
	{
		/// <summary>
		/// Every member dereferences this without a null check, so a wrapper built around null
		/// throws on first use.
		/// </summary>
		private System.ServiceModel.Description.MessagePropertyDescription _MessagePropertyDescription;

		public MessagePropertyDescription(System.ServiceModel.Description.MessagePropertyDescription messagePropertyDescription)
		{
			_MessagePropertyDescription = messagePropertyDescription;
		}

		public MessagePropertyDescription(string name)
		{
			_MessagePropertyDescription = new System.ServiceModel.Description.MessagePropertyDescription(name);
		}

		/// <summary>
		/// Unwraps the part-description wrapper through ClrUtils.UnWrap into the WCF property type,
		/// which in WCF derives from MessagePartDescription, and then delegates to the first
		/// constructor.
		/// </summary>
		public MessagePropertyDescription(MessagePartDescription messagepartdescription)
			:this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Description.MessagePropertyDescription>(messagepartdescription))
		{
		}		

		public static implicit operator MessagePropertyDescription(System.ServiceModel.Description.MessagePropertyDescription messagePropertyDescription)
		{
			if (messagePropertyDescription == null) return null;
			return new MessagePropertyDescription(messagePropertyDescription);
		}

		/// <summary>
		/// Returns the same WCF object, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Description.MessagePropertyDescription(MessagePropertyDescription messagePropertyDescription)
		{
			if (messagePropertyDescription == null) return null;
			return messagePropertyDescription._MessagePropertyDescription;
		}

		public static implicit operator MessagePropertyDescription(ClrObject rObject)
		{
			if (rObject == null) 
				return null;
			// The explicit cast throws InvalidCastException when the unwrapped object is some
			// other type.
			return new MessagePropertyDescription((System.ServiceModel.Description.MessagePropertyDescription)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(MessagePropertyDescription messagePropertyDescription)
		{
			if (messagePropertyDescription == null) return null;
			// Wraps the underlying WCF object through ClrUtils, not the wrapper, which differs
			// from how MessagePartDescriptionArray converts to ClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(messagePropertyDescription._MessagePropertyDescription);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get
			{
				return _MessagePropertyDescription.Name;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Namespace
		{
			get
			{
				return _MessagePropertyDescription.Namespace;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Type Type
		{
			get
			{
				return (Type)_MessagePropertyDescription.Type;
			}
			set
			{
				_MessagePropertyDescription.Type = (System.Type)value;				
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Index
		{
			get
			{
				return _MessagePropertyDescription.Index;
			}
			set
			{
				_MessagePropertyDescription.Index = value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Multiple
		{
			get
			{
				return _MessagePropertyDescription.Multiple;
			}
			set
			{
				_MessagePropertyDescription.Multiple = value;			
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public System.Net.Security.ProtectionLevel ProtectionLevel
		{
			get
			{
				return _MessagePropertyDescription.ProtectionLevel;
			}
			set
			{
				_MessagePropertyDescription.ProtectionLevel = value;			
			}
		}

		/// <summary>
		/// Reports whether a ProtectionLevel has been assigned on the underlying description.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool HasProtectionLevel
		{
			get
			{
				return _MessagePropertyDescription.HasProtectionLevel;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Reflection.MemberInfo MemberInfo
		{
			get
			{
				// Relies on a conversion from System.Reflection.MemberInfo to the VallaRel
				// MemberInfo wrapper.
				return _MessagePropertyDescription.MemberInfo;
			}
			set
			{
				_MessagePropertyDescription.MemberInfo = (System.Reflection.MemberInfo)value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _MessagePropertyDescription.ToString();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(System.Object obj)
		{
			// Unwraps the argument first, so a wrapper and its raw object compare the same way.
			// GetHashCode also forwards, which keeps the two consistent.
			return _MessagePropertyDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _MessagePropertyDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return _MessagePropertyDescription.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.ServiceModel.Description.MessagePartDescription AsMessagePartDescription()
		{
			// Possible because the WCF property description derives from the part description, so
			// the same object is wrapped under the base type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Description.MessagePartDescription>(_MessagePropertyDescription);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			return (Type)_MessagePropertyDescription.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own type, while GetType above reports the wrapped object's
			// type.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public System.Object Unwrap()
		{
			return _MessagePropertyDescription;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_MessagePropertyDescription);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_MessagePropertyDescription);
		}

	}
}
