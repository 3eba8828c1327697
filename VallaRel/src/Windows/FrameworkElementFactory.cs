#pragma warning disable 436
namespace VallaRel.Windows
{
	using VallaRel;
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using VallaRel.Reflection;
	using VallaRel.Collections.ObjectModel;
	using System;


	public class FrameworkElementFactory : IClrObject
	{
 		/// <summary>
 		/// This is the wrapped node. Unwrap and the implicit conversion to WPF return it directly,
 		/// so the wrapper holds no state of its own.
 		/// </summary>
 		private System.Windows.FrameworkElementFactory _FrameworkElementFactory;
		
		public FrameworkElementFactory(System.Windows.FrameworkElementFactory frameworkElementFactory) {  _FrameworkElementFactory = frameworkElementFactory;  }
		public FrameworkElementFactory() { _FrameworkElementFactory = new System.Windows.FrameworkElementFactory();  }
		/// <summary>
		/// These constructors pass their arguments through to WPF. The type names the element to
		/// create, the string form makes a text node, and the two-argument form also sets Name.
		/// </summary>
		public FrameworkElementFactory(VallaRel.Type type) { _FrameworkElementFactory = new System.Windows.FrameworkElementFactory((System.Type)type);  }
		public FrameworkElementFactory(string text) { _FrameworkElementFactory = new System.Windows.FrameworkElementFactory(text);  }
		public FrameworkElementFactory(VallaRel.Type type, string name) { _FrameworkElementFactory = new System.Windows.FrameworkElementFactory((System.Type)type, name);  }
		
		/// <summary>
		/// Null maps to null in both directions. Wrapping allocates a new wrapper on each
		/// conversion, so a reference comparison of two wrappers around the same node can be false.
		/// </summary>
		public static implicit operator FrameworkElementFactory(System.Windows.FrameworkElementFactory frameworkElementFactory) { if (frameworkElementFactory != null) return new FrameworkElementFactory(frameworkElementFactory); return null; }
		public static implicit operator System.Windows.FrameworkElementFactory(FrameworkElementFactory frameworkElementFactory) { if (frameworkElementFactory != null) return frameworkElementFactory._FrameworkElementFactory; return null; }

		/// <summary>
		/// A ClrObject whose unwrapped value is not a WPF FrameworkElementFactory throws
		/// InvalidCastException at the cast.
		/// </summary>
		public static implicit operator FrameworkElementFactory(ClrObject rObject){ if (rObject != null) return new FrameworkElementFactory((System.Windows.FrameworkElementFactory)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }
		public static implicit operator ClrObject(FrameworkElementFactory frameworkElementFactory){ if (frameworkElementFactory != null) return VallaRel.Common.ClrUtils.AsClrObject(frameworkElementFactory._FrameworkElementFactory); return null; }

		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Type Type {
			// WPF throws InvalidOperationException when Type, Text or Name is set after the node
			// has been sealed.
			get { return (VallaRel.Type)_FrameworkElementFactory.Type;  } 
			set { _FrameworkElementFactory.Type=(System.Type)value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(1)]
		public string Text {
			get { return _FrameworkElementFactory.Text;  } 
			set { _FrameworkElementFactory.Text=value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(2)]
		public string Name {
			get { return _FrameworkElementFactory.Name;  } 
			set { _FrameworkElementFactory.Name=value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsSealed {
			get { return _FrameworkElementFactory.IsSealed;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(4)]
		public FrameworkElementFactory Parent {
			// Parent, FirstChild and NextSibling return null where WPF has no link, because the
			// cast runs through the null-preserving operator above. To walk the children, start at
			// FirstChild and follow NextSibling until it returns null.
			get { return (FrameworkElementFactory)_FrameworkElementFactory.Parent;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(5)]
		public FrameworkElementFactory FirstChild {
			get { return (FrameworkElementFactory)_FrameworkElementFactory.FirstChild;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(6)]
		public FrameworkElementFactory NextSibling {
			get { return (FrameworkElementFactory)_FrameworkElementFactory.NextSibling;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(7)]
		public void AppendChild(FrameworkElementFactory child) { 
			// The child is unwrapped through the implicit operator to WPF, which attaches it after
			// the existing children; FirstChild and NextSibling then report it in that order.
			_FrameworkElementFactory.AppendChild((System.Windows.FrameworkElementFactory)child);
		}				
		
		[System.Runtime.InteropServices.DispId(8)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, object value) { 
			// The value is passed through ClrUtils.UnwrapObject before WPF stores it against the
			// property, and the ClrObject overload below does the same.
			_FrameworkElementFactory.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}				
		
		[System.Runtime.InteropServices.DispId(9)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, ClrObject value) { 
			_FrameworkElementFactory.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}				
		
		[System.Runtime.InteropServices.DispId(10)]
		public void SetBinding(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Data.BindingBase binding) { 
			// The binding is cast to the WPF BindingBase and is applied to each element the node
			// later creates.
			_FrameworkElementFactory.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);
		}				
		
		[System.Runtime.InteropServices.DispId(11)]
		public void SetResourceReference(VallaRel.Windows.DependencyProperty dp, object name) { 
			// The resource key goes through UnwrapObject before WPF records the reference, just as
			// the value does in the SetValue overloads.
			_FrameworkElementFactory.SetResourceReference((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(name));
		}				
		
		[System.Runtime.InteropServices.DispId(12)]
		public void SetResourceReference(VallaRel.Windows.DependencyProperty dp, ClrObject name) { 
			_FrameworkElementFactory.SetResourceReference((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(name));
		}				
		
		[System.Runtime.InteropServices.DispId(13)]
		public void AddHandler(VallaRel.Windows.RoutedEvent routedEvent, VallaRel.Delegate handler) { 
			// The handler is cast to System.Delegate for WPF. In the three-argument form,
			// handledEventsToo set to true makes the handler also receive events already marked
			// handled.
			_FrameworkElementFactory.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);
		}				
		
		[System.Runtime.InteropServices.DispId(14)]
		public void AddHandler(VallaRel.Windows.RoutedEvent routedEvent, VallaRel.Delegate handler, bool handledEventsToo) { 
			_FrameworkElementFactory.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler, handledEventsToo);
		}				
		
		[System.Runtime.InteropServices.DispId(15)]
		public void RemoveHandler(VallaRel.Windows.RoutedEvent routedEvent, VallaRel.Delegate handler) { 
			_FrameworkElementFactory.RemoveHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);
		}				
		
		[System.Runtime.InteropServices.DispId(16)]
		public override  string ToString() { 
			return _FrameworkElementFactory.ToString();
		}					
		
		[System.Runtime.InteropServices.DispId(17)]
		public override  bool Equals(object obj) { 
			// Equality and the hash code follow the wrapped node, and the argument is passed
			// through UnwrapObject before the comparison.
			return _FrameworkElementFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}					
		
		[System.Runtime.InteropServices.DispId(18)]
		public bool Equals(ClrObject obj) { 
			return _FrameworkElementFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}				
		
		[System.Runtime.InteropServices.DispId(19)]
		public override  int GetHashCode() { 
			return _FrameworkElementFactory.GetHashCode();
		}					
		
		/// <summary>
		/// Returns the WPF node's type, while GetWrappedType returns the runtime type of this
		/// wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public  VallaRel.Type GetType() { 
			return (VallaRel.Type)_FrameworkElementFactory.GetType();
		}					
		
		[System.Runtime.InteropServices.DispId(21)]
		public  VallaRel.Type GetWrappedType() { 
			return (VallaRel.Type)base.GetType();
		}					
		
		[System.Runtime.InteropServices.DispId(22)]
		public  object Unwrap() { 
			return  _FrameworkElementFactory;
		}					
		
		/// <summary>
		/// AsPointer and AsClrObject hand the inner node to ClrUtils rather than this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public  VallaRel.IntPtr AsPointer() { 
			return VallaRel.Common.ClrUtils.AsPointer(_FrameworkElementFactory);
		}					
		
		[System.Runtime.InteropServices.DispId(24)]
		public  ClrObject AsClrObject() { 
			return VallaRel.Common.ClrUtils.AsClrObject(_FrameworkElementFactory);
		}					
	}
}
#pragma warning restore 436
