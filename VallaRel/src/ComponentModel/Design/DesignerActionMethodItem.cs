using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Представляет конкретный <see cref="DesignerActionItem" /> типа, который связывает тег интеллектуального элемента действия с методом на объекте.
    /// </summary>
    public class DesignerActionMethodItem
        : IClrObject
    {
        /// <summary>
        /// The wrapped framework item. All members read it directly, so a null wrapped item makes
        /// them throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.Design.DesignerActionMethodItem _DesignerActionMethodItem;

        /// <summary>
        /// Инициализирует новую копию класса ClrObjects.DesignerActionMethodItem.
        /// </summary>
        public DesignerActionMethodItem(System.ComponentModel.Design.DesignerActionMethodItem designerActionMethodItem) { this._DesignerActionMethodItem = designerActionMethodItem; }

        /// <summary>
        /// Инициализирует новую копию класса ClrObjects.DesignerActionMethodItem.
        /// </summary>
        public DesignerActionMethodItem(DesignerActionList actionList, string memberName, string displayName, string category, string description, bool includeAsDesignerVerb) { this._DesignerActionMethodItem = new System.ComponentModel.Design.DesignerActionMethodItem((System.ComponentModel.Design.DesignerActionList)actionList, memberName, displayName, category, description, includeAsDesignerVerb); }

        /// <summary>
        /// The short overloads pass null for category and description and false for
        /// includeAsDesignerVerb.
        /// </summary>
        public DesignerActionMethodItem(DesignerActionList actionList, string memberName, string displayName) : this(actionList, memberName, displayName, null, null, false) { }

        public DesignerActionMethodItem(DesignerActionList actionList, string memberName, string displayName, bool includeAsDesignerVerb) : this(actionList, memberName, displayName, null, null, includeAsDesignerVerb) { }

        public DesignerActionMethodItem(DesignerActionList actionList, string memberName, string displayName, string category) : this(actionList, memberName, displayName, category, null, false) { }

        public DesignerActionMethodItem(DesignerActionList actionList, string memberName, string displayName, string category, bool includeAsDesignerVerb) : this(actionList, memberName, displayName, category, null, includeAsDesignerVerb) { }

        public DesignerActionMethodItem(DesignerActionList actionList, string memberName, string displayName, string category, string description) : this(actionList, memberName, displayName, category, description, false) { }


        /// <summary>
        /// The item passed in must really be a method item. Otherwise the unwrap step cannot
        /// produce a DesignerActionMethodItem.
        /// </summary>
        public DesignerActionMethodItem(DesignerActionItem designeractionitem)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.DesignerActionMethodItem>(designeractionitem))
        {
        }

        public static implicit operator DesignerActionMethodItem(System.ComponentModel.Design.DesignerActionMethodItem designerActionMethodItem)
        {
            if (designerActionMethodItem != null)
                return new DesignerActionMethodItem(designerActionMethodItem);
            return null;
        }

        public static implicit operator System.ComponentModel.Design.DesignerActionMethodItem(DesignerActionMethodItem designerActionMethodItem)
        {
            if (designerActionMethodItem != null)
                return designerActionMethodItem._DesignerActionMethodItem;
            return null;
        }

        public static implicit operator DesignerActionMethodItem(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds some other type.
            if (rObject != null)
                return new DesignerActionMethodItem((System.ComponentModel.Design.DesignerActionMethodItem)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(DesignerActionMethodItem designerActionMethodItem)
        {
            if (designerActionMethodItem != null)
                return ((System.ComponentModel.Design.DesignerActionMethodItem)designerActionMethodItem.Unwrap()).AsClrObject();
            return null;
        }

        /// <summary>
        /// Возвращает имя метода, который будет вызываться.
        /// </summary>
        [DispId(0)]
        public string MemberName { get { return this._DesignerActionMethodItem.MemberName; } }

        /// <summary>
        /// Получает или задает IComponent артефакт, с которым связан данный элемент действия.
        /// </summary>
        [DispId(1)]
        public VallaRel.ComponentModel.IComponent RelatedComponent
        {
            get
            {
                // The component is wrapped again on each get, so two reads can return different
                // wrapper instances.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._DesignerActionMethodItem.RelatedComponent);
            }
            set
            {
                this._DesignerActionMethodItem.RelatedComponent = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(value);
            }
        }
        
        /// <summary>
        /// Получает значение, указывающее, следует ли включать данный элемент действия как команду разработчика.
        /// </summary>
        [DispId(2)]
        public bool IncludeAsDesignerVerb { get { return this._DesignerActionMethodItem.IncludeAsDesignerVerb; } }

        /// <summary>
        /// Получает или задает значение, определяющее, можно ли соотнести данный элемент действия с другими членами того же объекта.
        /// </summary>
        [DispId(3)]
        public bool AllowAssociate
        {
            // The cast to the base class reaches the inherited member. Behaviour is the same
            // without it.
            get { return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).AllowAssociate; }
            set { ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).AllowAssociate = value; }
        }

        /// <summary>
        /// Возвращает категорию для объекта <see cref="DesignerActionItem" />.
        /// </summary>
        [DispId(4)]
        public string Category { get { return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).Category; } }

        /// <summary>
        /// Возвращает описание объекта <see cref="DesignerActionItem" />.
        /// </summary>
        [DispId(5)]
        public string Description { get { return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).Description; } }

        /// <summary>
        /// Возвращает отображаемое имя для объекта <see cref="DesignerActionItem" />.
        /// </summary>
        [DispId(6)]
        public string DisplayName { get { return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).DisplayName; } }

        /// <summary>
        /// Возвращает коллекцию имен и значений, ассоциированных с объектом <see cref="DesignerActionItem" />.
        /// </summary>
        [DispId(7)]
        public Collections.IDictionary Properties { get { return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).Properties.Wrap<Collections.IDictionary>(); } }

        /// <summary>
        /// Возвращает или задает значение, показывающее, может ли объект <see cref="DesignerActionItem" /> отображаться в представлении источника (code editor).
        /// </summary>
        [DispId(8)]
        public bool ShowInSourceView
        {
            get { return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).ShowInSourceView; }
            set { ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionMethodItem).ShowInSourceView = value; }
        }

        /// <summary>
        /// Вызывает <see cref="DesignerActionItem" /> действие.
        /// </summary>
        [DispId(9)]
        public void Invoke()
        {
            // Calls the member named by MemberName on the action list, by reflection.
            this._DesignerActionMethodItem.Invoke();
        }

        /// <summary>
        /// Возвращает строковое представление объекта <see cref="DesignerActionItem" />.
        /// </summary>
        [DispId(10)]
        public override string ToString()
        {
            return this._DesignerActionMethodItem.ToString();
        }

        /// <summary>
        /// Выясняет, равен ли указанный объект текущему объекту.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped items, not the wrappers. A null obj makes the UnwrapObject call
            // throw.
            return ((object)this._DesignerActionMethodItem).Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Выясняет, равен ли указанный объект текущему объекту.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return ((object)this._DesignerActionMethodItem).Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Используется как хэш-функция для определенного типа, пригодная для использования в алгоритмах хэширования и структурах данных, таких как хэш-таблица. 
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // Matches Equals: wrappers around the same item give the same hash code.
            return ((object)this._DesignerActionMethodItem).GetHashCode();
        }

        /// <summary>
        /// Возвращает <see cref="DesignerActionItem" /> объекта.
        /// </summary>
        [DispId(14)]
        public DesignerActionItem AsDesignerActionItem()
        {
            return VallaRel.Common.ClrUtils.Wrap<DesignerActionItem>(this._DesignerActionMethodItem);
        }

        /// <summary>
        /// Возвращает тип внутреннего объекта.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            // Returns the inner item's type. GetWrappedType returns the wrapper's type.
            return (Type)this._DesignerActionMethodItem.GetType();
        }

        /// <summary>
        /// Возвращает тип обёртки.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Получить внутренний объект.
        /// </summary>
        [DispId(17)]
        public object Unwrap() { return this._DesignerActionMethodItem; }

        /// <summary>
        /// Получить указатель на объект.
        /// </summary>
        [DispId(18)]
        public IntPtr AsPointer() { return this._DesignerActionMethodItem.AsPointer(); }

        /// <summary>
        /// Создать ClrObject на объект.
        /// </summary>
        [DispId(19)]
        public ClrObject AsClrObject() { return this._DesignerActionMethodItem.AsClrObject(); }
    }
}
