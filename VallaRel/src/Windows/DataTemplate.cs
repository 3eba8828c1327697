#pragma warning disable 436
namespace VallaRel.Windows
{
	using VallaRel;
	using VallaRel.Common;
    using VallaRel.Windows.Markup;
    using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using VallaRel.Reflection;
	using VallaRel.Collections.ObjectModel;
	using System;
    using VallaRel.Windows.Threading;
    using VallaRel.Windows.Data;
    using VallaRel.Windows.Media.Animation;
    using VallaRel.Windows.Media;
    using VallaRel.Windows.Media.Media3D;
                      

	public class DataTemplate : IClrObject
	{
 		/// <summary>
 		/// This is the wrapped WPF template and the only state the wrapper holds. Every member
 		/// except GetWrappedType reads or changes it, and Unwrap hands it out directly, so a change
 		/// made through the wrapper and a change made through the raw object affect the same
 		/// template.
 		/// </summary>
 		private System.Windows.DataTemplate _DataTemplate;
		
		/// <summary>
		/// Wraps an existing template without creating a new one. A null argument is stored as is,
		/// and members that dereference the field then throw NullReferenceException.
		/// </summary>
		public DataTemplate(System.Windows.DataTemplate dataTemplate) {  _DataTemplate = dataTemplate;  }
		public DataTemplate() { _DataTemplate = new System.Windows.DataTemplate();  }
		/// <summary>
		/// The data type goes to WPF unchanged here, while the ClrObject overload below unwraps it
		/// first.
		/// </summary>
		public DataTemplate(object dataType) { _DataTemplate = new System.Windows.DataTemplate(dataType);  }
		public DataTemplate(ClrObject dataType) { _DataTemplate = new System.Windows.DataTemplate(VallaRel.Common.ClrUtils.UnwrapObject(dataType));  }
		/// <summary>
		/// Chains to the wrapping constructor, passing the WPF template that ClrUtils.UnWrap
		/// extracts from the FrameworkTemplate wrapper.
		/// </summary>
		public DataTemplate(FrameworkTemplate frameworktemplate) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.DataTemplate>(frameworktemplate)) {}
		
		/// <summary>
		/// Both conversions map null to null. Converting from WPF allocates a new wrapper each
		/// time, so two conversions of one template give distinct wrapper instances around the same
		/// inner object.
		/// </summary>
		public static implicit operator DataTemplate(System.Windows.DataTemplate dataTemplate) { if (dataTemplate != null) return new DataTemplate(dataTemplate); return null; }
		public static implicit operator System.Windows.DataTemplate(DataTemplate dataTemplate) { if (dataTemplate != null) return dataTemplate._DataTemplate; return null; }

		/// <summary>
		/// The unwrapped value goes through a reference cast, so a ClrObject holding anything other
		/// than a WPF DataTemplate throws InvalidCastException here.
		/// </summary>
		public static implicit operator DataTemplate(ClrObject rObject){ if (rObject != null) return new DataTemplate((System.Windows.DataTemplate)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }
		public static implicit operator ClrObject(DataTemplate dataTemplate){ if (dataTemplate != null) return VallaRel.Common.ClrUtils.AsClrObject(dataTemplate._DataTemplate); return null; }

		/// <summary>
		/// DataType takes and returns the raw object, while DataType_ below exposes the same WPF
		/// property in ClrObject form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object DataType {
			get { return _DataTemplate.DataType;  } 
			set { _DataTemplate.DataType=value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject DataType_ {
			get { return VallaRel.Common.ClrUtils.AsClrObject(_DataTemplate.DataType);  } 
			set { _DataTemplate.DataType=VallaRel.Common.ClrUtils.UnwrapObject(value);  } 
		}	
		
		[System.Runtime.InteropServices.DispId(2)]
		public TriggerCollection Triggers {
			get { return (TriggerCollection)_DataTemplate.Triggers;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(3)]
		public object DataTemplateKey {
			get { return _DataTemplate.DataTemplateKey;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject DataTemplateKey_ {
			get { return VallaRel.Common.ClrUtils.AsClrObject(_DataTemplate.DataTemplateKey);  } 
		}	
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool IsSealed {
			get { return _DataTemplate.IsSealed;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(6)]
		public FrameworkElementFactory VisualTree {
			// The getter's cast runs through FrameworkElementFactory's implicit operator, so each
			// read builds a new wrapper and yields null when no visual tree is set. The setter
			// converts through the reverse operator, so assigning null passes null to WPF.
			get { return (FrameworkElementFactory)_DataTemplate.VisualTree;  } 
			set { _DataTemplate.VisualTree=(System.Windows.FrameworkElementFactory)value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(7)]
		public TemplateContent Template {
			get { return (TemplateContent)_DataTemplate.Template;  } 
			set { _DataTemplate.Template=(System.Windows.TemplateContent)value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(8)]
		public ResourceDictionary Resources {
			get { return (ResourceDictionary)_DataTemplate.Resources;  } 
			set { _DataTemplate.Resources=(System.Windows.ResourceDictionary)value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool HasContent {
			get { return _DataTemplate.HasContent;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher {
			get { return (VallaRel.Windows.Threading.Dispatcher)_DataTemplate.Dispatcher;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool ShouldSerializeVisualTree() { 
			return _DataTemplate.ShouldSerializeVisualTree();
		}				
		
		[System.Runtime.InteropServices.DispId(12)]
		public object FindName( string name, FrameworkElement templatedParent) { 
			// The templated parent is cast to the WPF FrameworkElement before the name lookup.
			// FindName_ performs the same lookup but returns the result wrapped as a ClrObject.
			return _DataTemplate.FindName(name, (System.Windows.FrameworkElement)templatedParent);
		}				
		
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject FindName_( string name, FrameworkElement templatedParent) { 
			return VallaRel.Common.ClrUtils.AsClrObject(_DataTemplate.FindName(name, (System.Windows.FrameworkElement)templatedParent));
		}				
		
		[System.Runtime.InteropServices.DispId(14)]
		public void RegisterName( string name, object scopedElement) { 
			// Both RegisterName overloads pass the element through UnwrapObject before WPF
			// registers it under the name.
			_DataTemplate.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
		}				
		
		[System.Runtime.InteropServices.DispId(15)]
		public void RegisterName( string name, ClrObject scopedElement) { 
			_DataTemplate.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
		}				
		
		[System.Runtime.InteropServices.DispId(16)]
		public void UnregisterName( string name) { 
			_DataTemplate.UnregisterName(name);
		}				
		
		/// <summary>
		/// Once the template is sealed, WPF rejects further changes to it, and IsSealed reports
		/// true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Seal() { 
			_DataTemplate.Seal();
		}				
		
		/// <summary>
		/// WPF builds the element tree that the template describes, and the root of that tree is
		/// returned through a cast to the VallaRel DependencyObject wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public DependencyObject LoadContent() { 
			return (DependencyObject)_DataTemplate.LoadContent();
		}				
		
		[System.Runtime.InteropServices.DispId(19)]
		public bool ShouldSerializeResources( VallaRel.Windows.Markup.XamlDesignerSerializationManager manager) { 
			return _DataTemplate.ShouldSerializeResources((System.Windows.Markup.XamlDesignerSerializationManager)manager);
		}				
		
		/// <summary>
		/// CheckAccess reports whether the calling thread owns the template's dispatcher.
		/// VerifyAccess throws InvalidOperationException in that case instead of returning false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public bool CheckAccess() { 
			return _DataTemplate.CheckAccess();
		}				
		
		[System.Runtime.InteropServices.DispId(21)]
		public void VerifyAccess() { 
			_DataTemplate.VerifyAccess();
		}				
		
		[System.Runtime.InteropServices.DispId(22)]
		public override  string ToString() { 
			return _DataTemplate.ToString();
		}					
		
		/// <summary>
		/// Equality and the hash code both defer to the wrapped template, and the argument is
		/// passed through UnwrapObject before the comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public override  bool Equals(object obj) { 
			return _DataTemplate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}					
		
		[System.Runtime.InteropServices.DispId(24)]
		public bool Equals(ClrObject obj) { 
			return _DataTemplate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}				
		
		[System.Runtime.InteropServices.DispId(25)]
		public override  int GetHashCode() { 
			return _DataTemplate.GetHashCode();
		}					
		
		/// <summary>
		/// Each As method wraps the same inner template in a base-class or interface wrapper
		/// through ClrUtils.Wrap; no new template is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public FrameworkTemplate AsFrameworkTemplate() { 
			return VallaRel.Common.ClrUtils.Wrap<FrameworkTemplate>(_DataTemplate);
		}				
		
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.Windows.Markup.INameScope AsINameScope() { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.INameScope>(_DataTemplate);
		}				
		
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient() { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(_DataTemplate);
		}				
		
		/// <summary>
		/// Hides object.GetType and returns the wrapped WPF template's type, while GetWrappedType
		/// returns the runtime type of the wrapper class itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public  VallaRel.Type GetType() { 
			return (VallaRel.Type)_DataTemplate.GetType();
		}					
		
		[System.Runtime.InteropServices.DispId(30)]
		public  VallaRel.Type GetWrappedType() { 
			return (VallaRel.Type)base.GetType();
		}					
		
		/// <summary>
		/// Returns the inner template itself, which is the same object the implicit conversion to
		/// System.Windows.DataTemplate yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public  object Unwrap() { 
			return  _DataTemplate;
		}					
		
		[System.Runtime.InteropServices.DispId(32)]
		public  VallaRel.IntPtr AsPointer() { 
			return VallaRel.Common.ClrUtils.AsPointer(_DataTemplate);
		}					
		
		[System.Runtime.InteropServices.DispId(33)]
		public  ClrObject AsClrObject() { 
			return VallaRel.Common.ClrUtils.AsClrObject(_DataTemplate);
		}					
	}
}
#pragma warning restore 436
