/*
 * Exposes a framework ModifyResponse, the reply to an attribute modify request, read-only through
 * IClrObject. Each property reads the held framework response on every call. Control and referral
 * arrays are converted to wrapper array types, while strings and the ResultCode enum pass through
 * unchanged. A wrapper is made only from an existing framework response, a ClrObject, or a general
 * DirectoryResponse wrapper, and AsDirectoryResponse returns to that general form.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
	public class ModifyResponse: IClrObject
	{
		/// <summary>
		/// The held framework response, set once by a constructor.
		/// </summary>
		private System.DirectoryServices.Protocols.ModifyResponse _ModifyResponse;

		/// <summary>
		/// A null argument is accepted and stored, and members then throw NullReferenceException
		/// when used.
		/// </summary>
		public ModifyResponse(System.DirectoryServices.Protocols.ModifyResponse modifyResponse)
		{
			this._ModifyResponse = modifyResponse;
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the framework response from the general wrapper, and the cast
		/// needs it to be a ModifyResponse.
		/// </summary>
		public ModifyResponse(DirectoryResponse directoryresponse) : this((System.DirectoryServices.Protocols.ModifyResponse) (VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ModifyResponse>(directoryresponse)))
		{
		}

                /// <summary>
                /// Null maps to null in this conversion and the other three, so none of them
                /// produces a wrapper around null.
                /// </summary>
                public static implicit operator ModifyResponse(System.DirectoryServices.Protocols.ModifyResponse modifyResponse)
                {
                    if (modifyResponse != null)
                    {
                        return new ModifyResponse(modifyResponse);
                    }

                    return null;
                }

                public static implicit operator System.DirectoryServices.Protocols.ModifyResponse(ModifyResponse modifyResponse)
                {
                    if (modifyResponse != null)
                    {
                        return modifyResponse._ModifyResponse;
                    }

                    return null;
                }

                /// <summary>
                /// The object that ClrUtils.UnwrapObject returns is cast to the framework
                /// ModifyResponse, and any other type makes the cast throw.
                /// </summary>
                public static implicit operator ModifyResponse(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        return new ModifyResponse((System.DirectoryServices.Protocols.ModifyResponse)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }

                    return null;
                }

                public static implicit operator ClrObject(ModifyResponse modifyResponse)
                {
                    if (modifyResponse != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(modifyResponse._ModifyResponse);
                    }

                    return null;
                }


                /// <summary>
                /// DispIds 0 to 15 are assigned in declaration order for COM late binding.
                /// </summary>
                [DispId(0)]
		public string RequestId
		{
                    get
                    {
                            return _ModifyResponse.RequestId;
                    }

		}

		[DispId(1)]
		public string MatchedDN
		{
                    get
                    {
                            return _ModifyResponse.MatchedDN;
                    }

		}

		[DispId(2)]
		public DirectoryControlArray Controls
		{
                    get
                    {
                            // The cast converts the framework DirectoryControl[] to a
                            // DirectoryControlArray.
                            return (DirectoryControlArray) _ModifyResponse.Controls;
                    }

		}

		[DispId(3)]
		public System.DirectoryServices.Protocols.ResultCode ResultCode
		{
                    get
                    {
                            return _ModifyResponse.ResultCode;
                    }

		}

		[DispId(4)]
		public string ErrorMessage
		{
                    get
                    {
                            return _ModifyResponse.ErrorMessage;
                    }

		}

		[DispId(5)]
		public UriArray Referral
		{
                    get
                    {
                            // The cast converts the framework Uri[] of referrals to a UriArray.
                            return (UriArray) _ModifyResponse.Referral;
                    }

		}

		[DispId(6)]
		public override string ToString()
		{
			return _ModifyResponse.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument with ClrUtils.UnwrapObject and compares framework objects, in
			// agreement with GetHashCode below.
			return _ModifyResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
                    return _ModifyResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return _ModifyResponse.GetHashCode();
		}

		[DispId(10)]
		public DirectoryResponse AsDirectoryResponse()
		{
			return (DirectoryResponse)VallaRel.Common.ClrUtils.Wrap<DirectoryResponse>(this._ModifyResponse);
		}


                [DispId(11)]
                public Type GetType()
                {
                    return (Type)_ModifyResponse.GetType();
                }

                [DispId(12)]
                public Type GetWrappedType()
                {
                    // base.GetType() returns this wrapper's runtime type, because the GetType
                    // above hides it and reports the framework type.
                    return (Type)(base.GetType());
                }

                [DispId(13)]
                public object Unwrap()
                {
                    return _ModifyResponse;
                }

                [DispId(14)]
                public IntPtr AsPointer()
                {
                    return VallaRel.Common.ClrUtils.AsPointer(this._ModifyResponse);
                }

                [DispId(15)]
                public ClrObject AsClrObject()
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(this._ModifyResponse);
                }

    }
}
