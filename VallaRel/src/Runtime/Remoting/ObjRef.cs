/*
 * Wraps a System.Runtime.Remoting.ObjRef for late-bound callers. Each public method and property
 * carries a DispId and forwards to the held ObjRef, casting wrapper arguments to raw framework
 * types or unwrapping them with ClrUtils. Object results are rewrapped with ClrUtils.Wrap or
 * AsClrObject. The implicit operators map null to null and otherwise move between the wrapper, the
 * raw ObjRef and ClrObject without copying the ObjRef.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;					//for ClrObject


namespace VallaRel.Runtime.Remoting
{
	public class ObjRef : IClrObject
	{
		/// <summary>
		/// The wrapped remoting reference; every member reads or changes this one object, so the
		/// setters here change it for anyone else who holds it.
		/// </summary>
		private System.Runtime.Remoting.ObjRef _ObjRef;

		public ObjRef(System.Runtime.Remoting.ObjRef objRef)
		{
			_ObjRef = objRef;
		}

		public ObjRef(MarshalByRefObject o, Type requestedType)
		{
			// Both wrapper arguments are cast to their raw types before the framework constructor
			// builds the reference.
			_ObjRef = new System.Runtime.Remoting.ObjRef((System.MarshalByRefObject) o, (System.Type) requestedType);
		}

		public ObjRef()
		{
			// Creates an empty framework ObjRef, to be filled in through the property setters.
			_ObjRef = new System.Runtime.Remoting.ObjRef();
		}

		public static implicit operator ObjRef(System.Runtime.Remoting.ObjRef objRef)
		{
			if (objRef == null)
				return null;
			return new ObjRef(objRef);
		}

		public static implicit operator System.Runtime.Remoting.ObjRef(ObjRef objRef)
		{
			if (objRef == null)
				return null;
			return objRef._ObjRef;
		}

		public static implicit operator ObjRef(ClrObject rObject)
		{
			if (rObject == null)
				return null;
			// Unwraps the ClrObject and casts the result; a ClrObject holding anything other than
			// an ObjRef throws InvalidCastException.
			return new ObjRef((System.Runtime.Remoting.ObjRef) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ObjRef objRef)
		{
			if (objRef == null)
				return null;
			return ClrUtils.AsClrObject(objRef._ObjRef);
		}


		#region Properties
		[DispId(0)]
		public string URI
		{
			get { return _ObjRef.URI; }
			set { _ObjRef.URI = value; }
		}
		
		[DispId(1)]
		public IRemotingTypeInfo TypeInfo
		{
			// Each get passes the raw info object to ClrUtils.Wrap, and each set unwraps the
			// wrapper back to the raw interface before storing it; the two properties below work
			// the same way.
			get { return ClrUtils.Wrap<IRemotingTypeInfo>(_ObjRef.TypeInfo); }
			set { _ObjRef.TypeInfo = ClrUtils.UnWrap<System.Runtime.Remoting.IRemotingTypeInfo>(value); }
		}
		
		[DispId(2)]
		public IEnvoyInfo EnvoyInfo
		{
			get { return ClrUtils.Wrap<IEnvoyInfo>(_ObjRef.EnvoyInfo); }
			set { _ObjRef.EnvoyInfo = ClrUtils.UnWrap<System.Runtime.Remoting.IEnvoyInfo>(value); }
		}

		[DispId(3)]
		public IChannelInfo ChannelInfo
		{
			get { return ClrUtils.Wrap<IChannelInfo>(_ObjRef.ChannelInfo); }
			set { _ObjRef.ChannelInfo = ClrUtils.UnWrap<System.Runtime.Remoting.IChannelInfo>(value); }
		}
		#endregion


		#region System.Runtime.Serialization
		[DispId(4)]
		public object GetRealObject(VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Returns the raw object GetRealObject produces; GetRealObject_ returns the same
			// result as a ClrObject.
			return _ObjRef.GetRealObject((System.Runtime.Serialization.StreamingContext) context);
		}

		[DispId(5)]
		public ClrObject GetRealObject_(VallaRel.Runtime.Serialization.StreamingContext context)
		{
			return ClrUtils.AsClrObject(_ObjRef.GetRealObject((System.Runtime.Serialization.StreamingContext) context));
		}

		[DispId(6)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_ObjRef.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
		}
		#endregion


		#region Methods
		[DispId(7)]
		public bool IsFromThisProcess()
		{
			return _ObjRef.IsFromThisProcess();
		}

		[DispId(8)]
		public bool IsFromThisAppDomain()
		{
			return _ObjRef.IsFromThisAppDomain();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _ObjRef.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so the comparison is made by the raw ObjRef against
			// the raw object the argument holds, not against its wrapper.
			return _ObjRef.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _ObjRef.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			// Delegates to the raw ObjRef so that hashing agrees with the Equals overloads above.
			return _ObjRef.GetHashCode();
		}
		#endregion


		[DispId(13)]
		public VallaRel.Runtime.Serialization.IObjectReference AsIObjectReference()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IObjectReference>(_ObjRef);
		}

		[DispId(14)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ObjRef);
		}


		//RETURN OBJECT
		[DispId(15)]
		public Type GetType()
		{
			// Reports the type of the held ObjRef; GetWrappedType uses base.GetType() to report
			// this wrapper's own type.
			return (Type) _ObjRef.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _ObjRef;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ObjRef);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ObjRef);
		}
		//RETURN OBJECT
	}
}
