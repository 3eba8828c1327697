using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Drawing.Imaging;
using VallaRel.Collections;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Design
{
		/// <summary>
		/// Defines properties and methods for a class that implements the .NET Framework Toolbox. 
		/// </summary>
		/// <remarks>The .NET Framework Toolbox uses the <see cref="T:System.Drawing.Design.IToolboxService" /> to provide the user interface for design-time tools.</remarks>
		public class IToolboxService : IClrObject
		{
				/// <summary>
				/// Every member forwards to this instance; nothing checks it for null, so a wrapper
				/// built around null throws on first use.
				/// </summary>
				private System.Drawing.Design.IToolboxService _IToolboxService;
				public IToolboxService(System.Drawing.Design.IToolboxService iToolboxService)
				{
						_IToolboxService = iToolboxService;
				}
				/// <summary>
				/// Null maps to null in both directions. A non-null ClrObject whose unwrapped value
				/// is not an IToolboxService throws InvalidCastException from the cast.
				/// </summary>
				public static implicit operator IToolboxService(ClrObject rObject)
				{
						if (rObject != null) { return new IToolboxService((System.Drawing.Design.IToolboxService)ClrUtils.UnwrapObject(rObject)); }
						return null;
				}
				public static implicit operator ClrObject(IToolboxService iToolboxService)
				{
						// The ClrObject is built from the wrapped service, not from this wrapper,
						// so round-tripping yields a new wrapper around the same native object.
						return iToolboxService == null ? null : ClrUtils.AsClrObject(iToolboxService._IToolboxService);
				}
				internal System.Drawing.Design.IToolboxService AsObject { get { return _IToolboxService; } }
				/// <summary>
				/// Gets a collection of toolbox category names.
				/// </summary>
				[DispId(0)]
				public /*CategoryNameCollection*/ CategoryNameCollection CategoryNames
				{
						get
						{ return (CategoryNameCollection)_IToolboxService.CategoryNames; }
				}
				/// <summary>
				/// Gets or sets the name of the currently selected toolbox category.
				/// </summary>
				[DispId(1)]
				public string SelectedCategory
				{
						get
						{ return (string)_IToolboxService.SelectedCategory; }
						set
						{ _IToolboxService.SelectedCategory = value; }
				}
				/// <summary>
				/// Adds the specified format and appropriate creator to the list of tool creators.
				/// </summary>
				[DispId(2)]
				public void AddCreator(/*ToolboxItemCreatorCallback*/ ToolboxItemCreatorCallback creator, string format)
				{
						// The native callback is a lambda that closes over the wrapped delegate,
						// so each call builds a new native delegate; RemoveCreator works by format
						// (and host), never by delegate identity, so this does not block removal.
						_IToolboxService.AddCreator(
								new System.Drawing.Design.ToolboxItemCreatorCallback(
										(/*sealed*/ object serializedObject, string format_) => { return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)creator(/*(sealed*/ serializedObject, format_); }),
							format);
				}
				/// <summary>
				/// Adds the specified format and appropriate creator for the specified designer host to the list of tool creators.
				/// </summary>
				[DispId(3)]
				public void AddCreator(/*ToolboxItemCreatorCallback*/ ToolboxItemCreatorCallback creator, string format, /*IDesignerHost*/ IDesignerHost host)
				{
						_IToolboxService.AddCreator(
								new System.Drawing.Design.ToolboxItemCreatorCallback(
										(/*sealed*/ object serializedObject, string format_) => { return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)creator(/*(sealed*/ serializedObject, format_); }),
						format, ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Adds a managed linked toolbox item for the specified designer host.
				/// </summary>
				[DispId(4)]
				public void AddLinkedToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem, /*IDesignerHost*/ IDesignerHost host)
				{
						_IToolboxService.AddLinkedToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem, ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Adds a linked toolbox item for the specified designer host and places it in the specified category on the toolbox.
				/// </summary>
				[DispId(5)]
				public void AddLinkedToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem, string category, /*IDesignerHost*/ IDesignerHost host)
				{
						_IToolboxService.AddLinkedToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem, category, ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Adds the specified toolbox item to the toolbox.
				/// </summary>
				[DispId(6)]
				public void AddToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem)
				{
						// Converts the wrapper item to its native form; the toolbox stores the
						// native item, not this wrapper.
						_IToolboxService.AddToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem);
				}
				/// <summary>
				/// Adds a toolbox item to the toolbox and places it in the specified category.
				/// </summary>
				[DispId(7)]
				public void AddToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem, string category)
				{
						_IToolboxService.AddToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem, category);
				}
				/// <summary>
				/// Gets the toolbox item that contains the specified format information.
				/// </summary>
				[DispId(8)]
				public /*ToolboxItem*/ ToolboxItem DeserializeToolboxItem(object serializedObject)
				{
						return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)_IToolboxService.DeserializeToolboxItem(ClrUtils.UnwrapObject(serializedObject));
				}
				/// <summary>
				/// The object and ClrObject overloads do the same work; both exist so a host that
				/// passes either form binds to a distinct dispatch ID.
				/// </summary>
				[DispId(9)]
				public /*ToolboxItem*/ ToolboxItem DeserializeToolboxItem(ClrObject serializedObject)
				{
						return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)_IToolboxService.DeserializeToolboxItem(ClrUtils.UnwrapObject(serializedObject));
				}
				/// <summary>
				/// Gets the toolbox item that contains the specified format information, and supplies a <see cref="T:System.ComponentModel.Design.IDesignerHost" /> to use for design-time information.
				/// </summary>
				[DispId(10)]
				public /*ToolboxItem*/ ToolboxItem DeserializeToolboxItem(object serializedObject, /*IDesignerHost*/ IDesignerHost host)
				{
						return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)_IToolboxService.DeserializeToolboxItem(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				[DispId(11)]
				public /*ToolboxItem*/ ToolboxItem DeserializeToolboxItem(ClrObject serializedObject, /*IDesignerHost*/ IDesignerHost host)
				{
						return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)_IToolboxService.DeserializeToolboxItem(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Gets the currently selected toolbox item.
				/// </summary>
				[DispId(12)]
				public /*ToolboxItem*/ ToolboxItem GetSelectedToolboxItem()
				{
						return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)_IToolboxService.GetSelectedToolboxItem();
				}
				/// <summary>
				/// Gets the currently selected toolbox item based on the specified designer host.
				/// </summary>
				[DispId(13)]
				public /*ToolboxItem*/ ToolboxItem GetSelectedToolboxItem(/*IDesignerHost*/ IDesignerHost host)
				{
						return /*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)_IToolboxService.GetSelectedToolboxItem(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Gets all toolbox items in the toolbox
				/// </summary>
				[DispId(14)]
				public /*ToolboxItemCollection*/ ToolboxItemCollection GetToolboxItems()
				{
						return /*(ToolboxItemCollection)*/(/*sealed*/ System.Drawing.Design.ToolboxItemCollection)_IToolboxService.GetToolboxItems();
				}
				/// <summary>
				/// Gets the collection of toolbox items in the toolbox that are assignable to the specified <see cref="T:System.ComponentModel.Design.IDesignerHost" /> (or any <see cref="T:System.ComponentModel.Design.IDesignerHost" />, if <see langword="null" /> is specified as the value of <paramref name="host" />).
				/// </summary>
				[DispId(15)]
				public /*ToolboxItemCollection*/ ToolboxItemCollection GetToolboxItems(/*IDesignerHost*/ IDesignerHost host)
				{
						return /*(ToolboxItemCollection)*/(/*sealed*/ System.Drawing.Design.ToolboxItemCollection)_IToolboxService.GetToolboxItems(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Gets the collection of toolbox items in the toolbox that belong to the specified category.
				/// </summary>
				[DispId(16)]
				public /*ToolboxItemCollection*/ ToolboxItemCollection GetToolboxItems(string category)
				{
						return /*(ToolboxItemCollection)*/(/*sealed*/ System.Drawing.Design.ToolboxItemCollection)_IToolboxService.GetToolboxItems(category);
				}
				/// <summary>
				/// Gets the collection of toolbox items in the toolbox that are assignable to the specified <see cref="T:System.ComponentModel.Design.IDesignerHost" /> (or any <see cref="T:System.ComponentModel.Design.IDesignerHost" />, if <see langword="null" /> is specified as the value of <paramref name="host" />) and belong to the specified category.
				/// </summary>
				[DispId(17)]
				public /*ToolboxItemCollection*/ ToolboxItemCollection GetToolboxItems(string category, /*IDesignerHost*/ IDesignerHost host)
				{
						return /*(ToolboxItemCollection)*/(/*sealed*/ System.Drawing.Design.ToolboxItemCollection)_IToolboxService.GetToolboxItems(category, ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Determines whether the <see cref="T:System.Drawing.Design.IToolboxService" /> supports the specified serialized object format.
				/// </summary>
				[DispId(18)]
				public bool IsSupported(object serializedObject, /*IDesignerHost*/ IDesignerHost host)
				{
						return _IToolboxService.IsSupported(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Determines whether the <see cref="T:System.Drawing.Design.IToolboxService" /> supports the specified serialized object format in the specified designer host.
				/// </summary>
				[DispId(19)]
				public bool IsSupported(ClrObject serializedObject, /*IDesignerHost*/ IDesignerHost host)
				{
						return _IToolboxService.IsSupported(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Determines whether the <see cref="T:System.Drawing.Design.IToolboxService" /> supports the serialized object format in the context of the specified filter attributes.
				/// </summary>
				[DispId(20)]
				public bool IsSupported(object serializedObject, /*ICollection*/ ICollection filterAttributes)
				{
						// The filter collection is unwrapped to a native ICollection so the
						// service can read the attribute objects it holds.
						return _IToolboxService.IsSupported(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.Collections.ICollection>(filterAttributes));
				}
				[DispId(21)]
				public bool IsSupported(ClrObject serializedObject, /*ICollection*/ ICollection filterAttributes)
				{
						return _IToolboxService.IsSupported(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.Collections.ICollection>(filterAttributes));
				}
				[DispId(22)]
				public bool IsToolboxItem(object serializedObject)
				{
						return _IToolboxService.IsToolboxItem(ClrUtils.UnwrapObject(serializedObject));
				}
				[DispId(23)]
				public bool IsToolboxItem(ClrObject serializedObject)
				{
						return _IToolboxService.IsToolboxItem(ClrUtils.UnwrapObject(serializedObject));
				}
				[DispId(24)]
				public bool IsToolboxItem(object serializedObject, /*IDesignerHost*/ IDesignerHost host)
				{
						return _IToolboxService.IsToolboxItem(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				[DispId(25)]
				public bool IsToolboxItem(ClrObject serializedObject, /*IDesignerHost*/ IDesignerHost host)
				{
						return _IToolboxService.IsToolboxItem(ClrUtils.UnwrapObject(serializedObject), ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Refreshes the toolbox.
				/// </summary>
				[DispId(26)]
				public void Refresh()
				{
						_IToolboxService.Refresh();
				}
				/// <summary>
				/// Removes the tool creator for the specified format.
				/// </summary>
				[DispId(27)]
				public void RemoveCreator(string format)
				{
						_IToolboxService.RemoveCreator(format);
				}
				/// <summary>
				/// Removes the tool creator for the specified designer host and format.
				/// </summary>
				[DispId(28)]
				public void RemoveCreator(string format, /*IDesignerHost*/ IDesignerHost host)
				{
						_IToolboxService.RemoveCreator(format, ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
				}
				/// <summary>
				/// Removes the specified toolbox item from the toolbox.
				/// </summary>
				[DispId(29)]
				public void RemoveToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem)
				{
						_IToolboxService.RemoveToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem);
				}
				/// <summary>
				/// Removes the specified toolbox item from the specified category in the toolbox.
				/// </summary>
				[DispId(30)]
				public void RemoveToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem, string category)
				{
						_IToolboxService.RemoveToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem, category);
				}
				/// <summary>
				/// Notifies the <see cref="T:System.Drawing.Design.IToolboxService" /> that the selected toolbox item was used.
				/// </summary>
				[DispId(31)]
				public void SelectedToolboxItemUsed()
				{
						_IToolboxService.SelectedToolboxItemUsed();
				}
				/// <summary>
				/// Serializes the specified toolbox item into an object that contains the format information representing the toolbox item.
				/// </summary>
				[DispId(32)]
				public object SerializeToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem)
				{
						return _IToolboxService.SerializeToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem);
				}
				/// <summary>
				/// The trailing underscore is needed because an overload cannot differ only by
				/// return type; this variant returns the serialized data wrapped for the host,
				/// while DispId 32 returns it raw.
				/// </summary>
				[DispId(33)]
				public ClrObject SerializeToolboxItem_(/*ToolboxItem*/ ToolboxItem toolboxItem)
				{
						return ClrUtils.AsClrObject(_IToolboxService.SerializeToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem));
				}
				/// <summary>
				/// Sets the current pointer to the <see cref="T:System.Windows.Forms.Cursor" />.
				/// </summary>
				[DispId(34)]
				public bool SetCursor()
				{
						return _IToolboxService.SetCursor();
				}
				/// <summary>
				/// Sets the selected toolbox item.
				/// </summary>
				[DispId(35)]
				public void SetSelectedToolboxItem(/*ToolboxItem*/ ToolboxItem toolboxItem)
				{
						_IToolboxService.SetSelectedToolboxItem(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)toolboxItem);
				}
				/// <summary>
				/// This hides object.GetType with the runtime type of the wrapped service, not of
				/// this wrapper, so host code that asks for the type sees the native
				/// implementation. Callers compiled against IClrObject or object still reach the
				/// real GetType.
				/// </summary>
				[DispId(36)]
				public /*Type*/ Type GetType()
				{
						return /*(Type)*/(/*sealed*/ System.Type)_IToolboxService.GetType();
				}
				/// <summary>
				/// base.GetType is object.GetType, so this returns the wrapper class itself; it is
				/// the counterpart of GetType above.
				/// </summary>
				[DispId(37)]
				public /*Type*/ Type GetWrappedType() { return /*(Type)*/(/*sealed*/ System.Type)base.GetType(); }
				[DispId(38)]
				public object Unwrap() { return _IToolboxService; }
				[DispId(39)]
				public /*InteropServices.IntPtr*/IntPtr AsPointer() { return ClrUtils.AsPointer(_IToolboxService); }
				[DispId(40)]
				public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IToolboxService); }
		}
		/// <summary>
		/// Provides a means to dynamically relate an arbitrary object to a toolbox. 
		/// </summary>
		/// <remarks>Implementing this interface allows an object to be linked to a toolbox, where the toolbox may later request that the object itself provide design-time behavior for a <see cref="T:System.ComponentModel.Design.IDesignerHost" />.</remarks>
		public class IToolboxUser : IClrObject
		{
				/// <summary>
				/// All members forward to this instance without a null check.
				/// </summary>
				private System.Drawing.Design.IToolboxUser _IToolboxUser;
				public IToolboxUser(System.Drawing.Design.IToolboxUser iToolboxUser)
				{
						_IToolboxUser = iToolboxUser;
				}
				public static implicit operator IToolboxUser(ClrObject rObject)
				{
						// Throws InvalidCastException if the unwrapped value does not implement
						// the native IToolboxUser.
						if (rObject != null) { return new IToolboxUser((System.Drawing.Design.IToolboxUser)ClrUtils.UnwrapObject(rObject)); }
						return null;
				}
				public static implicit operator ClrObject(IToolboxUser iToolboxUser)
				{
						return iToolboxUser == null ? null : ClrUtils.AsClrObject(iToolboxUser._IToolboxUser);
				}
				internal System.Drawing.Design.IToolboxUser AsObject { get { return _IToolboxUser; } }
				/// <summary>
				/// Indicates whether the specified tool is supported
				/// </summary>
				[DispId(0)]
				public bool GetToolSupported(/*ToolboxItem*/ ToolboxItem tool)
				{
						// The wrapper item is converted to the native ToolboxItem before the user
						// sees it.
						return _IToolboxUser.GetToolSupported(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)tool);
				}
				/// <summary>
				/// Notifies the toolbox user that the specified tool was picked by the toolbox
				/// </summary>
				[DispId(1)]
				public void ToolPicked(/*ToolboxItem*/ ToolboxItem tool)
				{
						_IToolboxUser.ToolPicked(/*(ToolboxItem)*/(/*sealed*/ System.Drawing.Design.ToolboxItem)tool);
				}
				/// <summary>
				/// Returns the runtime type of the wrapped toolbox user, not of this wrapper.
				/// </summary>
				[DispId(2)]
				public /*Type*/ Type GetType()
				{
						return /*(Type)*/(/*sealed*/ System.Type)_IToolboxUser.GetType();
				}
				[DispId(3)]
				public /*Type*/ Type GetWrappedType() { return /*(Type)*/(/*sealed*/ System.Type)base.GetType(); }
				[DispId(4)]
				public object Unwrap() { return _IToolboxUser; }
				[DispId(5)]
				public /*InteropServices.IntPtr*/IntPtr AsPointer() { return ClrUtils.AsPointer(_IToolboxUser); }
				[DispId(6)]
				public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IToolboxUser); }
		}
		/// <summary>
		/// Provides a type editor for editing metafiles. 
		/// </summary>
		/// <remarks>This is the .NET Framework default type editor for metafiles. This type of editor is associated with a metafile property to edit the property value.This class can also be used by other types to do metafile-specific editing.The <see cref="M:System.Drawing.Design.MetafileEditor.GetEditStyle" /> method indicates that a modal dialog box editor is provided.</remarks>
		public class MetafileEditor : IClrObject
		{
				/// <summary>
				/// Set once by a constructor and never replaced, so every call reaches the same
				/// native editor.
				/// </summary>
				private System.Drawing.Design.MetafileEditor _MetafileEditor;
				public MetafileEditor(/*MetafileEditor*/ System.Drawing.Design.MetafileEditor metafileEditor)
				{
						_MetafileEditor = metafileEditor;
				}
				/// <summary>
				/// Initializes a new instance of the <see cref="T:System.Drawing.Design.MetafileEditor" /> class.
				/// </summary>
				public MetafileEditor()
				{
						// Creates a fresh native editor owned only by this wrapper.
						_MetafileEditor = new System.Drawing.Design.MetafileEditor();
				}
				/// <summary>
				/// The image editor wrapper is unwrapped straight to the native MetafileEditor; if
				/// it holds an image editor of another type the unwrap cannot yield a
				/// MetafileEditor and construction fails.
				/// </summary>
				public MetafileEditor(ImageEditor mageeditor) : this(ClrUtils.UnWrap<System.Drawing.Design.MetafileEditor>(mageeditor)) { }
				/// <summary>
				/// Native-to-wrapper and wrapper-to-native conversions both keep null as null, so a
				/// missing editor never becomes a wrapper around null.
				/// </summary>
				public static implicit operator MetafileEditor(/*MetafileEditor*/ System.Drawing.Design.MetafileEditor metafileEditor)
				{
						return metafileEditor == null ? null : new MetafileEditor(metafileEditor);
				}
				public static implicit operator /*MetafileEditor*/ System.Drawing.Design.MetafileEditor(MetafileEditor metafileEditor)
				{
						return metafileEditor == null ? null : metafileEditor._MetafileEditor;
				}
				public static implicit operator MetafileEditor(ClrObject rObject)
				{
						if (rObject != null) { return new MetafileEditor((System.Drawing.Design.MetafileEditor)ClrUtils.UnwrapObject(rObject)); }
						return null;
				}
				public static implicit operator ClrObject(MetafileEditor metafileEditor)
				{
						return metafileEditor == null ? null : ClrUtils.AsClrObject(metafileEditor._MetafileEditor);
				}
				/// <summary>
				/// Gets a value indicating whether the drop-down editor can be resized by the user.
				/// </summary>
				[DispId(0)]
				public bool IsDropDownResizable
				{
						get
						{ return (bool)_MetafileEditor.IsDropDownResizable; }
				}
				/// <summary>
				/// Edits the specified image object value using the editor style indicated by the <see cref="M:System.Drawing.Design.MetafileEditor.GetEditStyle(System.ComponentModel.ITypeDescriptorContext)" /> method.
				/// </summary>
				[DispId(1)]
				public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
				{
						return _MetafileEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
				}
				/// <summary>
				/// Edits the specified image object value using the editor style indicated by the <see cref="M:System.Drawing.Design.MetafileEditor.GetEditStyle(System.ComponentModel.ITypeDescriptorContext)" /> method.
				/// </summary>
				[DispId(2)]
				public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
				{
						// The result is wrapped for the host, unlike DispId 1 which returns the
						// native value as is.
						return ClrUtils.AsClrObject(_MetafileEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
				}
				/// <summary>
				/// Gets the editing style of the <see cref="M:System.Drawing.Design.MetafileEditor.EditValue(System.IServiceProvider,System.Object)" /> method.
				/// </summary>
				[DispId(3)]
				public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
				{
						return _MetafileEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
				}
				/// <summary>
				/// Gets a value indicating whether this editor supports painting a representation of an object's value.
				/// </summary>
				[DispId(4)]
				public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
				{
						return _MetafileEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
				}
				/// <summary>
				/// Paints a representation of the value of a specified object to the provided canvas.
				/// </summary>
				[DispId(5)]
				public void PaintValue(/*PaintValueEventArgs*/ PaintValueEventArgs e)
				{
						_MetafileEditor.PaintValue(/*(PaintValueEventArgs)*/(/*sealed*/ System.Drawing.Design.PaintValueEventArgs)e);
				}
				/// <summary>
				/// Edits the specified image object value using the editor style indicated by the <see cref="M:System.Drawing.Design.MetafileEditor.GetEditStyle(System.ComponentModel.ITypeDescriptorContext)" /> method.
				/// </summary>
				[DispId(6)]
				public object EditValue(IServiceProvider provider, object value)
				{
						return _MetafileEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
				}
				/// <summary>
				/// Edits the specified image object value using the editor style indicated by the <see cref="M:System.Drawing.Design.MetafileEditor.GetEditStyle(System.ComponentModel.ITypeDescriptorContext)" /> method.
				/// </summary>
				[DispId(7)]
				public ClrObject EditValue(IServiceProvider provider, ClrObject value)
				{
						return ClrUtils.AsClrObject(_MetafileEditor.EditValue( ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
				}
				/// <summary>
				/// Gets the editing style of the <see cref="M:System.Drawing.Design.MetafileEditor.EditValue(System.IServiceProvider,System.Object)" /> method.
				/// </summary>
				[DispId(8)]
				public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
				{
						return _MetafileEditor.GetEditStyle();
				}
				/// <summary>
				/// Gets a value indicating whether this editor supports painting a representation of an object's value.
				/// </summary>
				[DispId(9)]
				public bool GetPaintValueSupported()
				{
						return _MetafileEditor.GetPaintValueSupported();
				}
				/// <summary>
				/// Paints a representation of the value of a specified object to the provided canvas.
				/// </summary>
				[DispId(10)]
				public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
				{
						// Graphics and Rectangle are cast to their System.Drawing forms, relying
						// on explicit conversions defined on the wrapper types.
						_MetafileEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
				}
				[DispId(11)]
				public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
				{
						_MetafileEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
				}
				/// <summary>
				/// Returns a string that represents the current object.
				/// </summary>
				[DispId(12)]
				public override string ToString()
				{
						return _MetafileEditor.ToString();
				}
				/// <summary>
				/// Indicates whether this instance and a specified object are equal.
				/// </summary>
				[DispId(13)]
				public override bool Equals(object obj)
				{
						// The argument is unwrapped first so that comparing against a wrapper of
						// the same native editor compares the native objects; equality and hashing
						// both defer to the wrapped instance, keeping them consistent.
						return _MetafileEditor.Equals(ClrUtils.UnwrapObject(obj));
				}
				[DispId(14)]
				public bool Equals(ClrObject obj)
				{
						return _MetafileEditor.Equals(ClrUtils.UnwrapObject(obj));
				}
				/// <summary>
				/// Returns the hash code for this instance.
				/// </summary>
				[DispId(15)]
				public override int GetHashCode()
				{
						// Hashes the wrapped editor, matching Equals above; two wrappers around
						// one editor hash alike.
						return _MetafileEditor.GetHashCode();
				}
				[DispId(16)]
				public ImageEditor AsImageEditor() { return ClrUtils.Wrap<ImageEditor>(_MetafileEditor); }
				[DispId(17)]
				public /*Type*/ Type GetType()
				{
						return /*(Type)*/(/*sealed*/ System.Type)_MetafileEditor.GetType();
				}
				[DispId(18)]
				public /*Type*/ Type GetWrappedType() { return /*(Type)*/(/*sealed*/ System.Type)base.GetType(); }
				[DispId(19)]
				public object Unwrap() { return _MetafileEditor; }
				[DispId(20)]
				public /*InteropServices.IntPtr*/IntPtr AsPointer() { return ClrUtils.AsPointer(_MetafileEditor); }
				[DispId(21)]
				public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MetafileEditor); }
		}
		/// <summary>
		/// Provides information about a property displayed in the Properties window, including the associated event handler, tooltip text and the image to display for the property.
		/// </summary>
		public class PropertyValueUIItem : IClrObject
		{
				private System.Drawing.Design.PropertyValueUIItem _PropertyValueUIItem;
				public PropertyValueUIItem(/*PropertyValueUIItem*/ System.Drawing.Design.PropertyValueUIItem propertyValueUIItem)
				{
						_PropertyValueUIItem = propertyValueUIItem;
				}
				/// <summary>
				/// Initializes a new instance of the <see cref="T:System.Drawing.Design.PropertyValueUIItem" /> class.
				/// </summary>
				public PropertyValueUIItem(Image uiItemImage, PropertyValueUIItemInvokeHandler handler, string tooltip)
				{
						// The native item is given a lambda rather than the wrapped handler
						// itself, because the native delegate type expects native argument types;
						// the lambda converts each argument to its wrapped form before calling the
						// handler.
						_PropertyValueUIItem = new System.Drawing.Design.PropertyValueUIItem(
								 (/*sealed*/ System.Drawing.Image)uiItemImage,
								new System.Drawing.Design.PropertyValueUIItemInvokeHandler(
										(/*sealed*/ System.ComponentModel.ITypeDescriptorContext context, /*sealed*/ System.ComponentModel.PropertyDescriptor descriptor, /*sealed*/ System.Drawing.Design.PropertyValueUIItem invokedItem) =>
										{ handler(ClrUtils.Wrap<VallaRel.ComponentModel.ITypeDescriptorContext>(context), (VallaRel.ComponentModel.PropertyDescriptor)descriptor, /*(PropertyValueUIItem)*/(/*sealed*/ System.Drawing.Design.PropertyValueUIItem)invokedItem); }),
							tooltip);
				}
				public static implicit operator PropertyValueUIItem(/*PropertyValueUIItem*/ System.Drawing.Design.PropertyValueUIItem propertyValueUIItem)
				{
						return propertyValueUIItem == null ? null : new PropertyValueUIItem(propertyValueUIItem);
				}
				public static implicit operator /*PropertyValueUIItem*/ System.Drawing.Design.PropertyValueUIItem(PropertyValueUIItem propertyValueUIItem)
				{
						return propertyValueUIItem == null ? null : propertyValueUIItem._PropertyValueUIItem;
				}
				/// <summary>
				/// A ClrObject holding anything but a native PropertyValueUIItem throws
				/// InvalidCastException here.
				/// </summary>
				public static implicit operator PropertyValueUIItem(ClrObject rObject)
				{
						if (rObject != null) { return new PropertyValueUIItem((System.Drawing.Design.PropertyValueUIItem)ClrUtils.UnwrapObject(rObject)); }
						return null;
				}
				public static implicit operator ClrObject(PropertyValueUIItem propertyValueUIItem)
				{
						return propertyValueUIItem == null ? null : ClrUtils.AsClrObject(propertyValueUIItem._PropertyValueUIItem);
				}
				/// <summary>
				/// Gets the image of the user interface (UI) item.
				/// </summary>
				[DispId(0)]
				public VallaRel.Drawing.Image Image
				{
						// The native image is returned through a cast to the wrapper Image type,
						// so a null image yields whatever that conversion gives for null.
						get
						{ return /*(Image)*/(/*sealed*/ System.Drawing.Image)_PropertyValueUIItem.Image; }
				}
				/// <summary>
				/// Gets a path to the method that is called when a <see cref="T:System.Drawing.Design.PropertyValueUIItem" /> is invoked.
				/// </summary>
				[DispId(1)]
				public PropertyValueUIItemInvokeHandler InvokeHandler
				{
						get
						{
								// A new wrapping delegate is built on every read, so two reads of
								// InvokeHandler never return the same delegate instance and cannot
								// be compared or unsubscribed by reference. Null is returned only
								// when the native item has no handler.
								return _PropertyValueUIItem.InvokeHandler == null ? null :
										new PropertyValueUIItemInvokeHandler(
												(/*sealed*/ VallaRel.ComponentModel.ITypeDescriptorContext context, /*sealed*/ VallaRel.ComponentModel.PropertyDescriptor descriptor, /*sealed*/ PropertyValueUIItem invokedItem) =>
												{ _PropertyValueUIItem.InvokeHandler(ClrUtils.Wrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.ComponentModel.PropertyDescriptor)descriptor, (System.Drawing.Design.PropertyValueUIItem)invokedItem); });
						}
				}
				/// <summary>
				/// Gets the text that appears in a tooltip when the user rests the pointer on the <see cref="T:System.Drawing.Design.PropertyValueUIItem" />.
				/// </summary>
				[DispId(2)]
				public string ToolTip
				{
						get
						{ return (string)_PropertyValueUIItem.ToolTip; }
				}
				/// <summary>
				/// Resets the image to its original state when it is empty.
				/// </summary>
				[DispId(3)]
				public void Reset()
				{
						_PropertyValueUIItem.Reset();
				}
				/// <summary>
				/// Returns a string that represents the current object.
				/// </summary>
				[DispId(4)]
				public override string ToString()
				{
						return _PropertyValueUIItem.ToString();
				}
				/// <summary>
				/// Indicates whether this instance and a specified object are equal.
				/// </summary>
				[DispId(5)]
				public override bool Equals(object obj)
				{
						// Unwraps before comparing so wrappers around the same native item compare
						// equal.
						return _PropertyValueUIItem.Equals(ClrUtils.UnwrapObject(obj));
				}
				[DispId(6)]
				public bool Equals(ClrObject obj)
				{
						return _PropertyValueUIItem.Equals(ClrUtils.UnwrapObject(obj));
				}
				/// <summary>
				/// Returns the hash code for this instance.
				/// </summary>
				[DispId(7)]
				public override int GetHashCode()
				{
						return _PropertyValueUIItem.GetHashCode();
				}
				[DispId(8)]
				public /*Type*/ Type GetType()
				{
						return /*(Type)*/(/*sealed*/ System.Type)_PropertyValueUIItem.GetType();
				}
				[DispId(9)]
				public /*Type*/ Type GetWrappedType() { return /*(Type)*/(/*sealed*/ System.Type)base.GetType(); }
				[DispId(10)]
				public object Unwrap() { return _PropertyValueUIItem; }
				[DispId(11)]
				public /*InteropServices.IntPtr*/IntPtr AsPointer() { return ClrUtils.AsPointer(_PropertyValueUIItem); }
				[DispId(12)]
				public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PropertyValueUIItem); }
		}
}
