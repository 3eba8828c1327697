using VallaRel.Common;
using VallaRel.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Numerics;
using System.Reflection.Context;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Speech;
using System.Web.Services.Description;

namespace VallaRel.Web.UI.Design.WebControls.WebParts {
	/// <summary>
	/// COM wrapper around the framework web part zone designer; every member forwards to the
	/// wrapped instance, so a wrapper built with a null instance throws on the first member call
	/// rather than at construction.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("69C1A269-22AE-4FD5-A694-409EC970279F")]
	public class WebPartZoneDesigner : IClrObject {
		/// <summary>
		/// Sole state of the wrapper; all conversions and members read this field, and nothing in
		/// the class reassigns it after construction.
		/// </summary>
		private System.Web.UI.Design.WebControls.WebParts.WebPartZoneDesigner _WebPartZoneDesigner;

		// 	РЕАЛИЗАЦИЯ КЛАССА

		/* ИНИЦИАЛИЗАЦИЯ */
		/// <summary> - Конструктор. </summary>
		public WebPartZoneDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartZoneDesigner webPartZoneDesigner) {
			// The instance is stored as given, without a null check, so a null argument yields a
			// wrapper that fails later on member access.
			this._WebPartZoneDesigner=webPartZoneDesigner; }

		///<summary> - Конструктор. </summary>
		public WebPartZoneDesigner() {
			// Creates a fresh framework designer owned by this wrapper; it has no component until
			// Initialize is called.
			this._WebPartZoneDesigner=new System.Web.UI.Design.WebControls.WebParts.WebPartZoneDesigner(); }

		///<summary> - Конструктор подкласса. </summary>
		public WebPartZoneDesigner(WebPartZoneBaseDesigner webpartzonebasedesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.WebPartZoneDesigner>(webpartzonebasedesigner)) {  }

		///<summary> - Создание подкласса. </summary>
		public static implicit operator WebPartZoneDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartZoneDesigner webPartZoneDesigner) {
			// Null maps to null so that scripts passing nothing get nothing back instead of an
			// empty wrapper.
			if(webPartZoneDesigner!=null) return new WebPartZoneDesigner(webPartZoneDesigner);
			return null;}

		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator System.Web.UI.Design.WebControls.WebParts.WebPartZoneDesigner(WebPartZoneDesigner webPartZoneDesigner) {
			// Returns the same framework instance held by the wrapper, not a copy, so changes made
			// through either side are visible to both.
			if(webPartZoneDesigner!=null)	return webPartZoneDesigner._WebPartZoneDesigner;
			return null; }

		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator WebPartZoneDesigner(ClrObject rObject) {
			// The unwrapped object is cast directly, so a ClrObject holding any other type throws
			// an invalid cast here.
			if(rObject!=(ClrObject)null) return new WebPartZoneDesigner((System.Web.UI.Design.WebControls.WebParts.WebPartZoneDesigner)ClrUtils.UnwrapObject(rObject));
			return null;}
		
		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator ClrObject(WebPartZoneDesigner webPartZoneDesigner) {
			// Produces a fresh ClrObject around the inner designer; a null wrapper becomes a null
			// ClrObject.
			if(webPartZoneDesigner!=null)	return ClrUtils.AsClrObject(webPartZoneDesigner._WebPartZoneDesigner);
			return null;}

		///<summary> - Cодержит данные стилей для нескольких элементов управления конструктора. </summary>
		[DispId(0)]
		public DesignerAutoFormatCollection AutoFormats { get { return (DesignerAutoFormatCollection)_WebPartZoneDesigner.AutoFormats; } }

		///<summary> - Содержит шаблонные объекты, которые определяют части шаблона.  </summary>
		[DispId(1)]
		public TemplateGroupCollection TemplateGroups  { get { return (TemplateGroupCollection)_WebPartZoneDesigner.TemplateGroups; } }

		///<summary> - Возвращает расширяемый список действий для данного объекта ComponentDesigner. </summary>
		[DispId(2)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists  { get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_WebPartZoneDesigner.ActionLists; } }
		
		///<summary> - Возвращает значение, указывающее, может ли пользователь определить размеры видимого объекта визуальным образом. </summary>
		[DispId(3)]
		public bool AllowResize  { get { return _WebPartZoneDesigner.AllowResize; }}

		///<summary> - Возвращает или задает пользовательский идентификатор для объекта. </summary>
		[DispId(4)]
		public string ID { get { return _WebPartZoneDesigner.ID; }  set { _WebPartZoneDesigner.ID=value; } }
		
		///<summary> - Возвращает или задает значение, указывающее, создан ли управляющий материал вид. </summary>
		[DispId(5)]
		public bool ViewControlCreated  { get { return _WebPartZoneDesigner.ViewControlCreated; }  set { _WebPartZoneDesigner.ViewControlCreated=value; } }
		
		///<summary> - Возвращает или задает элемент управления, который предоставляет визуальное представление конструктору элемента управления. </summary>
		[DispId(6)]
		public Control ViewControl  { get { return (Control)_WebPartZoneDesigner.ViewControl; } set { _WebPartZoneDesigner.ViewControl = value; } }
		
		///<summary> - Возвращает коллекцию объектов привязки данных, определенных данным элементом управления. </summary>
		[DispId(7)]
		public DataBindingCollection DataBindings  { get { return (DataBindingCollection)_WebPartZoneDesigner.DataBindings; } }

		///<summary> - Возвращает коллекцию выражений привязки, определенных для данного элемента управления. </summary>
		[DispId(8)]
		public ExpressionBindingCollection Expressions  { get { return (ExpressionBindingCollection)_WebPartZoneDesigner.Expressions; } }
		
		///<summary> - Получает коллекцию всех компонентов, связанных с компонентом в данном текущем сеансе конструктора. </summary>
		[DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents  { get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_WebPartZoneDesigner.AssociatedComponents); } }
		
		///<summary> - Возвращает компонент, связанный с данным ComponentDesigner.  </summary>
		[DispId(10)]
		public VallaRel.ComponentModel.IComponent Component  { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_WebPartZoneDesigner.Component); } }
		
		///<summary> - Возвращает список действий, поддерживаемых конструктором. </summary>
		[DispId(11)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs  { get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_WebPartZoneDesigner.Verbs; } }

		///<summary> - Возвращает разметку HTML для представления, созданного данным элементом управления. </summary>
		[DispId(12)]
		public string GetDesignTimeHtml( )  { return _WebPartZoneDesigner.GetDesignTimeHtml(); }

		///<summary> - Возвращает разметку HTML для представления, созданного данным элементом управления, с возможностью замены содержимого указанных областей данного элемента управления. </summary>
		[DispId(13)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)  { return _WebPartZoneDesigner.GetDesignTimeHtml(regions); }		 

		///<summary> - Возвращает HTML-содержимое указанной редактируемой области проектировщика. </summary>
		[DispId(14)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)  { return _WebPartZoneDesigner.GetEditableDesignerRegionContent(region); }

		///<summary> - Инициализирует конструктор с заданным объектом IComponent. </summary>
		[DispId(15)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)  {  _WebPartZoneDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)); }
			
		///<summary> - Обновляет указанную редактируемую область проектировщика, чтобы указать ее новый контент. </summary> 
		[DispId(16)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)  { _WebPartZoneDesigner.SetEditableDesignerRegionContent(region, content); }

		///<summary> - Возвращает координаты прямоугольника, занимаемого элементом управления во время конструирования. </summary>
		[DispId(17)]
		public VallaRel.Drawing.Rectangle GetBounds()  { return _WebPartZoneDesigner.GetBounds(); }
		
		///<summary> - Возвращает разметку HTML, представляющую визуальное отображение данного элемента управления, во время конструирования. </summary>
		[DispId(18)]
		public string GetPersistenceContent()  { return _WebPartZoneDesigner.GetPersistenceContent(); }
		
		///<summary> - Локализует все локализуемые ресурсы, связанные с конструктором, используя указанный доступный только для записи ресурс локализации. </summary>
		[DispId(19)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)  { _WebPartZoneDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter)); }
		
		///<summary> - Возвращает дочернее представление для представления проектирования, созданного данным элементом управления. </summary>
		[DispId(20)]
		public ViewRendering GetViewRendering(  )  { return (ViewRendering)_WebPartZoneDesigner.GetViewRendering(); }
		
		///<summary> - Обеспечивает аннулирование визуального представления конструктора, если он представляет объект, визуально представленный как часть данного конструктора. </summary>
		[DispId(21)]
		public void Invalidate( )  { _WebPartZoneDesigner.Invalidate();}
		
		///<summary> - Обеспечивает аннулирование визуального представления конструктора, если он представляет объект, визуально представленный как часть данного конструктора, в области прямоугольника с заданными координатами. </summary>
		[DispId(22)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)  { _WebPartZoneDesigner.Invalidate(rectangle); }
		
		///<summary> - Выводит события изменения компонентов при применении стиля к компоненту конструктора. </summary>
		[DispId(23)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)  { _WebPartZoneDesigner.OnAutoFormatApplied(appliedAutoFormat); }
		
		///<summary> - Выводит событие изменения компонента. </summary>
		[DispId(24)]
		public void OnComponentChanged(Object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)  { _WebPartZoneDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce); }

		///<summary> - Выводит событие изменения компонента. </summary>
		[DispId(25)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _WebPartZoneDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce); }

		///<summary> - Выводит событие изменения компонента. </summary>
		[DispId(26)]
		public void OnComponentChanging(Object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)  { _WebPartZoneDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce); }
		
		///<summary> - Выводит событие изменения компонента. </summary>
		[DispId(27)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _WebPartZoneDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce); }
		
		///<summary> - Регистрирует объект компонента в качестве клона другого объекта. </summary>
		[DispId(28)]
		public void RegisterClone(Object original, Object clone)  { _WebPartZoneDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone)); }
		
		///<summary> - Регистрирует объект компонента в качестве клона другого объекта. </summary>
		[DispId(29)]
		public void RegisterClone(ClrObject original, ClrObject clone) { _WebPartZoneDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone)); }
		
		///<summary> - Полностью обновляет разметку HTML конструктора. </summary>
		[DispId(30)]
		public void UpdateDesignTimeHtml( )  { _WebPartZoneDesigner.UpdateDesignTimeHtml(); }
		
		///<summary> - Вызывается, когда элемент управления, связанный с данным HtmlControlDesigner, получает родительский элемент. </summary>
		[DispId(31)]
		public void OnSetParent( )  { _WebPartZoneDesigner.OnSetParent(); }

		/// <summary> - Запрос на освобождение всех удерживаемых компонентом ресурсов. </summary>
		[DispId(32)]
		public void Dispose()  { _WebPartZoneDesigner.Dispose(); }
		
		///<summary> - Выполняет действие по умолчанию для этого компонента. </summary>
		[DispId(33)]
		public void DoDefaultAction( )  { _WebPartZoneDesigner.DoDefaultAction(); }
		
		///<summary> - Инициализирует ранее существующий компонент с заданным состоянием по умолчанию. </summary>
		[DispId(34)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)  { _WebPartZoneDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
		
		///<summary> - Инициализирует объект IComponent. </summary>
		[DispId(35)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)  { _WebPartZoneDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }


		/* ---------- Заглушки для встраивания в Net.Origin.Script без обертывания ---------- */

		///<summary> - Возвращает строковое отображение этого объекта. </summary>
		[DispId(36)]
		public override string ToString() { return _WebPartZoneDesigner.ToString(); }
		
		///<summary> - Определяет, совпадает ли указанный объект с текущим объектом. </summary>
		[DispId(37)]
		public override bool Equals(object obj) { return _WebPartZoneDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> -  Определяет, совпадает ли указанный объект с текущим объектом. </summary>
		[DispId(38)]
		public bool Equals(ClrObject obj) { return _WebPartZoneDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Служит в качестве хэш-функции по умолчанию. </summary>
		[DispId(39)]
		public override int GetHashCode() { return _WebPartZoneDesigner.GetHashCode(); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы и применимый для использования с COM. </summary>
		[DispId(40)]
		public WebPartZoneBaseDesigner AsWebPartZoneBaseDesigner() { return ClrUtils.Wrap<WebPartZoneBaseDesigner>(_WebPartZoneDesigner); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(41)]
		public VallaRel.ComponentModel.Design.ITreeDesigner  AsITreeDesigner() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_WebPartZoneDesigner); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(42)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_WebPartZoneDesigner); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(43)]
		public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_WebPartZoneDesigner); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(44)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_WebPartZoneDesigner); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(45)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_WebPartZoneDesigner); }
		
		///<summary> - Возвращает тип текущего экземпляра. </summary>
		[DispId(46)]
		public Type GetType() { return (Type)_WebPartZoneDesigner.GetType(); }
		
		///<summary> - Возвращает тип обертки текущего экземпляра. </summary>
		[DispId(47)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		///<summary> - Возвращает ссылку на текущий объект. </summary>
		[DispId(48)]
		public object Unwrap() { return _WebPartZoneDesigner; }
		
		///<summary> - Возвращает указатель к объекту. </summary>
		[DispId(49)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_WebPartZoneDesigner); }
		
		///<summary> - Возвращает экземпляр обертки, реализующий IClrObject и применимый для использования с COM. </summary>
		[DispId(50)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_WebPartZoneDesigner); }
	}//Class_End
}//Namespace_End
