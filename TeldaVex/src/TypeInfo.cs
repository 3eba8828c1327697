/*
 * Wraps a reflected Type and builds display lists of its members: constructors, fields,
 * properties, methods and events. Each entry is a TypeDetail holding a name, a signature string, a
 * selection flag and the reflected member. Set Type before calling LoadTypeDetails, which clears
 * and refills all five lists in name order and gives each entry the type's current Selected value.
 * SelectAllTypesDetails toggles every entry, and GetCount adds up selected entries only while the
 * type itself is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TeldaVex
{
	public class TypeInfo
	{
		public TypeInfo()
		{
			Constructors	= new List<TypeDetail>();
			Fields			= new List<TypeDetail>();
			Properties		= new List<TypeDetail>();
			Methods			= new List<TypeDetail>();
			Events			= new List<TypeDetail>();
		}

		public Type Type { get; set; }
		public string ClassName { get; set; }
		public string Details { get; set; }
		public bool Selected { get; set; }
		public bool GenerateComponent { get; set; }
		public bool HasGenericType { get; private set; }

		public List<TypeDetail> Constructors { get; private set; }
		public List<TypeDetail> Fields { get; private set; }
		public List<TypeDetail> Properties { get; private set; }
		public List<TypeDetail> Methods { get; private set; }
		public List<TypeDetail> Events { get; private set; }

		public void LoadTypeDetails()
		{
			Constructors.Clear();
			Fields.Clear();
			Properties.Clear();
			Methods.Clear();
			Events.Clear();

			// All constructors share the name ".ctor", so sorting by name keeps the order
			// reflection returned. Details come out like ".ctor(Int32 count)".
			foreach (var ctor in Type.GetConstructors().ToList().OrderBy(o => o.Name))
			{
				if (ctor.IsGenericMethod || ctor.IsPrivate) continue;

				var Details = string.Format("{0}{1}", ctor.Name, GetParamsStr(ctor.GetParameters()));

				Constructors.Add(new TypeDetail { Name = ctor.Name, Details = Details, Selected = Selected, Member = ctor });
			}

			foreach (var field in Type.GetFields().ToList().OrderBy(o => o.Name))
			{
				if (field.IsPrivate) continue;

				string Details = null;
				// Generic field types go through General.GetCorLibType, and a null result drops
				// the field from the list. Any generic member that is kept sets HasGenericType,
				// which stays true across later reloads because nothing here resets it.
				if (field.FieldType.IsGenericType)
				{
					var genericType = General.GetCorLibType(field.FieldType);
					if (genericType == null) continue;

					Details = string.Format("{0} {1}", genericType.Name, field.Name);

					HasGenericType = true;
				}
				else
				{
					Details = string.Format("{0} {1}", field.FieldType.Name, field.Name);
				}

				Fields.Add(new TypeDetail { Name = field.Name, Details = Details, Selected = Selected, Member = field });
			}

			foreach (var prop in Type.GetProperties().ToList().OrderBy(o => o.Name))
			{
				// Passing true also returns non-public accessors, so a property with either
				// accessor private is skipped. For example, "int Count { get; private set; }" is
				// left out even though its getter is public.
				if (prop.CanWrite && prop.GetSetMethod(true).IsPrivate) continue;
			
				if (prop.CanRead && prop.GetGetMethod(true).IsPrivate) continue;

				string Details = null;
				if (prop.PropertyType.IsGenericType)
				{
					var genericType = General.GetCorLibType(prop.PropertyType);
					if (genericType == null) continue;

					Details = string.Format("{0} {1}", genericType.Name, prop.Name);
					HasGenericType = true;
				}
				else
				{
					Details = string.Format("{0} {1}", prop.PropertyType.Name, prop.Name);
				}

				Properties.Add(new TypeDetail { Name = prop.Name, Details = Details, Selected = Selected, Member = prop });
			}

			foreach (var method in Type.GetMethods().ToList().OrderBy(o => o.Name))
			{
				// IsSpecialName removes property get/set and event add/remove accessors, so they
				// are not listed a second time as methods. It also removes operator methods.
				if (method.IsSpecialName || method.IsPrivate || General.ExemptMethod(method)) continue;

				string Details = null;
				if (method.ReturnType.IsGenericType)
				{
					var genericType = General.GetCorLibType(method.ReturnType);
					if (genericType == null) continue;

					Details = string.Format("{0} {1}{2}", genericType.Name, method.Name, GetParamsStr(method.GetParameters()));

					HasGenericType = true;
				}
				else
				{
					// The return type's short name is used, so a void method renders as "Void
					// Save(String path)".
					Details = string.Format("{0} {1}{2}", method.ReturnType.Name, method.Name, GetParamsStr(method.GetParameters()));
				}

				Methods.Add(new TypeDetail { Name = method.Name, Details = Details, Selected = Selected, Member = method });
			}

			foreach (var eventItem in Type.GetEvents().ToList().OrderBy(o => o.Name))
			{
				// Events are filtered on their add accessor alone. A kept event renders as
				// "EventHandler Changed".
				if (eventItem.GetAddMethod().IsPrivate || eventItem.GetAddMethod().IsGenericMethod) continue;

				var Details = string.Format("{0} {1}", eventItem.EventHandlerType.Name, eventItem.Name);

				Events.Add(new TypeDetail { Name = eventItem.Name, Details = Details, Selected = Selected, Member = eventItem });
			}
		}

		/// <summary>
		/// Builds the bracketed parameter list from each parameter's short type name and name, for
		/// example "(Int32 x, String name)". An empty array gives "()".
		/// </summary>
		private string GetParamsStr(System.Reflection.ParameterInfo[] parameters)
		{
			var paramsStr = new List<string>();
			foreach (var param in parameters)
			{
				paramsStr.Add(string.Format("{0} {1}", param.ParameterType.Name, param.Name));
			}

			return string.Format("({0})", string.Join(", ", paramsStr));
		}

		public void SelectAllTypesDetails(bool Checked)
		{
			SelectAllTypesDetails(Constructors, Checked);
			SelectAllTypesDetails(Fields, Checked);
			SelectAllTypesDetails(Properties, Checked);
			SelectAllTypesDetails(Methods, Checked);
			SelectAllTypesDetails(Events, Checked);
		}

		private void SelectAllTypesDetails(List<TypeDetail> typeDetails, bool Checked)
		{
			foreach (var typeDetail in typeDetails)	typeDetail.Selected = Checked;
		}

		/// <summary>
		/// Returns 0 when the type itself is unselected, even if some member entries are still
		/// selected.
		/// </summary>
		internal int GetCount()
		{
			if (Selected)
			{
				return
					Constructors.FindAll(fnd => fnd.Selected).Count +
					Fields.FindAll(fnd => fnd.Selected).Count +
					Properties.FindAll(fnd => fnd.Selected).Count +
					Methods.FindAll(fnd => fnd.Selected).Count +
					Events.FindAll(fnd => fnd.Selected).Count;
			}

			return 0;
		}
	}
}
