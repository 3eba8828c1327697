/*
 * Exposes the remoting framework's binary server formatter sink provider through a wrapper class
 * that forwards its calls to one held framework instance. Arguments that arrive as library wrapper
 * types go through ClrUtils.UnWrap before the framework call. Interface results come back through
 * ClrUtils.Wrap, so callers never handle framework types directly. Implicit conversions let the
 * wrapper, the framework object and a ClrObject stand in for one another, and each conversion
 * turns null into null. The DispId attributes give each member a fixed dispatch identifier for COM
 * late binding, so renumbering them changes what late-bound callers see.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.CompilerServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class BinaryServerFormatterSinkProvider : IClrObject
    {
        /// <summary>
        /// The wrapped framework provider, assigned only in the constructors and never reassigned,
        /// so every member works on the same instance for the wrapper's lifetime.
        /// </summary>
        private System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider _BinaryServerFormatterSinkProvider;

        public BinaryServerFormatterSinkProvider(System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider binaryServerFormatterSinkProvider)
        {
            _BinaryServerFormatterSinkProvider = binaryServerFormatterSinkProvider;
        }
        public BinaryServerFormatterSinkProvider()
        {
            _BinaryServerFormatterSinkProvider = new System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider();
        }

        public BinaryServerFormatterSinkProvider(IDictionary properties, ICollection providerData)
        {
            _BinaryServerFormatterSinkProvider = new System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider(ClrUtils.UnWrap<System.Collections.IDictionary>(properties), ClrUtils.UnWrap<System.Collections.ICollection>(providerData));
        }

        /// <summary>
        /// Each conversion from a framework object allocates a new wrapper, so converting the same
        /// instance twice gives two distinct wrappers. They still share one hash code, because
        /// GetHashCode delegates to the wrapped instance.
        /// </summary>
        public static implicit operator BinaryServerFormatterSinkProvider(System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider binaryServerFormatterSinkProvider)
        {
            if (binaryServerFormatterSinkProvider != null)
            {
                return new BinaryServerFormatterSinkProvider(binaryServerFormatterSinkProvider);
            }
            return null;
        }
        /// <summary>
        /// Returns the held instance itself, so changes made through the result, such as setting
        /// TypeFilterLevel, are seen through this wrapper too.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider(BinaryServerFormatterSinkProvider binaryServerFormatterSinkProvider)
        {
            if (binaryServerFormatterSinkProvider != null)
            {
                return binaryServerFormatterSinkProvider._BinaryServerFormatterSinkProvider;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the framework provider type, so a ClrObject holding any
        /// other kind of object throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator BinaryServerFormatterSinkProvider(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new BinaryServerFormatterSinkProvider((System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(BinaryServerFormatterSinkProvider binaryServerFormatterSinkProvider)
        {
            if (binaryServerFormatterSinkProvider != null)
            {
                return ClrUtils.AsClrObject(binaryServerFormatterSinkProvider._BinaryServerFormatterSinkProvider);
            }
            return null;
        }

        /// <summary>
        /// The getter wraps the next provider in the chain and the setter unwraps the given one, so
        /// the chain is held by the framework objects and the wrapper stores no link of its own.
        /// </summary>
        [DispId(0)] public IServerChannelSinkProvider Next { get { return ClrUtils.Wrap<IServerChannelSinkProvider>(_BinaryServerFormatterSinkProvider.Next); } set { _BinaryServerFormatterSinkProvider.Next = ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(value); } }
        /// <summary>
        /// Needs no conversion because the property uses the framework's own TypeFilterLevel enum,
        /// imported from System.Runtime.Serialization.Formatters.
        /// </summary>
        [DispId(1)] public TypeFilterLevel TypeFilterLevel { get { return _BinaryServerFormatterSinkProvider.TypeFilterLevel; } set { _BinaryServerFormatterSinkProvider.TypeFilterLevel = value; } }

        [DispId(2)] public void GetChannelData(IChannelDataStore channelData)
        {
            _BinaryServerFormatterSinkProvider.GetChannelData(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelDataStore>(channelData));
        }
        [DispId(3)] public IServerChannelSink CreateSink(IChannelReceiver channel)
        {
            return ClrUtils.Wrap<IServerChannelSink>(_BinaryServerFormatterSinkProvider.CreateSink(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>(channel)));
        }
        [DispId(4)] public override string ToString()
        {
            return _BinaryServerFormatterSinkProvider.ToString();
        }
        /// <summary>
        /// The wrapped provider decides equality against the argument after ClrUtils.UnwrapObject,
        /// rather than comparing wrapper references.
        /// </summary>
        [DispId(5)] public override bool Equals(object obj)
        {
            return _BinaryServerFormatterSinkProvider.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)] public bool Equals(ClrObject obj)
        {
            return _BinaryServerFormatterSinkProvider.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)] public override int GetHashCode()
        {
            return _BinaryServerFormatterSinkProvider.GetHashCode();
        }
        /// <summary>
        /// Both As methods wrap the same held instance under an interface wrapper, so no new
        /// framework provider is created and changes through either view reach this one.
        /// </summary>
        [DispId(8)] public IServerFormatterSinkProvider AsIServerFormatterSinkProvider()
        {
            return ClrUtils.Wrap<IServerFormatterSinkProvider>(_BinaryServerFormatterSinkProvider);
        }
        [DispId(9)] public IServerChannelSinkProvider AsIServerChannelSinkProvider()
        {
            return ClrUtils.Wrap<IServerChannelSinkProvider>(_BinaryServerFormatterSinkProvider);
        }
        /// <summary>
        /// Hides object.GetType to report the wrapped framework type, while GetWrappedType below
        /// returns this wrapper class's own type via base.GetType.
        /// </summary>
        [DispId(10)] public new Type GetType()
        {
            return _BinaryServerFormatterSinkProvider.GetType();
        }
        [DispId(11)] public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)] public object Unwrap()
        {
            return _BinaryServerFormatterSinkProvider;
        }
        [DispId(13)] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BinaryServerFormatterSinkProvider);
        }
        [DispId(14)] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BinaryServerFormatterSinkProvider);
        }
    }
}
