/*
 * Wraps a System.Xml.Xsl.Runtime.XmlNavigatorFilter, the node test that the two ancestor iterator
 * wrappers take in Create, and forwards each navigation and test call to it unchanged. The runtime
 * filter is a reference type, unlike the iterators. Both conversion directions therefore map null
 * to null, and every wrapper made from one filter shares that object. Each navigator argument
 * passes through the navigator type's conversion to the runtime navigator before the call.
 */
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using VallaRel.Security.Principal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class XmlNavigatorFilter : IClrObject
    {
        /// <summary>
        /// The one runtime filter that every member below forwards to. It is assigned only in the
        /// constructor.
        /// </summary>
        System.Xml.Xsl.Runtime.XmlNavigatorFilter _XmlNavigatorFilter;

        public XmlNavigatorFilter(System.Xml.Xsl.Runtime.XmlNavigatorFilter xmlNavigatorFilter)
        {
            _XmlNavigatorFilter = xmlNavigatorFilter;
        }

        public static implicit operator XmlNavigatorFilter(System.Xml.Xsl.Runtime.XmlNavigatorFilter xmlNavigatorFilter)
        {
            // Null stays null here, so an absent filter can flow into Create without a wrapper
            // being built.
            return xmlNavigatorFilter == null ? null : new XmlNavigatorFilter(xmlNavigatorFilter);
        }

        public static implicit operator System.Xml.Xsl.Runtime.XmlNavigatorFilter(XmlNavigatorFilter xmlNavigatorFilter)
        {
            // This is the conversion Create relies on when it hands a filter wrapper to the
            // runtime iterators.
            return xmlNavigatorFilter == null ? null : xmlNavigatorFilter._XmlNavigatorFilter;
        }

        public static implicit operator XmlNavigatorFilter(ClrObject rObject)
        {
            // The reference cast throws InvalidCastException if the unwrapped object is not a
            // filter, and lets null through.
            return rObject == null ? null : new XmlNavigatorFilter((System.Xml.Xsl.Runtime.XmlNavigatorFilter)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(XmlNavigatorFilter xmlNavigatorFilter)
        {
            return xmlNavigatorFilter == null ? null : ClrUtils.AsClrObject(xmlNavigatorFilter._XmlNavigatorFilter);
        }

        [DispId(0)]
        public bool MoveToContent(XPathNavigator navigator)
        {
            // The Move methods ask the runtime filter to reposition the given navigator onto a
            // node it accepts, and report success as a bool.
            return _XmlNavigatorFilter.MoveToContent(
                navigator
            );
        }

        [DispId(1)]
        public bool MoveToNextContent(XPathNavigator navigator)
        {
            return _XmlNavigatorFilter.MoveToNextContent(
                navigator
            );
        }

        [DispId(2)]
        public bool MoveToFollowingSibling(XPathNavigator navigator)
        {
            return _XmlNavigatorFilter.MoveToFollowingSibling(
                navigator
            );
        }

        [DispId(3)]
        public bool MoveToPreviousSibling(XPathNavigator navigator)
        {
            return _XmlNavigatorFilter.MoveToPreviousSibling(
                navigator
            );
        }

        [DispId(4)]
        public bool MoveToFollowing(XPathNavigator navigator, XPathNavigator navigatorEnd)
        {
            // navigatorEnd marks the limit of the forward search. Both navigators are converted
            // separately before the call.
            return _XmlNavigatorFilter.MoveToFollowing(
                navigator,
                navigatorEnd
            );
        }

        [DispId(5)]
        public bool IsFiltered(XPathNavigator navigator)
        {
            // Asks the runtime filter to judge the navigator's current node. The bool comes back
            // exactly as the runtime filter returns it.
            return _XmlNavigatorFilter.IsFiltered(
                navigator
            );
        }

        [DispId(6)]
        public override string ToString()
        {
            return _XmlNavigatorFilter.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so comparing against another wrapper of the same filter
            // compares the shared runtime object.
            return _XmlNavigatorFilter.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _XmlNavigatorFilter.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _XmlNavigatorFilter.GetHashCode();
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the runtime filter's concrete type, which may be a
            // subclass.
            return _XmlNavigatorFilter.GetType();
        }

        [DispId(11)]
        public new Type GetWrappedType()
        {
            // Reports this wrapper class, not the runtime filter type.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            // Returns the shared runtime filter itself, not a copy.
            return _XmlNavigatorFilter;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlNavigatorFilter);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlNavigatorFilter);
        }
    }
}
