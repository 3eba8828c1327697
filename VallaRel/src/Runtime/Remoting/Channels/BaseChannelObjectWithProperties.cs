/*
 * Carries a framework BaseChannelObjectWithProperties across the COM boundary, in a field the
 * constructor fills. Four implicit conversions move it to and from the framework type and
 * ClrObject, with null mapping to null. The DispId members report its type or hand it out. Unlike
 * the ClrUtils-based wrappers, this class gets the pointer and ClrObject forms from AsPointer and
 * AsClrObject calls made on the framework object itself.
 */
using System;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Channels
{
    /// <summary>
    /// Wraps the framework's BaseChannelObjectWithProperties, the base that
    /// BaseChannelWithProperties converts to and from.
    /// </summary>
    public class BaseChannelObjectWithProperties : IClrObject
    {
        private System.Runtime.Remoting.Channels.BaseChannelObjectWithProperties _BaseChannelObjectWithProperties;
        public BaseChannelObjectWithProperties(System.Runtime.Remoting.Channels.BaseChannelObjectWithProperties baseChannelObjectWithProperties)
        {
            _BaseChannelObjectWithProperties = baseChannelObjectWithProperties;
        }
        public static implicit operator BaseChannelObjectWithProperties(System.Runtime.Remoting.Channels.BaseChannelObjectWithProperties baseChannelObjectWithProperties)
        {
            return baseChannelObjectWithProperties == null ? null : new BaseChannelObjectWithProperties(baseChannelObjectWithProperties);
        }
        public static implicit operator System.Runtime.Remoting.Channels.BaseChannelObjectWithProperties(BaseChannelObjectWithProperties baseChannelObjectWithProperties)
        {
            return baseChannelObjectWithProperties == null ? null : baseChannelObjectWithProperties._BaseChannelObjectWithProperties;
        }
        public static implicit operator BaseChannelObjectWithProperties(ClrObject rObject)
        {
            // Casting null to ClrObject makes the comparison use ClrObject's own == operator if
            // that type declares one, so null detection follows its equality rules.
            return rObject == (ClrObject)null ? null : new BaseChannelObjectWithProperties((System.Runtime.Remoting.Channels.BaseChannelObjectWithProperties)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(BaseChannelObjectWithProperties baseChannelObjectWithProperties)
        {
            // Casting to object makes this a plain reference comparison, so any user-defined ==
            // operator is bypassed.
            return null == (object)baseChannelObjectWithProperties ? null : baseChannelObjectWithProperties._BaseChannelObjectWithProperties.AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(0)]
        public new Type GetType()
        {
            // Type binds to a type in an enclosing VallaRel namespace before the using System
            // directive is consulted, so this cast targets the library's Type, not System.Type.
            return (Type)_BaseChannelObjectWithProperties.GetType();
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object Unwrap()
        {
            return _BaseChannelObjectWithProperties;
        }
        [System.Runtime.InteropServices.DispId(2)]
        public IntPtr AsPointer()
        {
            return _BaseChannelObjectWithProperties.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject AsClrObject()
        {
            return _BaseChannelObjectWithProperties.AsClrObject();
        }
    }
}
