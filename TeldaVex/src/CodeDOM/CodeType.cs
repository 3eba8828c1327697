/*
 * Models one reflected type selected for generation and emits the Pascal class that wraps it.
 * Construction fixes the owning units, analyses the TypeInfo and fills the constructor, field,
 * event, property and method collections from the members marked Selected. GenerateDeclaration
 * then writes the class header, with private and public sections, by asking each collection for
 * its part. GenerateImplementation concatenates their bodies in a set order. Uses clauses,
 * component registration and forward declarations are handed to Unit or ParentUnit through calls
 * made here.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace TeldaVex.CodeDOM
{
    /// <summary>
    /// The parameterised ICodeGenerator.GenerateDeclaration is implemented explicitly and returns
    /// an empty builder; the public parameterless methods produce the real output.
    /// </summary>
    public class CodeType : ICodeGenerator
	{
		#region Events
		#endregion

		#region Fields
		private CodeConstructors _constructors;
		private CodeFields _fields;
		private CodeEvents _events;
		private CodeProperties _properties;
		private CodeMethods _methods;
		private List<CodeType> _referenceTypes;
        /// <summary>
        /// True when the unit passed to the constructor has no parent.
        /// </summary>
        private bool _isParentUnit;
		#endregion

		#region Constructors
        /// <summary>
        /// ParentUnit is the given unit's parent when one exists, otherwise the unit itself;
        /// naming, registration and forward declarations go through it.
        /// </summary>
        public CodeType(CodeUnit codeUnit, TypeInfo typeInfo)
		{
            Unit = codeUnit;
            _isParentUnit = (codeUnit.ParentUnit == null);
            if(codeUnit.ParentUnit != null)
                ParentUnit = codeUnit.ParentUnit;
            else
                ParentUnit = codeUnit;

            TypeInfo = typeInfo;
			AnalyseTypeInfo();
		}
		#endregion

		#region Methods
        private void AnalyseTypeInfo()
        {
            // index takes the number of types ParentUnit holds at this point.
            index = ParentUnit.CodeTypes.Count;
            Type = TypeInfo.Type;
            ClassName = ParentUnit.GetClassName(General.GetClassName(TypeInfo.ClassName, true));
            // Without a reflected Type, analysis stops here: ClassName is set, but TypeFullName,
            // TypeAttribute and IsComponent stay at their defaults and the member collections stay
            // null.
            if (Type == null)
                return;
            // This must follow the null check because IsStatic reads Type. A static class, which
            // is sealed and abstract, is never generated as a component even when
            // GenerateComponent is set.
            IsComponent = TypeInfo.GenerateComponent && !IsStatic;
            TypeFullName = ParentUnit.GetTypeFullNameConst(Type);
            _referenceTypes = new List<CodeType>();
            // Each collection takes only the members whose TypeDetail is Selected;
            // CodeProperties.Add also drops a property whose name repeats one already added,
            // ignoring case.
            _constructors = new CodeConstructors(this, BindingFlags.Default);
            foreach (TypeDetail typeDetail in TypeInfo.Constructors)
            {
                if (typeDetail.Selected)
                    _constructors.Add(typeDetail.Member as ConstructorInfo);
            }
            _fields = new CodeFields(this);
            foreach (TypeDetail typeDetail in TypeInfo.Fields)
            {
                if (typeDetail.Selected)
                    _fields.Add(typeDetail.Member as FieldInfo);
            }
            _events = new CodeEvents(this);
            foreach (TypeDetail typeDetail in TypeInfo.Events)
            {
                if (typeDetail.Selected)
                    _events.Add(typeDetail.Member as EventInfo);
            }
            _properties = new CodeProperties(this);
            foreach (TypeDetail typeDetail in TypeInfo.Properties)
            {
                if (typeDetail.Selected)
                    _properties.Add(typeDetail.Member as PropertyInfo);
            }
            _methods = new CodeMethods(this);
            foreach (TypeDetail typeDetail in TypeInfo.Methods)
            {
                if (typeDetail.Selected)
                    _methods.Add(typeDetail.Member as MethodInfo);
            }

            // The first matching check wins, so a generic interface is classed as Interface, not
            // Generic.
            if(Type.IsEnum) {
                TypeAttribute = TypeAttribute.Enum;
			}
			else if(Type.IsArray) {
                TypeAttribute = TypeAttribute.Array;
			}
			else if(Type.IsInterface){
                TypeAttribute = TypeAttribute.Interface;
			}
			else if(Type.IsGenericType) {
                TypeAttribute = TypeAttribute.Generic;
			}
			else if(General.IsAssignableFromDelegate(Type)){
				TypeAttribute = TypeAttribute.EventHandler;
			}
			else
                TypeAttribute = TypeAttribute.Class;
        }

        /// <summary>
        /// Reads the Selected flags in TypeInfo rather than the built collections, so it does not
        /// depend on Type being set.
        /// </summary>
        public bool HasMembers()
        {
            return (TypeInfo.Constructors.FindAll(fnd => (fnd.Selected)).Count > 0 ||
                    TypeInfo.Events.FindAll(fnd => (fnd.Selected)).Count > 0 ||
                    TypeInfo.Fields.FindAll(fnd => (fnd.Selected)).Count > 0 ||
                    TypeInfo.Methods.FindAll(fnd => (fnd.Selected)).Count > 0 ||
                    TypeInfo.Properties.FindAll(fnd => (fnd.Selected)).Count > 0);
        }

        public virtual StringBuilder GenerateDeclaration()
        {
            StringBuilder sb = new StringBuilder();
            if (IsUnknownClass)
                return sb;

            // Event method pointer types are written ahead of the class only when the parent unit
            // is not split.
            if (!ParentUnit.IsSplitUnit && _events.Count > 0)
                sb.AppendLine().Append(_events.GetEventMethodPointers(true).ToString());
            sb.AppendLine().AppendLine(String.Format("{{\t{0}\t}}", ClassName)).AppendLine();
            sb.Append("\t" + ClassName + " = Class(");
            if (IsComponent)
                sb.Append("TClrComponent");
            else
                sb.Append("TClrBaseObject");
            sb.AppendLine(")");
            if (TypeInfo.HasGenericType)
                Unit.AddUsesClause("CNClrLib.Collections");
            // The component is registered with the parent unit as a side effect of writing the
            // declaration.
            if (IsComponent)
                ParentUnit.RegisterComponent(this);
            if (_events.Count > 0 || _fields.Count > 0 || _properties.Count > 0)
                sb.AppendLine("\tprivate");
            // Private section order: event fields, private field members, property accessors,
            // private event members.
            if(_events.Count > 0)
                sb.Append(_events.GenerateEventFields().ToString());
            if (_fields.Count > 0)
                sb.Append(_fields.GenerateDeclaration(AccessModifier.Private).ToString());
            if(_properties.Count > 0)
                sb.Append(_properties.GenerateDeclaration(AccessModifier.Private).ToString());
            if (_events.Count > 0)
                sb.Append(_events.GenerateDeclaration(AccessModifier.Private).ToString());
            // Count >= 0 holds for every count, so the public section and the constructor
            // declarations are always written.
            if (_constructors.Count >= 0 || _fields.Count > 0 || _properties.Count > 0 || _methods.Count > 0)
                sb.AppendLine("\tpublic");
            if (_constructors.Count >= 0 || IsStatic)
                sb.Append(_constructors.GenerateDeclaration().ToString());
            if (_methods.Count > 0)
                sb.Append(_methods.GenerateDeclaration().ToString());
            if (_fields.Count > 0)
                sb.Append(_fields.GenerateDeclaration(AccessModifier.Public).ToString());
            if (_properties.Count > 0)
                sb.Append(_properties.GenerateDeclaration(AccessModifier.Public).ToString());
            if (_events.Count > 0)
                sb.Append(_events.GenerateDeclaration(AccessModifier.Public).ToString());
            sb.AppendLine("\tend;");
            return (sb);
        }

        StringBuilder ICodeGenerator.GenerateDeclaration(AccessModifier typeAccess)
        {
            return new StringBuilder();
        }

        StringBuilder ICodeGenerator.GenerateForwardDeclaration()
        {
            return new StringBuilder();
        }

        public virtual StringBuilder GenerateImplementation()
        {
            StringBuilder sb = new StringBuilder();
            if (IsUnknownClass)
                return sb;

            // For the same reason the class header comment and the constructor bodies are always
            // written; the remaining bodies follow in the order methods, events, fields,
            // properties.
            if (_constructors.Count >= 0 || IsStatic || _methods.Count > 0 || _events.Count > 0 || _fields.Count > 0 || _properties.Count > 0)
                sb.AppendLine(String.Format("{{\t{0}\t}}", ClassName)).AppendLine();
            if (_constructors.Count >= 0 || IsStatic)
                sb.Append(_constructors.GenerateImplementation().ToString());
            if (_methods.Count > 0)
                sb.Append(_methods.GenerateImplementation().ToString());
            if (_events.Count > 0)
                sb.Append(_events.GenerateImplementation().ToString());
            if (_fields.Count > 0)
                sb.Append(_fields.GenerateImplementation().ToString());
            if (_properties.Count > 0)
                sb.Append(_properties.GenerateImplementation().ToString());
            return (sb);
        }

        /// <summary>
        /// Forward declaration bookkeeping lives on the parent unit; these methods only pass this
        /// type along.
        /// </summary>
        public void AddToForwardDeclaration()
        {
            ParentUnit.AddToForwardDeclaration(this);
        }

        public void RemoveToForwardDeclaration()
        {
            ParentUnit.RemoveToForwardDeclaration(this);
        }
        #endregion

        #region Properties
        public CodeUnit Unit { get; internal set; }
        public CodeUnit ParentUnit { get; internal set; }

        public TypeAttribute TypeAttribute { get; private set; }

        public TypeInfo TypeInfo { get; private set; }

        public Type Type { get; private set; }

        public string ClassName { get; private set; }

        public string TypeFullName { get; protected set; }

        public bool IsUnknownClass { get; set; }

		public int index { get; internal set; }

        /// <summary>
        /// Reflection reports a C# static class as both sealed and abstract; reading this needs
        /// Type to be set.
        /// </summary>
        public bool IsStatic { get { return(Type.IsSealed && Type.IsAbstract); } }

        public bool IsComponent { get; set; }

        public bool ForwardDeclaration { get; internal set; }

		public CodeConstructors Constructors
		{
			get { return (_constructors); }
		}

		public CodeFields Fields
		{
			get { return (_fields); }
		}

		public CodeEvents Events
		{
			get { return (_events); }
		}

		public CodeProperties Properties
		{
			get { return (_properties); }
		}

		public CodeMethods Methods
		{
			get { return (_methods); }
		}

		public List<CodeType> ReferenceTypes 
		{ 
			get { return (_referenceTypes); } 
		}
		#endregion
	}
}
