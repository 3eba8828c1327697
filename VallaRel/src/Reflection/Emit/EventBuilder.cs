/*
 * Wraps a System.Reflection.Emit.EventBuilder so it can be handled through the library's own types
 * and through COM late binding. Implicit conversions move between this wrapper, the raw builder
 * and ClrObject. Every other member forwards to the single wrapped builder. Each member has its
 * own DispId because IDispatch callers choose members by number, not by overload.
 */
namespace VallaRel.Reflection.Emit
{
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	
	using VallaRel.Runtime.InteropServices;

	public class EventBuilder : IClrObject
	{
		/// <summary>
		/// The builder that every member acts on. The constructor stores it without a null check,
		/// so calls made through a null builder throw NullReferenceException.
		/// </summary>
		System.Reflection.Emit.EventBuilder _EventBuilder;

		public EventBuilder(System.Reflection.Emit.EventBuilder eventBuilder)
		{
			this._EventBuilder = eventBuilder;
		}
		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so a missing builder can still
		/// be found with a plain null check.
		/// </summary>
		public static implicit operator EventBuilder (System.Reflection.Emit.EventBuilder eventBuilder)
		{
			if(eventBuilder != null)
				return new EventBuilder(eventBuilder);
			else
				return (EventBuilder)null;
		}

		public static implicit operator System.Reflection.Emit.EventBuilder (EventBuilder eventBuilder)
		{
			if(eventBuilder != null)
				return eventBuilder._EventBuilder;
			else
				return (System.Reflection.Emit.EventBuilder)null;
		}
		
		/// <summary>
		/// The unwrapped value is cast straight to the builder type, so a ClrObject holding any
		/// other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator EventBuilder(ClrObject rObject)
		{
			if(rObject != null)
				return new EventBuilder((System.Reflection.Emit.EventBuilder)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(EventBuilder eventBuilder)
		{
			if(eventBuilder != null)
				return ClrUtils.AsClrObject(eventBuilder._EventBuilder);
			else
				return (ClrObject)null;
		}
		
		/// <summary>
		/// Builds a new EventToken wrapper on every call, so repeated results are distinct objects.
		/// Compare them with Equals, since == on that class compares references.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public EventToken GetEventToken()
		{
			EventToken ret;
			ret = new VallaRel.Reflection.Emit.EventToken(this._EventBuilder.GetEventToken());
			return ret;
		}
		
		/// <summary>
		/// The library MethodBuilder is passed where the raw builder is expected, which compiles
		/// only through an implicit conversion. The other accessor setters below work the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public void SetAddOnMethod(VallaRel.Reflection.Emit.MethodBuilder mdBuilder)
		{
			this._EventBuilder.SetAddOnMethod(mdBuilder);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public void SetRemoveOnMethod(VallaRel.Reflection.Emit.MethodBuilder mdBuilder)
		{
			this._EventBuilder.SetRemoveOnMethod(mdBuilder);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public void SetRaiseMethod(VallaRel.Reflection.Emit.MethodBuilder mdBuilder)
		{
			this._EventBuilder.SetRaiseMethod(mdBuilder);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public void AddOtherMethod(VallaRel.Reflection.Emit.MethodBuilder mdBuilder)
		{
			this._EventBuilder.AddOtherMethod(mdBuilder);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
		{
			this._EventBuilder.SetCustomAttribute(con, binaryAttribute);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
		{
			this._EventBuilder.SetCustomAttribute(customBuilder);
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public override string ToString()
		{
			string ret;
			ret = this._EventBuilder.ToString();
			return ret;
		}
		
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the wrapped builder is
		/// compared with what that call returns, not with the wrapper object itself.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public override bool Equals(object obj)
		{
			bool ret;
			ret = this._EventBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public bool Equals(ClrObject obj)
		{
			bool ret;
			ret = this._EventBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public override int GetHashCode()
		{
			int ret;
			ret = this._EventBuilder.GetHashCode();
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public _EventBuilder AsIEventBuilder()
		{
			_EventBuilder ret;
			ret = ClrUtils.Wrap<VallaRel.Runtime.InteropServices._EventBuilder>(this._EventBuilder);
			return ret;
		}

		/// <summary>
		/// Hides object.GetType with new, so it returns the wrapped builder's type. Code holding
		/// this instance as object still gets the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public new Type GetType()
		{
			Type ret;
			ret = new Type(this._EventBuilder.GetType());
			return ret;
		}

		/// <summary>
		/// base.GetType here is object.GetType, not the hiding method above, so this returns the
		/// type of the wrapper class itself.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public Type GetWrappedType()
		{
			Type ret;
			ret = new Type(base.GetType());
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public object Unwrap()
		{
			object ret;
			ret = this._EventBuilder;
			return ret;
		}

		/// <summary>
		/// The System.IntPtr from ClrUtils.AsPointer is returned as VallaRel.IntPtr through an
		/// implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr ret;
			ret = ClrUtils.AsPointer(this._EventBuilder);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public ClrObject AsClrObject()
		{
			ClrObject ret;
			ret = ClrUtils.AsClrObject(this._EventBuilder);
			return ret;
		}
	}
}
