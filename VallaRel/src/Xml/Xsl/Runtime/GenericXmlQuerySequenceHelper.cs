/*
 * Gives access to the static members of XmlQuerySequence<T> for an element type chosen at run
 * time: the shared Empty sequence and the CreateOrReuse factories. It holds a ClrObject built from
 * the closed generic type alone. Each call names the member and builds its parameter types from T.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class GenericXmlQuerySequenceHelper
    {
        private ClrObject _instance;
        private Type _t;

        public GenericXmlQuerySequenceHelper(Type t)
        {
            // Built from the closed type with IntPtr.Zero and no instance; every member reached
            // through it is a static member.
            _instance = new ClrObject(typeof(XmlQuerySequence<>).MakeGenericType(t), System.IntPtr.Zero);
            _t = t;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public GenericXmlQuerySequence Empty
        {
            get
            {
                // Empty is read as a static field and returned as a GenericXmlQuerySequence
                // wrapper.
                return _instance.GetFieldValue<GenericXmlQuerySequence>("Empty");
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public GenericXmlQuerySequence CreateOrReuse(GenericXmlQuerySequence seq)
        {
            // The parameter type is built from this helper's T, so seq must be of that sequence
            // type or null.
            return _instance.InvokeMethod<GenericXmlQuerySequence>("CreateOrReuse", ClrUtils.CreateTypeArray(typeof(XmlQuerySequence<>).MakeGenericType(_t)), seq);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public GenericXmlQuerySequence CreateOrReuse(GenericXmlQuerySequence seq, object item)
        {
            // The lookup is on (XmlQuerySequence<T>, T), so item must be usable as a T; the
            // one-argument overload above is chosen when no item is given.
            return _instance.InvokeMethod<GenericXmlQuerySequence>("CreateOrReuse", ClrUtils.CreateTypeArray(typeof(XmlQuerySequence<>).MakeGenericType(_t), _t), seq, item);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public GenericXmlQuerySequence CreateOrReuse(GenericXmlQuerySequence seq, ClrObject item)
        {
            return _instance.InvokeMethod<GenericXmlQuerySequence>("CreateOrReuse", ClrUtils.CreateTypeArray(typeof(XmlQuerySequence<>).MakeGenericType(_t), _t), seq, item);
        }
    }

}
