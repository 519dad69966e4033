/*
 * Attributes and a type converter that let a PropertyGrid show an object's properties in a set
 * order with texts from the MSICommonStrings resources. GetProperties reads PropertyOrderAttribute
 * and GlobalizedPropertyAttribute from each property, swaps in resource texts where a key
 * resolves, sorts the browsable ones and wraps each in a PropertyDescriptorDeluxe. The wrapper
 * shows the translated texts, while all value access still goes to the original descriptor.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace TordeVel
{
	/// <summary>
	/// Position einer Eigenschaft im PropertyGrid (kleinere Werte zuerst)
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PropertyOrderAttribute : Attribute
	{
		private int order;

		public PropertyOrderAttribute(int order)
		{
			this.order = order;
		}

		public int Order
		{
			get { return order; }
		}
	}

	/// <summary>
	/// Resourcenschlüssel (MSICommonStrings) für Kategorie, Anzeigename und Beschreibung einer
	/// Eigenschaft
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class GlobalizedPropertyAttribute : Attribute
	{
		/// <summary>
		/// Any key may stay null; GetText then keeps the property's own text.
		/// </summary>
		private string categoryId;
		private string displayNameId;
		private string descriptionId;

		public string CategoryId
		{
			get { return categoryId; }
			set { categoryId = value; }
		}
		public string DisplayNameId
		{
			get { return displayNameId; }
			set { displayNameId = value; }
		}
		public string DescriptionId
		{
			get { return descriptionId; }
			set { descriptionId = value; }
		}
	}

	/// <summary>
	/// TypeConverter für die PropertyGrid-Klassen: liefert die Eigenschaften nach PropertyOrder
	/// sortiert, mit Namen, Kategorie und Beschreibung aus den Resourcen in der eingestellten Sprache.
	/// </summary>
	public class PropertiesDeluxeTypeConverter : ExpandableObjectConverter
	{
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// The true argument skips any ICustomTypeDescriptor on value, so the loop sees the
			// plain reflected properties.
			PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes, true);
			ArrayList attrList = new ArrayList();
			Hashtable descriptors = new Hashtable();

			foreach (PropertyDescriptor pd in pdc)
			{
				PropertyAttributes pa = new PropertyAttributes(pd.Name);
				pa.IsBrowsable = pd.IsBrowsable;
				pa.IsReadOnly = pd.IsReadOnly;
				pa.DisplayName = pd.DisplayName;
				pa.Description = pd.Description;
				pa.Category = pd.Category;
				// Properties without PropertyOrderAttribute get the largest int as their order
				// value.
				pa.Order = int.MaxValue;

				PropertyOrderAttribute po = (PropertyOrderAttribute)pd.Attributes[typeof(PropertyOrderAttribute)];
				if (po != null)
					pa.Order = po.Order;

				GlobalizedPropertyAttribute gp = (GlobalizedPropertyAttribute)pd.Attributes[typeof(GlobalizedPropertyAttribute)];
				if (gp != null)
				{
					// Each text falls back to its current value when its key is empty or has no
					// resource text.
					pa.DisplayName = GetText(gp.DisplayNameId, pa.DisplayName);
					pa.Category = GetText(gp.CategoryId, pa.Category);
					pa.Description = GetText(gp.DescriptionId, pa.Description);
				}

				// Non-browsable properties are dropped here and never reach the grid.
				if (pa.IsBrowsable)
				{
					attrList.Add(pa);
					// Kept by name because attrList holds only the PropertyAttributes; the loop
					// after sorting fetches each descriptor again by pa.Name.
					descriptors[pd.Name] = pd;
				}
			}

			// ArrayList.Sort uses the comparison that PropertyAttributes provides, and this order
			// is the one the grid shows.
			attrList.Sort();

			PropertyDescriptor[] sorted = new PropertyDescriptor[attrList.Count];
			string[] names = new string[attrList.Count];
			for (int i = 0; i < attrList.Count; i++)
			{
				PropertyAttributes pa = (PropertyAttributes)attrList[i];
				sorted[i] = new PropertyDescriptorDeluxe((PropertyDescriptor)descriptors[pa.Name], pa);
				names[i] = pa.Name;
			}
			// The collection keeps this order when the grid sorts it.
			return new PropertyDescriptorCollection(sorted).Sort(names);
		}

		/// <summary>
		/// Text zum Resourcenschlüssel; ohne Eintrag bleibt der bisherige Text.
		/// </summary>
		private static string GetText(string szKey, string szDefault)
		{
			// Null or blank keys skip the resource lookup.
			if (szKey == null || szKey.Trim().Length == 0)
				return szDefault;
			try
			{
				// The lookup uses MSICommonStrings.Culture, so texts follow the language set
				// there; any exception falls through to szDefault.
				string s = TordeVel.Resources.MSICommonStrings.ResourceManager.GetString(szKey, TordeVel.Resources.MSICommonStrings.Culture);
				if (s != null && s.Trim().Length > 0)
					return s;
			}
			catch
			{
			}
			return szDefault;
		}

		/// <summary>
		/// Eigenschaft mit den übersetzten Texten; Lesen und Schreiben gehen an die ursprüngliche
		/// Eigenschaft.
		/// </summary>
		private class PropertyDescriptorDeluxe : PropertyDescriptor
		{
			private PropertyDescriptor basePD;
			private PropertyAttributes attrs;

			/// <summary>
			/// base(basePD) copies the original's name and attributes; the overrides below replace
			/// only the texts and the read-only flag.
			/// </summary>
			public PropertyDescriptorDeluxe(PropertyDescriptor basePD, PropertyAttributes attrs) : base(basePD)
			{
				this.basePD = basePD;
				this.attrs = attrs;
			}

			public override string DisplayName { get { return attrs.DisplayName; } }
			public override string Category { get { return attrs.Category; } }
			public override string Description { get { return attrs.Description; } }
			/// <summary>
			/// Same value as the original, copied into attrs by GetProperties.
			/// </summary>
			public override bool IsReadOnly { get { return attrs.IsReadOnly; } }
			public override Type ComponentType { get { return basePD.ComponentType; } }
			public override Type PropertyType { get { return basePD.PropertyType; } }
			public override bool CanResetValue(object component) { return basePD.CanResetValue(component); }
			public override object GetValue(object component) { return basePD.GetValue(component); }
			public override void ResetValue(object component) { basePD.ResetValue(component); }
			public override void SetValue(object component, object value) { basePD.SetValue(component, value); }
			public override bool ShouldSerializeValue(object component) { return basePD.ShouldSerializeValue(component); }
		}
	}
}
