/*
 * Holds how one named property is presented (shown or not, editable or not, caption, description
 * and category) plus a sort position, so that lists of these can be ordered.
 */
using System;

namespace TordeVel
{
	public class PropertyAttributes : IComparable   
	{
		private string name;
		private int     order = 0;
		private bool    isBrowsable;	// property apperaring in user surface
		private bool    isReadOnly;		// cannot set value of the property manually
		private string  displayName;	// name appearing in surface
		private string  description;
		private string  category;

		public PropertyAttributes(string name)
		{
			this.name = name;
		}
		public string Name
		{
			get
			{
				return name;
			}
		}
		public bool IsBrowsable
		{
			get
			{
				return isBrowsable;
			}
			set
			{
				isBrowsable = value;
			}
		}
		public bool IsReadOnly
		{
			get
			{
				return isReadOnly;
			}
			set
			{
				isReadOnly = value;
			}
		}
		public string DisplayName
		{
			get
			{
				return displayName;
			}
			set
			{
				displayName = value;
			}
		}
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}
		public string Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}
		public int Order
		{
			get
			{
				return order;
			}
			set
			{
				order = value;
			}
		}

		/// <summary>
		/// Sorts by Order first, then by DisplayName; e.g. Order 1 comes before Order 2 whatever
		/// the names, and two entries with Order 0 sort by caption. A non-PropertyAttributes
		/// argument throws InvalidCastException.
		/// </summary>
		public int CompareTo(object obj) 
		{
			PropertyAttributes p2 = (PropertyAttributes)obj;
			if (order == p2.order)
			{
				return string.Compare(displayName, p2.displayName);
			}
			else
			{
				return (order < p2.order) ? (-1) : (1);
			}
		}
	}
}
