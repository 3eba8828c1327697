/*
 * Wraps a System.ServiceModel.ExceptionMapper so COM callers can turn exceptions into faults and
 * ask whether a security token processing exception is handled. Every call forwards to one private
 * mapper, either adopted from existing code or created by the parameterless constructor. Results
 * come back as wrapper types.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    [ClassInterface(ClassInterfaceType.None), Guid("495889D1-9CE1-4B7D-B36C-2F1B3255E408"), ClrObjectTypeCode(0x1628C2BD), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ExceptionMapper : IClrObject
    {
        private System.ServiceModel.ExceptionMapper _ExceptionMapper;
        public ExceptionMapper(System.ServiceModel.ExceptionMapper exceptionMapper)
        {
            _ExceptionMapper = exceptionMapper;
        }

        public ExceptionMapper()
        {
            _ExceptionMapper =new System.ServiceModel.ExceptionMapper();
        }

        public static implicit operator ExceptionMapper(System.ServiceModel.ExceptionMapper exceptionMapper) => exceptionMapper != null? new  ExceptionMapper(exceptionMapper): null;
        public static implicit operator System.ServiceModel.ExceptionMapper( ExceptionMapper exceptionMapper) => exceptionMapper?._ExceptionMapper;
        public static implicit operator ExceptionMapper(ClrObject rObject) => rObject != null? new ExceptionMapper((System.ServiceModel.ExceptionMapper) rObject.UnwrapObject()): null;
        public static implicit operator ClrObject(ExceptionMapper exceptionMapper) => exceptionMapper?._ExceptionMapper.AsClrObject();

        /// <summary>
        /// The cast runs through the implicit operator declared on FaultException, so when the
        /// mapper returns null the caller gets null rather than a wrapper around null.
        /// </summary>
        [DispId(0)]
        public FaultException FromException(Exception ex) => (FaultException) _ExceptionMapper.FromException(ex);
        /// <summary>
        /// Same conversion as above; the two namespace strings pass unchanged to the underlying
        /// mapper.
        /// </summary>
        [DispId(1)]
        public FaultException FromException(Exception ex, string soapNamespace, string trustNamespace) => (FaultException) _ExceptionMapper.FromException(ex, soapNamespace, trustNamespace);
        /// <summary>
        /// Returns the underlying mapper's answer unchanged; the exception is passed as a plain
        /// System.Exception without unwrapping.
        /// </summary>
        [DispId(2)]
        public bool HandleSecurityTokenProcessingException(Exception ex) => _ExceptionMapper.HandleSecurityTokenProcessingException(ex);
        [DispId(3)]
        public override string ToString() => _ExceptionMapper.ToString();
        [DispId(4)]
        public override bool Equals(object obj) => _ExceptionMapper.Equals(obj.UnwrapObject());
        [DispId(5)]
        public bool Equals(ClrObject obj) => _ExceptionMapper.Equals(obj.UnwrapObject());
        [DispId(6)]
        public override int GetHashCode() => _ExceptionMapper.GetHashCode();
        /// <summary>
        /// Hides object.GetType to report the mapper's type rather than the wrapper's, which
        /// GetWrappedType returns.
        /// </summary>
        [DispId(7)]
        public new Type GetType() => _ExceptionMapper.GetType();
        [DispId(8)]
        public Type GetWrappedType() => base.GetType();
        [DispId(9)]
        public new object Unwrap() => _ExceptionMapper;
        [DispId(10)]
        public IntPtr AsPointer() => _ExceptionMapper.AsPointer();
        [DispId(11)]
        public ClrObject AsClrObject() => _ExceptionMapper.AsClrObject();
    }
}
