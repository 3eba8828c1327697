/*
 * Holds one System.IdentityModel.Metadata.MetadataSerializationException in a private field and
 * exposes it through IClrObject members tagged with COM dispatch IDs. The constructors either
 * build a new inner exception from a message and cause, or adopt an existing one. Implicit
 * operators convert between the wrapper, the inner exception and ClrObject, and map null to null
 * in each direction. Every property and method reads or writes that one inner instance. Setters
 * therefore change the shared object, and Unwrap and the As... methods hand out other views of the
 * same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace VallaRel.IdentityModel.Metadata
{
	public class MetadataSerializationException
		: IClrObject

	{
		/// <summary>
		/// The instance every member delegates to. It is assigned only in the constructors, so a
		/// wrapper never switches to another exception.
		/// </summary>
		private System.IdentityModel.Metadata.MetadataSerializationException _MetadataSerializationException;

		/// <summary>
		/// Adopts the given exception without a null check. A wrapper made from null throws
		/// NullReferenceException from any member that reads through the field.
		/// </summary>
		public MetadataSerializationException(System.IdentityModel.Metadata.MetadataSerializationException metadataSerializationException)
		{
			_MetadataSerializationException = metadataSerializationException;
		}

		public MetadataSerializationException()
		{
			_MetadataSerializationException = new System.IdentityModel.Metadata.MetadataSerializationException();
		}

		public MetadataSerializationException(string message)
		{
			_MetadataSerializationException = new System.IdentityModel.Metadata.MetadataSerializationException(message);
		}

		public MetadataSerializationException(string message, Exception innerException)
		{
			// The explicit cast converts the Exception argument into the System.Exception the
			// system constructor takes.
			_MetadataSerializationException = new System.IdentityModel.Metadata.MetadataSerializationException(message, (System.Exception)innerException);
		}

		/// <summary>
		/// Chains to the adopting constructor with the MetadataSerializationException that
		/// ClrUtils.UnWrap yields for the argument, so no new inner exception is built here.
		/// </summary>
		public MetadataSerializationException(Exception exception)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Metadata.MetadataSerializationException>(exception))
		{}

		/// <summary>
		/// Null stays null, so no wrapper around null is produced here. Any other value gets a
		/// fresh wrapper object on each conversion.
		/// </summary>
		public static implicit operator MetadataSerializationException(System.IdentityModel.Metadata.MetadataSerializationException metadataSerializationException)
		{
			if (metadataSerializationException != null)
			{
				return new MetadataSerializationException(metadataSerializationException);
			}

			return null;
		}
		public static implicit operator System.IdentityModel.Metadata.MetadataSerializationException(MetadataSerializationException metadataSerializationException)
		{
			if (metadataSerializationException != null)
			{
				return metadataSerializationException._MetadataSerializationException;
			}
			return null;
		}
		/// <summary>
		/// A non-null ClrObject is passed to ClrUtils.UnwrapObject, and the result is cast to the
		/// system exception type before being adopted.
		/// </summary>
		public static implicit operator MetadataSerializationException(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{

				return new MetadataSerializationException((System.IdentityModel.Metadata.MetadataSerializationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(MetadataSerializationException metadataSerializationException)
		{
			if (metadataSerializationException != null) 
			{
				return VallaRel.Common.ClrUtils.AsClrObject(metadataSerializationException._MetadataSerializationException);
			}

			return null;
		}
		/// <summary>
		/// DispId fixes the COM dispatch identifier of each member. Changing a number changes the
		/// identifier that late-bound callers bind to.
		/// </summary>
		[DispId(0)]public string Message
		{
			get 
			{ 
				return this._MetadataSerializationException.Message;
			} 
		}
		/// <summary>
		/// Each read calls ClrUtils.Wrap on the inner exception's Data dictionary instead of
		/// keeping a wrapper in a field.
		/// </summary>
		[DispId(1)]public VallaRel.Collections.IDictionary Data
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._MetadataSerializationException.Data);
			} 
		}
		[DispId(2)]public Exception InnerException
		{
			get 
			{ 
				return (Exception)this._MetadataSerializationException.InnerException;
			} 
		}
		[DispId(3)]public VallaRel.Reflection.MethodBase TargetSite
		{
			get 
			{ 
				return (VallaRel.Reflection.MethodBase)this._MetadataSerializationException.TargetSite;
			} 
		}
		[DispId(4)]public string StackTrace
		{
			get 
			{ 
				return this._MetadataSerializationException.StackTrace;
			} 
		}
		/// <summary>
		/// The setter writes straight to the inner exception, so anyone holding that instance sees
		/// the new HelpLink. Source below works the same way.
		/// </summary>
		[DispId(5)]public string HelpLink
		{
			get 
			{ 
				return this._MetadataSerializationException.HelpLink;
			} 
			set
			{ 
				this._MetadataSerializationException.HelpLink = value;
			} 
		}
		[DispId(6)]public string Source
		{
			get 
			{ 
				return this._MetadataSerializationException.Source;
			} 
			set
			{ 
				this._MetadataSerializationException.Source = value;
			} 
		}
		[DispId(7)]public int HResult
		{
			get 
			{ 
				return this._MetadataSerializationException.HResult;
			} 
		}
		[DispId(8)]public Exception GetBaseException()
		{
			return (Exception)this._MetadataSerializationException.GetBaseException();
		}
		[DispId(9)]public override string ToString()
		{
			return this._MetadataSerializationException.ToString();
		}
		/// <summary>
		/// Casts the wrapper SerializationInfo and StreamingContext to their
		/// System.Runtime.Serialization types, then lets the inner exception write its own data.
		/// </summary>
		[DispId(10)]public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			this._MetadataSerializationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		/// <summary>
		/// obj is unwrapped first, so equality is decided by the inner exception's Equals against
		/// the unwrapped value. GetHashCode comes from the same inner object, which keeps the two
		/// consistent.
		/// </summary>
		[DispId(11)]public override bool Equals(object obj)
		{
			return this._MetadataSerializationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]public bool Equals(ClrObject obj)
		{
			return this._MetadataSerializationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]public override int GetHashCode()
		{
			return this._MetadataSerializationException.GetHashCode();
		}
		/// <summary>
		/// AsException, AsISerializable and AsIException pass the same inner instance to
		/// ClrUtils.Wrap, each with a different target type.
		/// </summary>
		[DispId(14)]public Exception AsException()
		{
			return VallaRel.Common.ClrUtils.Wrap<Exception>(_MetadataSerializationException);
		}
		[DispId(15)]public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MetadataSerializationException);
		}
		[DispId(16)]public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MetadataSerializationException);
		}
		/// <summary>
		/// Hides object.GetType with new and reports the inner exception's type. GetWrappedType
		/// instead returns base.GetType(), the runtime type of this wrapper object.
		/// </summary>
		[DispId(17)]public new Type GetType()
		{
			return (Type)_MetadataSerializationException.GetType();
		}
		[DispId(18)]public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// Returns the inner exception itself, not a copy.
		/// </summary>
		[DispId(19)]public object Unwrap()
		{
			return _MetadataSerializationException;
		}
		[DispId(20)]public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_MetadataSerializationException);
		}
		[DispId(21)]public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_MetadataSerializationException);
		}

	}
}
