/*
 * Presents a framework ModifyDNResponse, the server's reply to a modify-DN request, as a read-only
 * wrapper that implements IClrObject. All properties only read the held framework object. There
 * are no setters and no parameterless constructor, so a wrapper comes from an existing framework
 * response, a ClrObject, or the general DirectoryResponse wrapper through ClrUtils.UnWrap.
 * Implicit operators map null to null in each direction, and AsDirectoryResponse converts back to
 * the general wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
	public class ModifyDNResponse: IClrObject
	{
		/// <summary>
		/// The held framework response. It is never reassigned after construction.
		/// </summary>
		private System.DirectoryServices.Protocols.ModifyDNResponse _ModifyDNResponse;

		/// <summary>
		/// There is no null check. A null argument is kept, and every member then throws
		/// NullReferenceException.
		/// </summary>
		public ModifyDNResponse(System.DirectoryServices.Protocols.ModifyDNResponse modifyDNResponse)
		{
			this._ModifyDNResponse = modifyDNResponse;
		}

		/// <summary>
		/// Narrows the general response wrapper. ClrUtils.UnWrap extracts the framework response,
		/// and the cast requires it to be a ModifyDNResponse.
		/// </summary>
		public ModifyDNResponse(DirectoryResponse directoryresponse) : this((System.DirectoryServices.Protocols.ModifyDNResponse) (VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ModifyDNResponse>(directoryresponse)))
		{
		}

                public static implicit operator ModifyDNResponse(System.DirectoryServices.Protocols.ModifyDNResponse modifyDNResponse)
                {
                    if (modifyDNResponse != null)
                    {
                        return new ModifyDNResponse(modifyDNResponse);
                    }

                    return null;
                }

                /// <summary>
                /// Hands back the held reference, so the caller sees the same framework response,
                /// not a copy.
                /// </summary>
                public static implicit operator System.DirectoryServices.Protocols.ModifyDNResponse(ModifyDNResponse modifyDNResponse)
                {
                    if (modifyDNResponse != null)
                    {
                        return modifyDNResponse._ModifyDNResponse;
                    }

                    return null;
                }

                public static implicit operator ModifyDNResponse(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        // The unwrapped object must be a framework ModifyDNResponse, or the cast
                        // throws.
                        return new ModifyDNResponse((System.DirectoryServices.Protocols.ModifyDNResponse)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }

                    return null;
                }

                public static implicit operator ClrObject(ModifyDNResponse modifyDNResponse)
                {
                    if (modifyDNResponse != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(modifyDNResponse._ModifyDNResponse);
                    }

                    return null;
                }


                /// <summary>
                /// DispIds 0 to 15 follow declaration order and are the numbers COM late binding
                /// uses.
                /// </summary>
                [DispId(0)]
		public string RequestId
		{
                    get
                    {
                            return _ModifyDNResponse.RequestId;
                    }

		}

		[DispId(1)]
		public string MatchedDN
		{
                    get
                    {
                            return _ModifyDNResponse.MatchedDN;
                    }

		}

		[DispId(2)]
		public DirectoryControlArray Controls
		{
                    get
                    {
                            // The cast converts the framework DirectoryControl[] to this library's
                            // DirectoryControlArray.
                            return (DirectoryControlArray) _ModifyDNResponse.Controls;
                    }

		}

		[DispId(3)]
		public System.DirectoryServices.Protocols.ResultCode ResultCode
		{
                    get
                    {
                            // Returned directly as the framework ResultCode enum, unlike the array
                            // members, which are converted to wrapper types.
                            return _ModifyDNResponse.ResultCode;
                    }

		}

		[DispId(4)]
		public string ErrorMessage
		{
                    get
                    {
                            return _ModifyDNResponse.ErrorMessage;
                    }

		}

		[DispId(5)]
		public UriArray Referral
		{
                    get
                    {
                            // The cast turns the framework Uri[] of referral targets into a
                            // UriArray.
                            return (UriArray) _ModifyDNResponse.Referral;
                    }

		}

		[DispId(6)]
		public override string ToString()
		{
			return _ModifyDNResponse.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			// Compares framework objects. The argument is passed through ClrUtils.UnwrapObject
			// before the framework Equals runs, which matches GetHashCode below.
			return _ModifyDNResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
                    return _ModifyDNResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return _ModifyDNResponse.GetHashCode();
		}

		[DispId(10)]
		public DirectoryResponse AsDirectoryResponse()
		{
			return (DirectoryResponse)VallaRel.Common.ClrUtils.Wrap<DirectoryResponse>(this._ModifyDNResponse);
		}


                [DispId(11)]
                public Type GetType()
                {
                    return (Type)_ModifyDNResponse.GetType();
                }

                [DispId(12)]
                public Type GetWrappedType()
                {
                    // base.GetType() bypasses the hiding GetType above and gives this wrapper's
                    // own runtime type, while GetType itself reports the framework type.
                    return (Type)(base.GetType());
                }

                [DispId(13)]
                public object Unwrap()
                {
                    return _ModifyDNResponse;
                }

                [DispId(14)]
                public IntPtr AsPointer()
                {
                    return VallaRel.Common.ClrUtils.AsPointer(this._ModifyDNResponse);
                }

                [DispId(15)]
                public ClrObject AsClrObject()
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(this._ModifyDNResponse);
                }

    }
}
