/*
 * Lets COM clients use a System.Configuration.IgnoreSectionHandler through a wrapper that holds
 * one handler and forwards calls to it. The main path is Create: the caller's parent and context
 * values are unwrapped, the VallaRel XML node is cast to System.Xml.XmlNode, and the library
 * handler's result is returned either as a plain object or wrapped as ClrObject. Conversions to
 * and from the library type and ClrObject map null to null. AsIConfigurationSectionHandler exposes
 * the same handler through the interface wrapper.
 */
using System;
using System.Runtime.InteropServices;
using CrE = VallaRel.Common;
namespace VallaRel.Configuration {
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class IgnoreSectionHandler : IClrObject {
        System.Configuration.IgnoreSectionHandler _IgnoreSectionHandler;

        public IgnoreSectionHandler(System.Configuration.IgnoreSectionHandler ignoreSectionHandler) {
            this._IgnoreSectionHandler = ignoreSectionHandler;
        }

        public IgnoreSectionHandler() {
            this._IgnoreSectionHandler = new System.Configuration.IgnoreSectionHandler();
        }

        public static implicit operator IgnoreSectionHandler(System.Configuration.IgnoreSectionHandler ignoreSectionHandler) {
            if(ignoreSectionHandler != null)
                return new IgnoreSectionHandler(ignoreSectionHandler);
            else return null;
        }

        public static implicit operator System.Configuration.IgnoreSectionHandler(IgnoreSectionHandler ignoreSectionHandler) {
            if(ignoreSectionHandler != null)
                return ignoreSectionHandler._IgnoreSectionHandler;
            else return null;
        }

        /// <summary>
        /// Null maps to null. A ClrObject that holds anything other than an IgnoreSectionHandler
        /// fails the cast with InvalidCastException.
        /// </summary>
        public static implicit operator IgnoreSectionHandler(ClrObject rObject) {
            if(rObject != null) {
                return new IgnoreSectionHandler((System.Configuration.IgnoreSectionHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        public static implicit operator ClrObject(IgnoreSectionHandler ignoreSectionHandler) {
            if(ignoreSectionHandler != null)
                return VallaRel.Common.ClrUtils.AsClrObject(ignoreSectionHandler._IgnoreSectionHandler);
            else return null;
        }
        /// <summary>
        /// Parent and configContext go through ClrUtils.UnwrapObject before the call, and the
        /// library result is returned as is, without wrapping.
        /// </summary>
        [DispId(0)]
        public object Create(object parent, object configContext, VallaRel.Xml.XmlNode section) {
            return _IgnoreSectionHandler.Create(VallaRel.Common.ClrUtils.UnwrapObject(parent), VallaRel.Common.ClrUtils.UnwrapObject(configContext), (System.Xml.XmlNode)section);
        }


        /// <summary>
        /// Makes the same call as the object overload, but passes the result through
        /// ClrUtils.AsClrObject. The two overloads have different DispId values, so COM callers
        /// choose one by identifier.
        /// </summary>
        [DispId(1)]
        public ClrObject Create(ClrObject parent, ClrObject configContext, VallaRel.Xml.XmlNode section) {
            return VallaRel.Common.ClrUtils.AsClrObject(_IgnoreSectionHandler.Create(VallaRel.Common.ClrUtils.UnwrapObject(parent), VallaRel.Common.ClrUtils.UnwrapObject(configContext), (System.Xml.XmlNode)section));
        }


        [DispId(2)]
        public override string ToString() { return _IgnoreSectionHandler.ToString(); }

        /// <summary>
        /// Compares the library handler with the unwrapped argument. GetHashCode delegates the same
        /// way, which keeps equality and hashing consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) {
            return _IgnoreSectionHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(4)]
        public bool Equals(ClrObject obj) {
            return _IgnoreSectionHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(5)]
        public override int GetHashCode() { return _IgnoreSectionHandler.GetHashCode(); }

        /// <summary>
        /// Presents the same handler through the IConfigurationSectionHandler wrapper via
        /// ClrUtils.Wrap, without creating a new handler.
        /// </summary>
        [DispId(6)]
        public IConfigurationSectionHandler AsIConfigurationSectionHandler() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.IConfigurationSectionHandler>(_IgnoreSectionHandler);
        }

        [DispId(7)]
        public new Type GetType() { return _IgnoreSectionHandler.GetType(); }

        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public Object Unwrap() { return _IgnoreSectionHandler; }

        [DispId(10)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._IgnoreSectionHandler); }
        [DispId(11)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._IgnoreSectionHandler); }
    }

}
