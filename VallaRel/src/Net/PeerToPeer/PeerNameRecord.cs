using System;
using System.Runtime.InteropServices;
using System.Net;
using VallaRel.Common;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Net.PeerToPeer {

     /// <summary>
     /// Represents a peer name record.  This is a wrapper around a .NET 
     /// Framework System.Net.PeerToPeer.PeerNameRecord object.
	 /// </summary>
    [
	ClassInterface(ClassInterfaceType.None),
	ProgId("VallaRel.Net.PeerToPeer.PeerNameRecord"),
    Guid("1276f9c5-3f66-11de-9ce9-002421116e8a"),
	ComVisible(true)
    ]
    public class PeerNameRecord : IClrObject
    {
        /// <summary>
        /// Every member reads this field without a null check, so a wrapper built around null fails
        /// on first use.
        /// </summary>
        System.Net.PeerToPeer.PeerNameRecord _PeerNameRecord;






        /// <summary>
        /// Initialize using a System.Net.PeerToPeer.PeerNameRecord wrapped in a PeerNameRecord object.
        /// </summary>
        public PeerNameRecord(System.Net.PeerToPeer.PeerNameRecord peerNameRecord)
        {
            // The record is kept by reference, so changes made through the setters below show up
            // for any other holder of it.
            _PeerNameRecord = peerNameRecord;
        }





        /// <summary>
        /// Initialize a default PeerNameRecord object.
        /// </summary>
        public PeerNameRecord()
        {
            // This starts from an empty framework record that callers fill in through the setters.
            _PeerNameRecord = new System.Net.PeerToPeer.PeerNameRecord();
        }





        public static implicit operator PeerNameRecord(System.Net.PeerToPeer.PeerNameRecord peerNameRecord)
        {
            if (peerNameRecord != null) {
                return new PeerNameRecord(peerNameRecord);
            }

            return null;
        }



        public static implicit operator System.Net.PeerToPeer.PeerNameRecord(PeerNameRecord peerNameRecord)
        {
            if (peerNameRecord != null) {
                return peerNameRecord._PeerNameRecord;
            }

            return null;
        }




        public static implicit operator PeerNameRecord(ClrObject rObject)
        {
            if (rObject != null) {
                // The cast fails if the ClrObject holds anything other than a framework
                // PeerNameRecord.
                return new PeerNameRecord((System.Net.PeerToPeer.PeerNameRecord)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(PeerNameRecord peerNameRecord)
        {
            if (peerNameRecord != null) {
                // Wrapping the inner record keeps it recoverable by UnwrapObject on the other
                // side.
                return ClrUtils.AsClrObject(peerNameRecord._PeerNameRecord);
            }

            return null;
        }






        /// <summary>
        /// PeerName
        /// </summary>
        [DispId(0)]
        public PeerName PeerName
        {
            // Each get returns a new PeerName wrapper, so wrappers read back are equal to each
            // other but not the same reference.
            set { _PeerNameRecord.PeerName = value; }
            get { return _PeerNameRecord.PeerName; }
        }


        /// <summary>
        /// EndPointCollection
        /// </summary>
        [DispId(1)]
        public IPEndPointCollection EndPointCollection
        {
            // This exposes the framework collection itself, so adding endpoints changes the
            // record.
            get { return _PeerNameRecord.EndPointCollection; }
        }


        /// <summary>
        /// Comment
        /// </summary>
        [DispId(2)]
        public string Comment
        {
            set { _PeerNameRecord.Comment = value; }
            get { return _PeerNameRecord.Comment; }
        }


        /// <summary>
        /// Data
        /// </summary>
        [DispId(3)]
        public ByteArray Data
        {
            // Both directions go through conversions on ByteArray, so the record never holds a
            // ByteArray object.
            set { _PeerNameRecord.Data = value; }
            get { return _PeerNameRecord.Data; }
        }






        /// <summary>
        /// ToString
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _PeerNameRecord.ToString();
        }







        ///<inheritdoc/>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Note that we must use UnwrapObject() here because if obj is one of our CLR wrapper classes,
            // we must use its internal wrapped object to make the comparison.
            return _PeerNameRecord.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Equals(ClrObject)
        /// </summary>
        /// <param name="obj"></param>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // Comparison runs on unwrapped inner objects so that wrappers compare by their
            // contents.
            return _PeerNameRecord.Equals(ClrUtils.UnwrapObject(obj));
        }





        ///<inheritdoc/>
        [DispId(7)]
        public override int GetHashCode()
        {
            // The hash comes from the inner record so it agrees with the unwrapping Equals
            // overloads.
            return _PeerNameRecord.GetHashCode();
        }






        /// <summary>
        /// AsISerializable
        /// </summary>
        [DispId(8)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PeerNameRecord);
        }



		/// <summary>
        /// GetType
		/// </summary>
        [DispId(9)]
		public new Type GetType()
		{
            // This hides object.GetType and reports the wrapped record type to COM callers.
            return (Type)_PeerNameRecord.GetType();
		}



		/// <summary>
		/// Type of the wrapper class.
		/// </summary>
        [DispId(10)]
		public Type GetWrappedType()
		{
			// base.GetType gives the wrapper's own type, which differs from the wrapped type that
			// GetType returns.
			return base.GetType();
		}



		/// <summary>
		/// Unwrap
		/// </summary>
        [DispId(11)]
		public object Unwrap()
		{
			return _PeerNameRecord;
		}



		/// <summary>
		/// AsPointer
		/// </summary>
        [DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PeerNameRecord);
		}



		/// <summary>
		/// Returns a ClrObject wrapper for this object. 
		/// </summary>
        [DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PeerNameRecord);
		}
    }
}
