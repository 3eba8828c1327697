using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;
using VallaRel.Common;


namespace VallaRel.Net.PeerToPeer {

     /// <summary>
     /// Represents a peer name.  This is a wrapper around a .NET 
     /// Framework System.Net.PeerToPeer.PeerName object.
	 /// </summary>
    [
	ClassInterface(ClassInterfaceType.None),
	ProgId("VallaRel.Net.PeerToPeer.PeerName"),
    Guid("1276f9c3-3f66-11de-8cf5-002421116e8a"),
	ComVisible(true)
    ]
    public class PeerName : IClrObject
    {
        /// <summary>
        /// Every member reads this field without a null check, so a wrapper built around null fails
        /// on first use.
        /// </summary>
        System.Net.PeerToPeer.PeerName _PeerName;




        /// <summary>
        /// Initialize using a System.Net.PeerToPeer.PeerName wrapped in a PeerName object.
        /// </summary>
        /// <param name="peerName"></param>
        public PeerName(System.Net.PeerToPeer.PeerName peerName)
        {
            // The instance is stored as given, not copied, so this wrapper and any other holder of
            // it share one object.
            _PeerName = peerName;
        }






        /// <summary>
        /// Initialize using a remote peer name in the format "Authority.Classifier".
        /// </summary>
        /// <param name="remotePeerName"></param>
        public PeerName(string remotePeerName)
        {
            // Parsing is left to the framework constructor, which rejects strings it can't read as
            // a peer name.
            _PeerName = new System.Net.PeerToPeer.PeerName(remotePeerName);
        }





        /// <summary>
        /// Initialize using a classifier and a peer name type.
        /// </summary>
        /// <param name="classifier"></param>
        /// <param name="peerNameType"></param>
        public PeerName(string classifier, System.Net.PeerToPeer.PeerNameType peerNameType)
        {
            _PeerName = new System.Net.PeerToPeer.PeerName(classifier, peerNameType);
        }




        public static implicit operator PeerName(System.Net.PeerToPeer.PeerName peerName)
        {
            // Null maps to null both ways, so an absent value never turns into an empty wrapper.
            if (peerName != null) {
                return new PeerName(peerName);
            }

            return null;
        }



        public static implicit operator System.Net.PeerToPeer.PeerName(PeerName peerName)
        {
            if (peerName != null) {
                // Unwrapping gives back the stored instance itself, the one this wrapper holds.
                return peerName._PeerName;
            }

            return null;
        }




        public static implicit operator PeerName(ClrObject rObject)
        {
            if (rObject != null) {
                // The cast fails if the ClrObject holds anything other than a framework PeerName.
                return new PeerName((System.Net.PeerToPeer.PeerName)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(PeerName peerName)
        {
            if (peerName != null) {
                // The ClrObject is built from the inner instance, not from this wrapper, so other
                // wrappers can unwrap it.
                return ClrUtils.AsClrObject(peerName._PeerName);
            }

            return null;
        }






        /// <summary>
        /// Authority
        /// </summary>
        [DispId(0)]
        public string Authority
        {
            get { return _PeerName.Authority; }
        }


        /// <summary>
        /// Classifier
        /// </summary>
        [DispId(1)]
        public string Classifier
        {
            get { return _PeerName.Classifier; }
        }


        /// <summary>
        /// PeerHostName
        /// </summary>
        [DispId(2)]
        public string PeerHostName
        {
            get { return _PeerName.PeerHostName; }
        }


        /// <summary>
        /// IsSecured
        /// </summary>
        [DispId(3)]
        public bool IsSecured
        {
            get { return _PeerName.IsSecured; }
        }






        /// <summary>
        /// ToString
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _PeerName.ToString();
        }







        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other"></param>
        [DispId(5)]
        public bool Equals(PeerName other)
        {
            // The cast runs the implicit operator, so a null argument is compared as null and not
            // dereferenced here.
            return _PeerName.Equals((System.Net.PeerToPeer.PeerName)other);
        }





        ///<inheritdoc/>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Note that we must use UnwrapObject() here because if obj is one of our CLR wrapper classes,
            // we must use its internal wrapped object to make the comparison.
            return _PeerName.Equals(ClrUtils.UnwrapObject(obj));
        }




        /// <summary>
        /// Equals(ClrObject)
        /// </summary>
        /// <param name="obj"></param>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // Comparison runs on the unwrapped inner objects, so two wrappers around equal names
            // compare equal.
            return _PeerName.Equals(ClrUtils.UnwrapObject(obj));
        }





        ///<inheritdoc/>
        [DispId(8)]
        public override int GetHashCode()
        {
            // The hash comes from the inner object so it agrees with the unwrapping Equals
            // overloads.
            return _PeerName.GetHashCode();
        }






        /// <summary>
        /// AsISerializable
        /// </summary>
        [DispId(9)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PeerName);
        }



		/// <summary>
        /// GetType
		/// </summary>
        [DispId(10)]
		public new Type GetType()
		{
            // This hides object.GetType and reports the wrapped framework type to COM callers.
            return (Type)_PeerName.GetType();
		}



		/// <summary>
		/// Type of the wrapper class.
		/// </summary>
        [DispId(11)]
		public Type GetWrappedType()
		{
			// base.GetType gives the wrapper's own type, which differs from the wrapped type that
			// GetType returns.
			return base.GetType();
		}



		/// <summary>
		/// Unwrap
		/// </summary>
        [DispId(12)]
		public object Unwrap()
		{
			return _PeerName;
		}


		/// <summary>
		/// AsPointer
		/// </summary>
        [DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PeerName);
		}



		/// <summary>
		/// Returns a ClrObject wrapper for this object. 
		/// </summary>
        [DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PeerName);
		}
    }
}
