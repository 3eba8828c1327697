/*
 * Wraps a framework ModifyRequest, the LDAP request that changes attributes on one entry, behind
 * IClrObject with DispId-numbered members. Constructors either build a new framework request or
 * adopt an existing one. When building one, they cast the wrapper array types to framework arrays.
 * All later reads and writes go to that one object. Implicit operators and AsDirectoryRequest move
 * it between this wrapper, the framework type, ClrObject and the general request wrapper, with
 * null mapped to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
	public class ModifyRequest: IClrObject
	{
		/// <summary>
		/// The single framework object behind every member. It is assigned only in constructors.
		/// </summary>
		private System.DirectoryServices.Protocols.ModifyRequest _ModifyRequest;

		/// <summary>
		/// Keeps the argument without a null check. A null here makes every member throw
		/// NullReferenceException.
		/// </summary>
		public ModifyRequest(System.DirectoryServices.Protocols.ModifyRequest modifyRequest)
		{
			this._ModifyRequest = modifyRequest;
		}

		public ModifyRequest()
		{
			this._ModifyRequest = new System.DirectoryServices.Protocols.ModifyRequest();
		}

		/// <summary>
		/// The cast converts the DirectoryAttributeModificationArray to a framework
		/// DirectoryAttributeModification[] before the framework constructor sees it.
		/// </summary>
		public ModifyRequest(string distinguishedName, DirectoryAttributeModificationArray modifications)
		{
			this._ModifyRequest = new System.DirectoryServices.Protocols.ModifyRequest(distinguishedName, (System.DirectoryServices.Protocols.DirectoryAttributeModification[])modifications);
		}

		/// <summary>
		/// Builds a request with one modification of the given operation on attributeName. The
		/// ObjectArray is cast to object[] so the framework receives its values.
		/// </summary>
		public ModifyRequest(string distinguishedName, System.DirectoryServices.Protocols.DirectoryAttributeOperation operation, string attributeName, ObjectArray values)
		{
			this._ModifyRequest = new System.DirectoryServices.Protocols.ModifyRequest(distinguishedName, operation, attributeName, (object[]) values);
		}

		/// <summary>
		/// Turns a general DirectoryRequest wrapper into this type through ClrUtils.UnWrap. The
		/// cast needs the extracted object to be a framework ModifyRequest.
		/// </summary>
		public ModifyRequest(DirectoryRequest directoryrequest) : this((System.DirectoryServices.Protocols.ModifyRequest) (VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ModifyRequest>(directoryrequest)))
		{
		}

                public static implicit operator ModifyRequest(System.DirectoryServices.Protocols.ModifyRequest modifyRequest)
                {
                    if (modifyRequest != null)
                    {
                        return new ModifyRequest(modifyRequest);
                    }

                    return null;
                }

                /// <summary>
                /// Returns the stored reference, not a copy, so changes made through either handle
                /// land on the same request.
                /// </summary>
                public static implicit operator System.DirectoryServices.Protocols.ModifyRequest(ModifyRequest modifyRequest)
                {
                    if (modifyRequest != null)
                    {
                        return modifyRequest._ModifyRequest;
                    }

                    return null;
                }

                /// <summary>
                /// A null ClrObject becomes null. Otherwise the unwrapped object is cast, and the
                /// cast throws unless it is a framework ModifyRequest.
                /// </summary>
                public static implicit operator ModifyRequest(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        return new ModifyRequest((System.DirectoryServices.Protocols.ModifyRequest)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }

                    return null;
                }

                public static implicit operator ClrObject(ModifyRequest modifyRequest)
                {
                    if (modifyRequest != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(modifyRequest._ModifyRequest);
                    }

                    return null;
                }


                /// <summary>
                /// DispIds here run from 0 to 13 in declaration order, and COM callers bind to
                /// these numbers.
                /// </summary>
                [DispId(0)]
		public string DistinguishedName
		{
                    get
                    {
                            return _ModifyRequest.DistinguishedName;
                    }

                    set
                    {
                            _ModifyRequest.DistinguishedName = value;
                    }

		}

		[DispId(1)]
		public DirectoryAttributeModificationCollection Modifications
		{
                    get
                    {
                            // There is no setter. The modification list is reached only through
                            // the collection that this cast converts from the framework one.
                            return (DirectoryAttributeModificationCollection) _ModifyRequest.Modifications;
                    }

		}

		[DispId(2)]
		public string RequestId
		{
                    get
                    {
                            return _ModifyRequest.RequestId;
                    }

                    set
                    {
                            _ModifyRequest.RequestId = value;
                    }

		}

		[DispId(3)]
		public DirectoryControlCollection Controls
		{
                    get
                    {
                            return (DirectoryControlCollection) _ModifyRequest.Controls;
                    }

		}

		[DispId(4)]
		public override string ToString()
		{
			return _ModifyRequest.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			// Equality and GetHashCode both come from the framework object. The argument is first
			// unwrapped with ClrUtils.UnwrapObject.
			return _ModifyRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
                    return _ModifyRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _ModifyRequest.GetHashCode();
		}

		[DispId(8)]
		public DirectoryRequest AsDirectoryRequest()
		{
			// Reverse of the DirectoryRequest constructor. The same framework object goes to
			// ClrUtils.Wrap to get the general wrapper.
			return (DirectoryRequest)VallaRel.Common.ClrUtils.Wrap<DirectoryRequest>(this._ModifyRequest);
		}


                [DispId(9)]
                public Type GetType()
                {
                    return (Type)_ModifyRequest.GetType();
                }

                [DispId(10)]
                public Type GetWrappedType()
                {
                    // Uses base.GetType() to get this wrapper's type, because the GetType above
                    // hides it and returns the framework type.
                    return (Type)(base.GetType());
                }

                [DispId(11)]
                public object Unwrap()
                {
                    return _ModifyRequest;
                }

                [DispId(12)]
                public IntPtr AsPointer()
                {
                    return VallaRel.Common.ClrUtils.AsPointer(this._ModifyRequest);
                }

                [DispId(13)]
                public ClrObject AsClrObject()
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(this._ModifyRequest);
                }

    }
}
