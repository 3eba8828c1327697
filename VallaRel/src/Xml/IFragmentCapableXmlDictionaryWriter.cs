/*
 * Wraps a framework IFragmentCapableXmlDictionaryWriter so that it can be passed through the
 * ClrObject bridge and called by dispatch id. Each member forwards to the wrapped writer, casting
 * the stream and byte-array wrappers to their framework types. Fragment writing follows the
 * interface's sequence of StartFragment, then any WriteFragment calls, then EndFragment, with
 * CanFragment reporting whether the writer supports it.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Xml;
using VallaRel.IO;
using Stream = VallaRel.IO.Stream;

namespace VallaRel.Xml
{
    public class IFragmentCapableXmlDictionaryWriter : IClrObject
    {
        System.Xml.IFragmentCapableXmlDictionaryWriter _IFragmentCapableXmlDictionaryWriter;
        public IFragmentCapableXmlDictionaryWriter(System.Xml.IFragmentCapableXmlDictionaryWriter iFragmentCapableXmlDictionaryWriter)
        {
            _IFragmentCapableXmlDictionaryWriter = iFragmentCapableXmlDictionaryWriter;
        }
        #region wrappers
        /// <summary>
        /// Throws InvalidCastException if the unwrapped object does not implement the framework
        /// interface.
        /// </summary>
        public static implicit operator IFragmentCapableXmlDictionaryWriter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IFragmentCapableXmlDictionaryWriter((System.Xml.IFragmentCapableXmlDictionaryWriter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IFragmentCapableXmlDictionaryWriter iFragmentCapableXmlDictionaryWriter)
        {
            if (iFragmentCapableXmlDictionaryWriter != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(iFragmentCapableXmlDictionaryWriter._IFragmentCapableXmlDictionaryWriter);
            }
            return null;
        }
        /// <summary>
        /// Gives other wrappers in the assembly the raw writer without going through ClrObject.
        /// </summary>
        internal System.Xml.IFragmentCapableXmlDictionaryWriter AsObject { get { return _IFragmentCapableXmlDictionaryWriter; } }
        #endregion

        [DispId(0)]
        public bool CanFragment => _IFragmentCapableXmlDictionaryWriter.CanFragment;
        [DispId(1)]
        public void StartFragment(Stream stream, bool generateSelfContainedTextFragment)
        {
            // The library Stream is cast to System.IO.Stream before it is passed to the writer.
            _IFragmentCapableXmlDictionaryWriter.StartFragment((System.IO.Stream)stream, generateSelfContainedTextFragment);
        }
        [DispId(2)]
        public void EndFragment()
        {
            _IFragmentCapableXmlDictionaryWriter.EndFragment();
        }
        [DispId(3)]
        public void WriteFragment(ByteArray buffer, int offset, int count)
        {
            // Writes count bytes of the buffer starting at offset, after casting ByteArray to
            // byte[].
            _IFragmentCapableXmlDictionaryWriter.WriteFragment((byte[])buffer, offset, count);
        }
        /// <summary>
        /// Returns the runtime type of the wrapped writer. GetWrappedType below returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(4)]
        public new Type GetType() => _IFragmentCapableXmlDictionaryWriter.GetType();

        [DispId(5)]
        public Type GetWrappedType() => base.GetType();
        [DispId(6)]
        public object Unwrap() => _IFragmentCapableXmlDictionaryWriter;
        [DispId(7)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IFragmentCapableXmlDictionaryWriter);
        [DispId(8)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IFragmentCapableXmlDictionaryWriter);
    }
}
