/*
 * Exposes a wrapped System.Windows.Documents.FixedDocument, held in _FixedDocument, to
 * dispatch-based callers, and most members simply forward to that inner object. Property and key
 * arguments arrive as VallaRel types and are cast to their System.Windows counterparts, while
 * values go through ClrUtils.UnwrapObject first. Results are either returned raw or passed back
 * through ClrUtils helpers. The As* methods give other base-class or interface views of the same
 * inner document, and each DispId fixes the dispatch number a late-bound caller uses to reach a
 * member.
 */
namespace VallaRel.Windows.Documents
{
    using System;
    using VallaRel.Common;
    using VallaRel.Windows.Markup;
    using VallaRel.ComponentModel;
    using System.Windows.Documents;
    using System.Windows;
    using System.Runtime.InteropServices;
    using VallaRel.Windows.Markup;
    using VallaRel.Windows.Media.Animation;

    public partial class FixedDocument : IClrObject
    {
        [DispId(666)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
           // The ClrObject value is passed through ClrUtils.UnwrapObject before the inner
           // SetCurrentValue call, and the cast turns the wrapper property into the System.Windows
           // one.
           _FixedDocument.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value)) ;
        }

        [DispId(667)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
          // This overload and the next differ only in taking object or ClrObject; both unwrap the
          // value the same way, so callers may pass either form.
          _FixedDocument.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value)) ;
        }

        [DispId(668)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
              _FixedDocument.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value)) ;
        }

        [DispId(669)]
        public void ClearValue(DependencyProperty dp)
        {
            _FixedDocument.ClearValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(670)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _FixedDocument.ClearValue((System.Windows.DependencyPropertyKey)key);
        }

        [DispId(671)]
        public void CoerceValue(DependencyProperty dp)
        {
            _FixedDocument.CoerceValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(672)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _FixedDocument.InvalidateProperty((System.Windows.DependencyProperty)dp);
        }

        [DispId(673)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            // Returns the inner result as it is, while ReadLocalValue_ returns the same value
            // passed through ClrUtils.AsClrObject; the underscore is needed because C# overloads
            // cannot differ only by return type.
            return _FixedDocument.ReadLocalValue((System.Windows.DependencyProperty)dp) ;
        }

        [DispId(674)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_FixedDocument.ReadLocalValue((System.Windows.DependencyProperty)dp)) ;
        }

        [DispId(675)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)_FixedDocument.GetLocalValueEnumerator();
        }

        [DispId(676)]
        public bool CheckAccess()
        {
            // Reports whether the calling thread owns the inner document's dispatcher, whereas
            // VerifyAccess below throws instead of returning false.
            return _FixedDocument.CheckAccess();
        }

        [DispId(677)]
        public void VerifyAccess()
        {
            _FixedDocument.VerifyAccess();
        }

        [DispId(678)]
        public override string ToString()
        {
            return _FixedDocument.ToString();
        }

        [DispId(679)]
        public FrameworkContentElement AsFrameworkContentElement()
        {
            // Each As* method wraps the same inner document through ClrUtils.Wrap as a different
            // type; only the view changes, not the object behind it.
            return ClrUtils.Wrap<FrameworkContentElement>(_FixedDocument) ;
        }

        [DispId(680)]
        public IInputElement AsIInputElement()
        {
            return ClrUtils.Wrap<IInputElement>(_FixedDocument) ;
        }

        [DispId(681)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_FixedDocument) ;
        }

        [DispId(682)]
        public IFrameworkInputElement AsIFrameworkInputElement()
        {
            return ClrUtils.Wrap<IFrameworkInputElement>(_FixedDocument) ;
        }

        [DispId(683)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_FixedDocument) ;
        }

        [DispId(684)]
        public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(_FixedDocument) ;
        }

        [DispId(685)]
        public IDocumentPaginatorSource AsIDocumentPaginatorSource()
        {
            return ClrUtils.Wrap<IDocumentPaginatorSource>(_FixedDocument) ;
        }

        [DispId(686)]
        public VallaRel.Windows.Markup.IAddChild AsIAddChild()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.IAddChild>(_FixedDocument) ;
        }

        [DispId(687)]
        public IServiceProvider AsIServiceProvider()
        {
            return ClrUtils.Wrap<IServiceProvider>(_FixedDocument) ;
        }

        [DispId(688)]
        public VallaRel.Windows.Markup.IUriContext AsIUriContext()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.IUriContext>(_FixedDocument) ;
        }

        [DispId(689)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType with new, so it reports the inner document's type, cast to
            // VallaRel.Type, rather than the type of this wrapper.
            return (Type)_FixedDocument.GetType();
        }

        [DispId(690)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType called on this instance, so this returns the
            // runtime type of the wrapper class itself, not that of the inner document.
            return (Type)(base.GetType());
        }

        [DispId(691)]
        public object Unwrap()
        {
            // Hands back the inner document reference directly with no ClrUtils conversion, unlike
            // AsPointer and AsClrObject below.
            return _FixedDocument;
        }

        [DispId(692)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FixedDocument) ;
        }

        [DispId(693)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FixedDocument) ;
        }
    }
}
