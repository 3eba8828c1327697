namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Wraps a System.ComponentModel.EventDescriptor for COM-visible scripts, forwarding every
	/// member to the wrapped descriptor.
	/// </summary>
	public class EventDescriptor : VallaRel.IClrObject
	{
		#region Ctor (s)

		/// <summary>
		/// The single native descriptor that all members delegate to; it is never reassigned after
		/// construction.
		/// </summary>
		private System.ComponentModel.EventDescriptor
			_EventDescriptor;

		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.EventDescriptor
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public EventDescriptor(System.ComponentModel.EventDescriptor eventDescriptor)
		{
			_EventDescriptor = eventDescriptor;
		}

		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.EventDescriptor
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public EventDescriptor(VallaRel.ComponentModel.MemberDescriptor memberdescriptor)
			: this(Common.ClrUtils.UnWrap<System.ComponentModel.EventDescriptor>(memberdescriptor))
		{; }

		#endregion

		#region Opertors

		/// <summary>
		/// Implicit convert to VallaRel.ComponentModel.EventDescriptor.
		/// </summary>
		/// <param name="eventDescriptor">The System.ComponentModel.EventDescriptor object
		/// to convert.</param>
		/// <returns>The VallaRel.ComponentModel.EventDescriptor result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator VallaRel.ComponentModel.EventDescriptor(System.ComponentModel.EventDescriptor eventDescriptor)
		{
			// Null stays null so scripts can test for a missing event instead of receiving a
			// wrapper around nothing.
			if (eventDescriptor != null)
			{
				return new VallaRel.ComponentModel.EventDescriptor(eventDescriptor);
			}
			return null;
		}

		/// <summary>
		/// Implicit convert to System.ComponentModel.EventDescriptor.
		/// </summary>
		/// <param name="eventDescriptor">The VallaRel.ComponentModel.EventDescriptor
		/// object to convert.</param>
		/// <returns>The System.ComponentModel.EventDescriptor result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator System.ComponentModel.EventDescriptor(VallaRel.ComponentModel.EventDescriptor eventDescriptor)
		{
			if (eventDescriptor != null)
			{
				// Hands back the same wrapped instance, not a copy.
				return eventDescriptor._EventDescriptor;
			}
			return null;
		}

		/// <summary>
		/// Cast throws InvalidCastException when the ClrObject does not hold an EventDescriptor.
		/// </summary>
		public static implicit operator VallaRel.ComponentModel.EventDescriptor(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				return new VallaRel.ComponentModel.EventDescriptor((System.ComponentModel.EventDescriptor)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Goes through the wrapped descriptor so the ClrObject refers to the native object, not
		/// this wrapper.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.EventDescriptor eventDescriptor)
		{
			if (eventDescriptor != null)
			{
				return Common.ClrUtils.AsClrObject(eventDescriptor._EventDescriptor);
			}
			return null;
		}

		#endregion

		#region EventDescriptor Members

		/// <summary>
		/// When overridden in a derived class, gets the type of the component this event
		/// is bound to.
		/// </summary>
		/// <returns>The type of the component this event is bound to.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Type ComponentType
		{
			get
			{
				// The native Type is converted to VallaRel.Type by that type's implicit operator.
				return _EventDescriptor.ComponentType;
			}
		}

		/// <summary>
		/// When overridden in a derived class, gets the type of the delegate for the event.
		/// </summary>
		/// <returns>A <see cref="T:System.Type"/> that represents the type of delegate
		/// for the event.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Type EventType
		{
			get
			{
				return _EventDescriptor.EventType;
			}
		}

		/// <summary>
		/// When overridden in a derived class, gets whether this event is a multicast event.
		/// </summary>
		/// <returns><see langword="true"/> if the event is multicast; <see langword="false"/>
		/// if the event isn't multicast.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsMulticast
		{
			get
			{
				return _EventDescriptor.IsMulticast;
			}
		}

		/// <summary>
		/// Gets a collection of attributes for this member.
		/// </summary>
		/// <returns>An <see cref="T:System.ComponentModel.AttributeCollection"/> that provides
		/// the attributes for this member, or an empty collection if there are no attributes.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ComponentModel.AttributeCollection Attributes
		{
			get
			{
				return _EventDescriptor.Attributes;
			}
		}

		/// <summary>
		/// Gets the name of the category to which the member belongs, as specified in the
		/// <see cref="T:System.ComponentModel.CategoryAttribute"/>.
		/// </summary>
		/// <returns>The name of the category to which the member belongs. If there is no
		/// <see cref="T:System.ComponentModel.CategoryAttribute"/>, the category name
		/// is set to the default category, <see cref="F:System.ComponentModel.CategoryAttribute.Default"/>,
		/// which is a localized string defined in the <see cref="T:System.ComponentModel.CategoryAttribute"/>
		/// class.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(4)]
		public string Category
		{
			get
			{
				return _EventDescriptor.Category;
			}
		}

		/// <summary>
		/// Gets the description of the member, as specified in the <see cref="T:System.ComponentModel.DescriptionAttribute"/>.
		/// </summary>
		/// <returns>The description of the member. If there is no <see cref="T:System.ComponentModel.DescriptionAttribute"/>,
		/// the property value is set to the default, which is an empty string ("").</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(5)]
		public string Description
		{
			get
			{
				return _EventDescriptor.Description;
			}
		}

		/// <summary>
		/// Gets whether this member should be visible only at design time.
		/// </summary>
		/// <returns><see langword="true"/> to make the member browsable only at design
		/// time; otherwise, <see langword="false"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(6)]
		public bool IsBrowsable
		{
			get
			{
				return _EventDescriptor.IsBrowsable;
			}
		}

		/// <summary>
		/// Gets the name of the member.
		/// </summary>
		/// <returns>The name of the member.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(7)]
		public string Name
		{
			get
			{
				return _EventDescriptor.Name;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this member is enabled at design time.
		/// </summary>
		/// <returns><see langword="true"/> to indicate this member is enabled at design
		/// time; otherwise, <see langword="false"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public bool DesignTimeOnly
		{
			get
			{
				return _EventDescriptor.DesignTimeOnly;
			}
		}

		/// <summary>
		/// Gets the display name for the member.
		/// </summary>
		/// <returns>The display name, or <see langword="null"/> if there is no display name.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public string DisplayName
		{
			get
			{
				return _EventDescriptor.DisplayName;
			}
		}

		/// <summary>
		/// Binds the event to the component at run time.
		/// </summary>
		/// <param name="component">The component to bind the event to.</param>
		/// <param name="value">A <see cref="T:VallaRel.Delegate"/> that represents the
		/// delegate to invoke when the event is raised.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public void AddEventHandler(object component, VallaRel.Delegate value)
		{
			// The component is unwrapped so that the handler binds to the native component, not to
			// its script-side wrapper.
			_EventDescriptor.AddEventHandler(Common.ClrUtils.UnwrapObject(component), value);
		}


		/// <summary>
		/// Binds the event to the component at run time.
		/// </summary>
		/// <param name="component">The component to bind the event to.</param>
		/// <param name="value">A <see cref="T:VallaRel.Delegate"/> that represents the
		/// delegate to invoke when the event is raised.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(11)]
		public void AddEventHandler(VallaRel.ClrObject component, VallaRel.Delegate value)
		{
			// Same as the object overload, for callers that hold the component as a ClrObject;
			// both overloads need their own DispId for COM.
			_EventDescriptor.AddEventHandler(Common.ClrUtils.UnwrapObject(component), value);
		}


		/// <summary>
		/// Unbinds the event from the component at run time.
		/// </summary>
		/// <param name="component">The component to unbind the event from, or a <see langword="null"/> reference (<see langword="Nothing"/> in Visual Basic).</param>
		/// <param name="value">A <see cref="T:VallaRel.Delegate"/> that represents the delegate to invoke when the event is raised.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(12)]
		public void RemoveEventHandler(object component, VallaRel.Delegate value)
		{
			// Unwrapping must match the unwrapping done in AddEventHandler, or the native call
			// looks for the handler on a different object.
			_EventDescriptor.RemoveEventHandler(Common.ClrUtils.UnwrapObject(component), value);
		}


		/// <summary>
		/// Unbinds the event from the component at run time.
		/// </summary>
		/// <param name="component">The component to unbind the event from, or a <see langword="null"/> reference (<see langword="Nothing"/> in Visual Basic).</param>
		/// <param name="value">A <see cref="T:VallaRel.Delegate"/> that represents the delegate to invoke when the event is raised.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(13)]
		public void RemoveEventHandler(VallaRel.ClrObject component, VallaRel.Delegate value)
		{
			_EventDescriptor.RemoveEventHandler(Common.ClrUtils.UnwrapObject(component), value);
		}


		#endregion

		#region System.Object Members

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the
		/// current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object"/> to compare with the current
		/// <see cref="T:System.Object"/>.</param>
		/// <returns>true if the specified <see cref="T:System.Object"/> is equal to the current
		/// <see cref="T:System.Object"/>; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(14)]
		public override bool Equals(object obj)
		{
			// Comparison is done on unwrapped objects, so a wrapper equals another wrapper over
			// the same descriptor.
			return _EventDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the
		/// current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="VallaRel.Common.ClrObject"/> to compare with the current
		/// object.</param>
		/// <returns>true if the specified <see cref="VallaRel.Common.ClrObject"/> is equal to the current
		/// object; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(15)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _EventDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(16)]
		public override int GetHashCode()
		{
			// Hash comes from the wrapped descriptor, matching Equals.
			return _EventDescriptor.GetHashCode();
		}


		/// <summary>
		/// Converts the <see cref="T:System.ComponentModel.MemberDescriptor"/> to a string
		/// for debugging purposes.
		/// </summary>
		/// <returns>A <see cref="T:System.String"/> that represents the <see cref="T:System.ComponentModel.EventDescriptor"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(17)]
		public override string ToString()
		{
			return _EventDescriptor.ToString();
		}

		/// <summary>
		/// Returns VallaRel.ComponentModel.MemberDescriptor. To make the source .NET
		/// object type (VallaRel.ComponentModel.EventDescriptor) compatible with the
		/// other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ComponentModel.MemberDescriptor AsMemberDescriptor()
		{
			// Lets scripts treat this event descriptor as a generic member descriptor over the
			// same native object.
			return Common.ClrUtils.Wrap<MemberDescriptor>(_EventDescriptor);
		}


		#endregion

		#region IClrObject Members

		/// <summary>
		/// Gets the VallaRel.Type of the current instance.
		/// </summary>
		/// <returns>The type of the instance.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the native descriptor's type.
			return _EventDescriptor.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Type GetWrappedType()
		{
			// Returns this wrapper's type through base.GetType().
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying System.Object.
		/// </summary>
		/// <returns>The underlying System.Object.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _EventDescriptor;
		}

		/// <summary>
		/// Gets a pointer to the underlying object.
		/// </summary>
		/// <returns>The underlying object pointer.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_EventDescriptor);
		}

		/// <summary>
		/// Gets a Common.ClrObject. To make the source .NET object type (VallaRel.ComponentModel.EventDescriptor)
		/// compatible with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_EventDescriptor);
		}

		#endregion
	}
}
