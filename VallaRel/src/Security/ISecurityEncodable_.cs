/*
 * Forwards the two ISecurityEncodable operations, XML export and import, to the wrapped object,
 * along with the type, unwrap and pointer helpers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Xaml;

namespace VallaRel.Security
{
    public partial class ISecurityEncodable
    {
        #region Security::ISecurityEncodable

        /// <summary>
        /// SecurityElement resolves to the VallaRel wrapper in this namespace, so the framework
        /// result is wrapped by its implicit conversion.
        /// </summary>
        [DispId(0)]
        public SecurityElement ToXml() => _ISecurityEncodable.ToXml();
        /// <summary>
        /// The wrapper argument converts back to the framework element before the wrapped object
        /// reads it.
        /// </summary>
        [DispId(1)]
        public void FromXml(SecurityElement e) => _ISecurityEncodable.FromXml(e);

        #endregion

        #region .Net::Object

        /// <summary>
        /// Reports the wrapped object's type, while GetWrappedType reports this wrapper's type.
        /// </summary>
        [DispId(2)]
        public new Type GetType() => _ISecurityEncodable.GetType();
        [DispId(3)]
        public Type GetWrappedType() => base.GetType();
        [DispId(4)]
        public object Unwrap() => _ISecurityEncodable;

        #endregion

        #region IClrObject

        [DispId(5)]
        public IntPtr AsPointer() => _ISecurityEncodable.AsPointer();
        [DispId(6)]
        public ClrObject AsClrObject() => _ISecurityEncodable.AsClrObject();

        #endregion

    }
}
