using System;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.ComponentModel.Design;

namespace VallaRel.Windows.Forms.Design
{	
	/// <summary>Represents a mask descriptor.</summary> 
	public class MaskDescriptor : IClrObject
	{

		/// <summary>Contains reference to the underlying MaskDescriptor.</summary> 
		private System.Windows.Forms.Design.MaskDescriptor _MaskDescriptor;

		/// <summary>Constructor. Sets private reference to wrapped object.</summary> 
		public MaskDescriptor(System.Windows.Forms.Design.MaskDescriptor maskDescriptor)
		{
			// A null descriptor is accepted here. Only the implicit conversion filters null out,
			// so members called on a wrapper built directly from null throw
			// NullReferenceException.
			_MaskDescriptor = maskDescriptor;
		}

		/// <summary>Converting operatior to System.Windows.Forms.Design.MaskDescriptor.</summary> 
		public static implicit operator MaskDescriptor(System.Windows.Forms.Design.MaskDescriptor maskDescriptor)
		{
			if (maskDescriptor != null)
			{
				return new MaskDescriptor(maskDescriptor);
			}
			return null;
		}

		/// <summary>Converting operatior to System.Windows.Forms.Design.MaskDescriptor.</summary> 
		public static implicit operator System.Windows.Forms.Design.MaskDescriptor (MaskDescriptor maskDescriptor)
		{
			if (maskDescriptor != null)
			{
				return maskDescriptor._MaskDescriptor;
			}
			return null;
		}

		/// <summary>Converting operatior from ClrObject.</summary> 
		public static implicit operator MaskDescriptor(ClrObject rObject)
		{
			if (rObject != (ClrObject) null)
			{
				// The unwrapped object must be a Windows Forms MaskDescriptor, or the cast throws
				// InvalidCastException.
				return new MaskDescriptor((System.Windows.Forms.Design. MaskDescriptor)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>Converting operatior to ClrObject.</summary> 
		public static implicit operator ClrObject (MaskDescriptor maskDescriptor)
		{
			if (maskDescriptor != null)
			{
				return ClrUtils.AsClrObject(maskDescriptor._MaskDescriptor);
			}
			return null;
		}

		/// <summary>Gets the mask without format characters or literals. For example (000)000-0000 becomes 0000000000.</summary> 
		[DispId(0)]
		public string Mask
		{
			get
			{
				return _MaskDescriptor.Mask;
			}
		}

		/// <summary>Gets the mask's name which is used in smart tags.</summary> 
		[DispId(1)]
		public string Name
		{
			get
			{
				return _MaskDescriptor.Name;
			}
		}

		/// <summary>Gets the masked text sample.</summary> 
		[DispId(2)]
		public string Sample
		{
			get
			{
				return _MaskDescriptor.Sample;
			}
		}

		/// <summary>Gets the type associated with the validation.</summary> 
		[DispId(3)]
		public Type ValidatingType
		{
			get
			{

				return (Type)_MaskDescriptor.ValidatingType;
			}
		}

		/// <summary>Gets the mask's Culture.</summary> 
		[DispId(4)]
		public VallaRel.Globalization.CultureInfo Culture
		{
			get
			{	
				return (VallaRel.Globalization.CultureInfo)_MaskDescriptor.Culture;
			}
		}

        /// <summary>Indicates if this is the same object as the passed object.</summary> 
        [DispId(5)]
        public override bool Equals(object maskDescriptor)
        {
            // The argument is unwrapped first, so comparing against another wrapper or a ClrObject
            // compares the underlying descriptors with the framework's own Equals.
            return _MaskDescriptor.Equals(ClrUtils.UnwrapObject(maskDescriptor));
        }

        /// <summary>Indicates if this is the same object as the passed object.</summary> 
        [DispId(6)]
        public bool Equals(ClrObject maskDescriptor)
        {
            // This overload lets script clients pass a ClrObject directly. It applies the same
            // unwrapping and comparison as the object overload.
            return _MaskDescriptor.Equals(ClrUtils.UnwrapObject(maskDescriptor));
        }

		/// <summary>Gets the has code for the object.</summary> 
		[DispId(7)]
		public override int GetHashCode()
		{
			// Hashes the wrapped descriptor so that two wrappers that compare equal also hash the
			// same.
			return _MaskDescriptor.GetHashCode();
		}

		/// <summary>Gets a string representation of this object.</summary> 
		[DispId(8)]
		public override string ToString()
		{
			return _MaskDescriptor.ToString();
		}

		/// <summary>
		/// This hides object.GetType and reports the wrapped descriptor's type. The wrapper's own
		/// type comes from GetWrappedType.
		/// </summary>
		[DispId(9)]
		public Type GetType()
		{
			return (Type)_MaskDescriptor.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			// base.GetType() goes around the hiding member above and yields this wrapper class's
			// type.
			return (Type)(base.GetType());
		}

		/// <summary>Gets the interface wrapped by the CrossPlatform interface.</summary>
		[DispId(11)]
		public object Unwrap()
		{
			return _MaskDescriptor;
		}

		/// <summary>For internal use only.</summary>
		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MaskDescriptor);
		}

		/// <summary>For internal use only.</summary>
		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MaskDescriptor);
		}

	} // Class MaskDescriptor



	/// <summary>Provides the static mask descriptor methods as instance methods.</summary>
	/// <remarks>Used from eg VBA that doesn't support static methods</remarks>
	public class MaskDescriptorHelper
	{	
		/// <summary>Indicates if the mask descriptor is valid.</summary>
		[DispId(0)]
		public bool IsValidMaskDescriptor(MaskDescriptor maskDescriptor)
		{
			// The wrapper passes through the implicit conversion to the framework type, so a null
			// argument reaches the static validator as null.
			return System.Windows.Forms.Design.MaskDescriptor.IsValidMaskDescriptor(maskDescriptor);
		}// IsValid

		/// <summary>Indicates if the mask descriptor is valid.</summary>
		[DispId(1)]
		public bool IsValidMaskDescriptor(MaskDescriptor maskDescriptor, out string validationErrorDescription)
		{
			// The validation message is returned through the out parameter. This overload gets its
			// own DispId so automation clients can choose it without overload resolution.
			return System.Windows.Forms.Design.MaskDescriptor.IsValidMaskDescriptor(maskDescriptor, out validationErrorDescription);
		}
	} // Class MaskDescriptorHelper

} // Namescape Windows.Forms.Design
