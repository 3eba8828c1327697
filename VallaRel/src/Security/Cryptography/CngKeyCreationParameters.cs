/*
 * Wraps a framework CngKeyCreationParameters, the settings object passed to key creation, and
 * exposes its properties under DispId numbers. Getters and setters write straight through to the
 * one wrapped instance. Changes made through any wrapper around that instance, or through the
 * framework object itself, are therefore seen by all of them. Nullable enum properties travel as
 * GenericNullable through ClrUtils.Wrap and UnWrap, and object-valued properties rely on implicit
 * conversions between wrapper and framework types. The implicit operators let CngKeyHelper.Create
 * accept this wrapper where the framework expects its own type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class CngKeyCreationParameters : IClrObject
    {
        /// <summary>
        /// Shared, not copied: the wrapping constructor and the operators keep the caller's
        /// reference.
        /// </summary>
        private System.Security.Cryptography.CngKeyCreationParameters _CngKeyCreationParameters;

        public CngKeyCreationParameters(System.Security.Cryptography.CngKeyCreationParameters cngKeyCreationParameters)
        {
            _CngKeyCreationParameters = cngKeyCreationParameters;
        }
        /// <summary>
        /// Starts from a new framework object with its default settings, and a property left
        /// untouched keeps that default.
        /// </summary>
        public CngKeyCreationParameters()
        {
            _CngKeyCreationParameters = new System.Security.Cryptography.CngKeyCreationParameters();
        }

        public static implicit operator CngKeyCreationParameters(System.Security.Cryptography.CngKeyCreationParameters cngKeyCreationParameters)
        {
            return cngKeyCreationParameters != null ? new CngKeyCreationParameters(cngKeyCreationParameters) : null;
        }

        public static implicit operator System.Security.Cryptography.CngKeyCreationParameters(CngKeyCreationParameters cngKeyCreationParameters)
        {
            return cngKeyCreationParameters != null ? cngKeyCreationParameters._CngKeyCreationParameters : null;
        }

        public static implicit operator CngKeyCreationParameters(ClrObject rObject)
        {
            return rObject != null ? new CngKeyCreationParameters((System.Security.Cryptography.CngKeyCreationParameters)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(CngKeyCreationParameters cngKeyCreationParameters)
        {
            return cngKeyCreationParameters != null ? ClrUtils.AsClrObject(cngKeyCreationParameters._CngKeyCreationParameters) : null;
        }


        /// <summary>
        /// The framework property is a nullable CngExportPolicies. The getter wraps it into a
        /// GenericNullable, and the setter's UnWrap type argument must stay CngExportPolicies? to
        /// match the framework property.
        /// </summary>
        [DispId(0)]
        public GenericNullable ExportPolicy
        {
            get { return ClrUtils.Wrap<GenericNullable>(_CngKeyCreationParameters.ExportPolicy); }
            set { _CngKeyCreationParameters.ExportPolicy = ClrUtils.UnWrap<System.Security.Cryptography.CngExportPolicies?>(value); }
        }

        [DispId(1)]
        public System.Security.Cryptography.CngKeyCreationOptions KeyCreationOptions
        {
            get { return _CngKeyCreationParameters.KeyCreationOptions; }
            set { _CngKeyCreationParameters.KeyCreationOptions = value; }
        }
        [DispId(2)]
        public GenericNullable KeyUsage
        {
            get { return ClrUtils.Wrap<GenericNullable>(_CngKeyCreationParameters.KeyUsage); }
            set { _CngKeyCreationParameters.KeyUsage = ClrUtils.UnWrap<System.Security.Cryptography.CngKeyUsages?>(value); }
        }
        /// <summary>
        /// The cast in the setter converts IntPtr to itself and changes nothing.
        /// </summary>
        [DispId(3)]
        public IntPtr ParentWindowHandle
        {
            get { return _CngKeyCreationParameters.ParentWindowHandle; }
            set { _CngKeyCreationParameters.ParentWindowHandle = (System.IntPtr)value; }
        }
        /// <summary>
        /// Has no setter. Each read wraps the framework's own property collection, so Add or Remove
        /// on the returned wrapper changes these creation parameters.
        /// </summary>
        [DispId(4)]
        public CngPropertyCollection Parameters
        {
            get { return _CngKeyCreationParameters.Parameters; }
        }
        [DispId(5)]
        public CngProvider Provider
        {
            get { return _CngKeyCreationParameters.Provider; }
            set { _CngKeyCreationParameters.Provider = value; }
        }
        /// <summary>
        /// Assigning null stores null in the framework object, because the CngUIPolicy operator
        /// maps null to null.
        /// </summary>
        [DispId(6)]
        public CngUIPolicy UIPolicy
        {
            get { return _CngKeyCreationParameters.UIPolicy; }
            set { _CngKeyCreationParameters.UIPolicy = value; }
        }
        [DispId(7)]
        public override string ToString()
        {
            return _CngKeyCreationParameters.ToString();
        }
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _CngKeyCreationParameters.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _CngKeyCreationParameters.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _CngKeyCreationParameters.GetHashCode();
        }

        /// <summary>
        /// Reports the framework type and hides object.GetType; GetWrappedType gives the wrapper's
        /// own type.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return _CngKeyCreationParameters.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _CngKeyCreationParameters;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CngKeyCreationParameters);
        }
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CngKeyCreationParameters);
        }
    }
}
