/*
 * Wraps a System.ServiceModel NamedPipeSettings object and exposes its
 * ApplicationContainerSettings read-only, converting it by a cast to the
 * ApplicationContainerSettings type in scope on each read. The constructor sets the wrapped object
 * once. Implicit operators convert to and from the System type and ClrObject, mapping null to
 * null, and equality, hashing and the string form all come from the held object.
 */
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// 
	///                 Provides access to operating system settings that affect named pipe communication flows.
	///             
	/// </summary>
    public class NamedPipeSettings : IClrObject
    {
		/// <summary>
		/// Never reassigned after construction; a null passed in is stored, and members that read
		/// it would then throw NullReferenceException.
		/// </summary>
		private System.ServiceModel.Channels.NamedPipeSettings _NamedPipeSettings;
		
		public NamedPipeSettings(System.ServiceModel.Channels.NamedPipeSettings namedPipeSettings)
		{
			_NamedPipeSettings = namedPipeSettings;
		}
		
		/// <summary>
		/// Makes a new wrapper per conversion, so wrappers made from one System object all share
		/// it.
		/// </summary>
		public static implicit operator NamedPipeSettings(System.ServiceModel.Channels.NamedPipeSettings namedPipeSettings)
		{
            if(namedPipeSettings != null)
				return new NamedPipeSettings(namedPipeSettings); 
			else
				return null;
		}
		
		public static implicit operator System.ServiceModel.Channels.NamedPipeSettings(NamedPipeSettings namedPipeSettings)
		{
			if(namedPipeSettings != null)
				return namedPipeSettings._NamedPipeSettings; 
			else
				return null;
		}
		
		public static implicit operator NamedPipeSettings(ClrObject rObject)
		{
			if(rObject != null)
                return new NamedPipeSettings((System.ServiceModel.Channels.NamedPipeSettings)ClrUtils.UnwrapObject(rObject)); 
			else
				return null;
		}
		
		public static implicit operator ClrObject(NamedPipeSettings namedPipeSettings)
		{
			if(namedPipeSettings != null)
				return ClrUtils.AsClrObject(namedPipeSettings._NamedPipeSettings); 
			else
				return null;
		}
		
		/// <summary>
		/// 
		///                     Gets the object that controls the processes or application container associated with the Named Pipe Channel.
		///                 
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ApplicationContainerSettings ApplicationContainerSettings
		{
			// No setter; each read casts the current System value again rather than caching it.
			get { return (ApplicationContainerSettings) 			    _NamedPipeSettings.ApplicationContainerSettings; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return			    _NamedPipeSettings.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			// Equality follows the held object's Equals against ClrUtils.UnwrapObject(obj), in
			// line with the forwarded GetHashCode below.
			return			    _NamedPipeSettings.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return			    _NamedPipeSettings.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return			    _NamedPipeSettings.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public new Type GetType()
		{
			return (Type) 			    _NamedPipeSettings.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own type, whereas GetType above returns the held object's
			// type.
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// 
		///                                 Returns the wrapped instance.
		///                             
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public object Unwrap()
		{
			return			    _NamedPipeSettings;
		}
		
		/// <summary>
		/// 
		///                                     Returns the address for internal instance.
		///                                 
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NamedPipeSettings);
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NamedPipeSettings);
		}
    }
}
