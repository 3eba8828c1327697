namespace VallaRel.Device.Location
{
    using System;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// Wrapper that exposes a System.Device.Location.CivicAddress to script clients through fixed
    /// dispatch IDs. It is mutable: setters write into the single wrapped address that all
    /// conversions share.
    /// </summary>
    public class CivicAddress : IClrObject
    {
        private System.Device.Location.CivicAddress _CivicAddress;

        /// <summary>
        /// Keeps the reference without a null check. A null inner address makes every member throw
        /// NullReferenceException.
        /// </summary>
        public CivicAddress(System.Device.Location.CivicAddress civicAddress)
        {
            _CivicAddress = civicAddress;
        }

        public CivicAddress()
        {
            // Empty address created and owned by this wrapper.
            _CivicAddress = new System.Device.Location.CivicAddress();
        }

        /// <summary>
        /// Arguments are passed to the underlying constructor in the same order, so any validation
        /// that constructor does happens here.
        /// </summary>
        public CivicAddress(string addressLine1, string addressLine2, string building, string city, string countryRegion, string floorLevel, string postalCode, string stateProvince)
        {
            _CivicAddress = new System.Device.Location.CivicAddress(addressLine1, addressLine2, building, city, countryRegion, floorLevel, postalCode, stateProvince);
        }

        /// <summary>
        /// Null maps to null rather than to an empty address wrapper.
        /// </summary>
        public static implicit operator CivicAddress(System.Device.Location.CivicAddress civicAddress)
        {
            if (civicAddress != null)
            {
                return new CivicAddress(civicAddress);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the shared address, so setter calls on the wrapper change it for every holder.
        /// </summary>
        public static implicit operator System.Device.Location.CivicAddress(CivicAddress civicAddress)
        {
            if (civicAddress != null)
            {
                return civicAddress._CivicAddress;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a handle that holds another type. A null handle
        /// gives null.
        /// </summary>
        public static implicit operator CivicAddress(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new CivicAddress((System.Device.Location.CivicAddress)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null stays null on conversion to a handle.
        /// </summary>
        public static implicit operator ClrObject(CivicAddress civicAddress)
        {
            if (civicAddress != null)
            {
                return ClrUtils.AsClrObject(civicAddress._CivicAddress);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Address fields take IDs 0 to 7 in declaration order. Clients bind to these numbers, so
        /// the order must stay as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string AddressLine1
        {
            get
            {
                return _CivicAddress.AddressLine1;
            }
            set
            {
                // Writes straight into the underlying address, with no checks in the wrapper.
                _CivicAddress.AddressLine1 = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string AddressLine2
        {
            get
            {
                return _CivicAddress.AddressLine2;
            }
            set
            {
                _CivicAddress.AddressLine2 = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Building
        {
            get
            {
                return _CivicAddress.Building;
            }
            set
            {
                _CivicAddress.Building = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string City
        {
            get
            {
                return _CivicAddress.City;
            }
            set
            {
                _CivicAddress.City = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string CountryRegion
        {
            get
            {
                return _CivicAddress.CountryRegion;
            }
            set
            {
                _CivicAddress.CountryRegion = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string FloorLevel
        {
            get
            {
                return _CivicAddress.FloorLevel;
            }
            set
            {
                _CivicAddress.FloorLevel = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string PostalCode
        {
            get
            {
                return _CivicAddress.PostalCode;
            }
            set
            {
                _CivicAddress.PostalCode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string StateProvince
        {
            get
            {
                return _CivicAddress.StateProvince;
            }
            set
            {
                _CivicAddress.StateProvince = value;
            }
        }

        /// <summary>
        /// Read-only and computed by the underlying address, so it can change after any of the
        /// setters above runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsUnknown
        {
            get
            {
                return _CivicAddress.IsUnknown;
            }
        }

        /// <summary>
        /// <para>Gets civic address information.</para>
        /// </summary>
        /// <returns>
        /// <para>A string that contains the civic address.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            // Formatting is done entirely by the underlying address.
            return _CivicAddress.ToString();
        }

        /// <summary>
        /// <para>Compares two objects to determine whether they are the same.</para>
        /// </summary>
        /// <param name="obj">
        /// <para>The object to compare with the current object.</para>
        /// </param>
        /// <returns>
        /// <para>
        /// true if the specified object is equal to the current object; otherwise, false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper is compared with the underlying address of
            // the other side.
            return _CivicAddress.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Compares two objects to determine whether they are the same.</para>
        /// </summary>
        /// <param name="obj">
        /// <para>The object to compare with the current object.</para>
        /// </param>
        /// <returns>
        /// <para>
        /// true if the specified object is equal to the current object; otherwise, false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _CivicAddress.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Serves as a hash function for a particular type.</para>
        /// </summary>
        /// <returns>
        /// <para>A hash code for the current object.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Forwarded to stay consistent with Equals. Changing a field through a setter can
            // change the hash of an address already stored in a hash-based collection.
            return _CivicAddress.GetHashCode();
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the underlying address type.
            return (Type)_CivicAddress.GetType();
        }

        /// <summary>
        /// Returns the Type instance of the wrapper class.
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding member and returns this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _CivicAddress;
        }

        /// <summary>
        /// Returns pointer to the underlying object.
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CivicAddress);
        }

        /// <summary>
        /// Returns ClrObject of the underlying class.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CivicAddress);
        }
    }
}
