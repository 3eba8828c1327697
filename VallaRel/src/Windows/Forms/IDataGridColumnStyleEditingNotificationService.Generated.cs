/*
 * Wraps a Windows Forms column-style editing notification service in a COM-visible class so that
 * COM clients can report that a column has started editing. The single field holds the service,
 * and the implicit operators convert to and from ClrObject by unwrapping or wrapping that field.
 * ColumnStartedEditing and the identity members all forward to the held service.
 */
using System;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VallaRel.Common;
#pragma warning disable

namespace VallaRel.Windows.Forms
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class IDataGridColumnStyleEditingNotificationService : IClrObject
    {
        /// <summary>
        /// The constructor does not check for null, so a null service makes every forwarding member
        /// throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.IDataGridColumnStyleEditingNotificationService _IDataGridColumnStyleEditingNotificationService;

        public IDataGridColumnStyleEditingNotificationService(System.Windows.Forms.IDataGridColumnStyleEditingNotificationService iDataGridColumnStyleEditingNotificationService)
        {
            _IDataGridColumnStyleEditingNotificationService = iDataGridColumnStyleEditingNotificationService;
        }

        public static implicit operator IDataGridColumnStyleEditingNotificationService(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The unwrapped object must implement the Windows Forms interface, otherwise
            // InvalidCastException is thrown; only a null ClrObject maps to null.
            return new IDataGridColumnStyleEditingNotificationService((System.Windows.Forms.IDataGridColumnStyleEditingNotificationService)(ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(IDataGridColumnStyleEditingNotificationService iDataGridColumnStyleEditingNotificationService)
        {
        	if (iDataGridColumnStyleEditingNotificationService == null) return null;
            // The underlying service is wrapped rather than this wrapper.
            return ClrUtils.AsClrObject(iDataGridColumnStyleEditingNotificationService._IDataGridColumnStyleEditingNotificationService);
        }

        /// <summary>
        /// AsObject gives other wrappers in the assembly the raw interface.
        /// </summary>
        internal System.Windows.Forms.IDataGridColumnStyleEditingNotificationService AsObject { get { return _IDataGridColumnStyleEditingNotificationService; } }

        [DispId(0)]
        public void ColumnStartedEditing(Control editingControl)
        {
            // The editing control is passed through to the service unchanged apart from the cast.
            _IDataGridColumnStyleEditingNotificationService.ColumnStartedEditing((System.Windows.Forms.Control)(editingControl));
        }

        [DispId(1)]
        public new Type GetType()
        {
            // GetType reports the held service's runtime type, while GetWrappedType reports this
            // wrapper class.
            return (Type)(_IDataGridColumnStyleEditingNotificationService.GetType());
        }

        [DispId(2)]
        public new Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [DispId(3)]
        public object Unwrap()
        {
            return (_IDataGridColumnStyleEditingNotificationService);
        }

        [DispId(4)]
        public new IntPtr AsPointer()
        {
            return (ClrUtils.AsPointer(_IDataGridColumnStyleEditingNotificationService));
        }

        [DispId(5)]
        public new ClrObject AsClrObject()
        {
            return (ClrUtils.AsClrObject(_IDataGridColumnStyleEditingNotificationService));
        }
    }
}
