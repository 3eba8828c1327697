/*
 * Exposes the static members of the framework's Binding class as instance members, each with a
 * DispId so callers that dispatch by number can reach them. Properties hand back the framework's
 * routed events, dependency property and sentinel values, cast or converted to the types this
 * layer uses. The handler methods never pass a GenericEventHandler straight to Binding; each goes
 * through GetWrapper, whose cache makes the add and remove calls for one handler see the same
 * delegate instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Markup;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Collections;
using VallaRel.Windows.Threading;
using VallaRel.Xml;

namespace VallaRel.Windows.Data
{
	public class BindingHelper
	{
		/// <summary>
		/// Keyed weakly by the caller's handler, so an entry lives only while that handler is
		/// reachable and the table itself does not keep it alive.
		/// </summary>
		private static readonly ConditionalWeakTable<GenericEventHandler, System.EventHandler<System.Windows.Data.DataTransferEventArgs>> _wrappers = new ConditionalWeakTable<GenericEventHandler, System.EventHandler<System.Windows.Data.DataTransferEventArgs>>();

		private static System.EventHandler<System.Windows.Data.DataTransferEventArgs> GetWrapper(GenericEventHandler handler)
		{
			// GetValue builds the adapter once per handler and returns that same instance on every
			// later call; Remove*Handler depends on this, since a freshly built lambda would not
			// equal the one that was added and nothing would be detached. The unwrap and cast of h
			// happen each time the event fires, not at registration.
			return _wrappers.GetValue(handler, h => (sender, e) => ((System.EventHandler<System.Windows.Data.DataTransferEventArgs>)ClrUtils.UnwrapObject(h))(sender, e));
		}

		#region Properties

        [DispId(0)]
		public RoutedEvent SourceUpdatedEvent
		{
			get { return (RoutedEvent)System.Windows.Data.Binding.SourceUpdatedEvent; }
		}

        [DispId(1)]
		public RoutedEvent TargetUpdatedEvent
		{
			get { return (RoutedEvent)System.Windows.Data.Binding.TargetUpdatedEvent; }
		}

        [DispId(2)]
		public DependencyProperty XmlNamespaceManagerProperty
		{
			get { return (DependencyProperty)System.Windows.Data.Binding.XmlNamespaceManagerProperty; }
		}

        [DispId(3)]
		public object DoNothing
		{
			get { return System.Windows.Data.Binding.DoNothing; }
		}

        /// <summary>
        /// Same sentinel as DoNothing, returned in ClrObject form for callers that take results
        /// that way.
        /// </summary>
        [DispId(4)]
		public ClrObject DoNothing_
		{
			get { return ClrUtils.AsClrObject(System.Windows.Data.Binding.DoNothing); }
		}

        [DispId(5)]
        public string IndexerName
        {
            get { return System.Windows.Data.Binding.IndexerName; }
        }

		#endregion
		
		#region Methods

		[DispId(6)]
		public void AddSourceUpdatedHandler(DependencyObject element, GenericEventHandler handler)
		{
			System.Windows.Data.Binding.AddSourceUpdatedHandler((System.Windows.DependencyObject)element, GetWrapper(handler));
		}

		[DispId(7)]
		public void RemoveSourceUpdatedHandler(DependencyObject element, GenericEventHandler handler)
		{
			// Detaches only because GetWrapper returns the cached adapter that
			// AddSourceUpdatedHandler attached for this handler.
			System.Windows.Data.Binding.RemoveSourceUpdatedHandler((System.Windows.DependencyObject)element, GetWrapper(handler));
		}

		[DispId(8)]
		public void AddTargetUpdatedHandler(DependencyObject element, GenericEventHandler handler)
		{
			System.Windows.Data.Binding.AddTargetUpdatedHandler((System.Windows.DependencyObject)element, GetWrapper(handler));
		}

		[DispId(9)]
		public void RemoveTargetUpdatedHandler(DependencyObject element, GenericEventHandler handler)
		{
			System.Windows.Data.Binding.RemoveTargetUpdatedHandler((System.Windows.DependencyObject)element, GetWrapper(handler));
		}

		[DispId(10)]
		public XmlNamespaceManager GetXmlNamespaceManager(DependencyObject target)
		{
			// The framework result is converted to the XmlNamespaceManager type named here by a
			// cast; SetXmlNamespaceManager casts the other way before storing.
			return (XmlNamespaceManager)System.Windows.Data.Binding.GetXmlNamespaceManager((System.Windows.DependencyObject)target);
		}

		[DispId(11)]
		public void SetXmlNamespaceManager(DependencyObject target, XmlNamespaceManager value)
		{
            System.Windows.Data.Binding.SetXmlNamespaceManager((System.Windows.DependencyObject)target, (System.Xml.XmlNamespaceManager)value);
		}

		#endregion
	}
}
