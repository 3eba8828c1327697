/*
 * Wraps a System.ServiceModel.ExceptionDetail for COM callers and exposes its five descriptive
 * fields as read-write properties that forward to one private instance. The wrapper either adopts
 * an existing detail or builds one from an exception. The implicit operators convert between
 * wrapper, System type and ClrObject, turning null into null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using System.ComponentModel;

namespace VallaRel.ServiceModel
{
    [ClassInterface(ClassInterfaceType.None), Guid("FDBD7F17-7B57-46EA-BDE6-3C185715FAB6"), ClrObjectTypeCode(0x1627A4D5), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ExceptionDetail : IClrObject
    {
        private System.ServiceModel.ExceptionDetail _ExceptionDetail;
        public ExceptionDetail(System.ServiceModel.ExceptionDetail exceptionDetail) => _ExceptionDetail = exceptionDetail;

        /// <summary>
        /// Builds the detail from a live exception through the System.ServiceModel.ExceptionDetail
        /// constructor, which derives the fields exposed below from that exception.
        /// </summary>
        public ExceptionDetail(Exception exception) => _ExceptionDetail =new System.ServiceModel.ExceptionDetail(exception);
        public static implicit operator ExceptionDetail(System.ServiceModel.ExceptionDetail exceptionDetail) => exceptionDetail != null? new  ExceptionDetail(exceptionDetail): null;
        public static implicit operator System.ServiceModel.ExceptionDetail ( ExceptionDetail exceptionDetail) => exceptionDetail?._ExceptionDetail;
        public static implicit operator ExceptionDetail(ClrObject rObject) => rObject != null? new ExceptionDetail((System.ServiceModel.ExceptionDetail) rObject.UnwrapObject()): null;
        public static implicit operator ClrObject(ExceptionDetail exceptionDetail) => exceptionDetail?._ExceptionDetail.AsClrObject();

        [DispId(0)]
        public string HelpLink {get => _ExceptionDetail.HelpLink; set => _ExceptionDetail.HelpLink =value;}
        /// <summary>
        /// The getter wraps the inner System detail through the operator above, making a new
        /// wrapper on every read and returning null when there is none. The setter unwraps the
        /// assigned wrapper the same way, so assigning null clears it.
        /// </summary>
        [DispId(1)]
        public ExceptionDetail InnerException {get => _ExceptionDetail.InnerException; set => _ExceptionDetail.InnerException =value;}
        [DispId(2)]
        public string Message {get => _ExceptionDetail.Message; set => _ExceptionDetail.Message =value;}
        [DispId(3)]
        public string StackTrace {get => _ExceptionDetail.StackTrace; set => _ExceptionDetail.StackTrace =value;}
        [DispId(4)]
        public string Type {get => _ExceptionDetail.Type; set => _ExceptionDetail.Type =value;}
        [DispId(5)]
        public override string ToString() => _ExceptionDetail.ToString();
        [DispId(6)]
        public override bool Equals(object obj) => _ExceptionDetail.Equals(obj.UnwrapObject());
        [DispId(7)]
        public bool Equals(ClrObject obj) => _ExceptionDetail.Equals(obj.UnwrapObject());
        [DispId(8)]
        public override int GetHashCode() => _ExceptionDetail.GetHashCode();
        /// <summary>
        /// Reports the wrapped detail's type; GetWrappedType reports this wrapper's own type.
        /// </summary>
        [DispId(9)]
        public new Type GetType() => _ExceptionDetail.GetType();
        [DispId(10)]
        public Type GetWrappedType() => base.GetType();
        [DispId(11)]
        public new object Unwrap() => _ExceptionDetail;
        [DispId(12)]
        public IntPtr AsPointer() => _ExceptionDetail.AsPointer();
        [DispId(13)]
        public ClrObject AsClrObject() => _ExceptionDetail.AsClrObject();
    }
}
