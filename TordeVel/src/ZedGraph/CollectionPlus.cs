using System;
using System.Collections;

namespace ZedGraph
{
	/// <summary>
	/// CollectionPlus derives of the baseclass for User Defined Lists
	/// </summary>
	[Serializable]
	public class CollectionPlus : System.Collections.CollectionBase
	{
		public CollectionPlus()
		{
		}
		/// <summary>
		/// indexOf returns the index of an elemnt in the list
		/// </summary>
		/// <param name="item">item to find in list</param>
		/// <returns></returns>
		public int IndexOf(object item){
			return(List.IndexOf(item));
		}
		/// <summary>
		/// remove removes an object from the list
		/// </summary>
		/// <param name="index">index in list</param>
		public void Remove(int index){
			// Out-of-range indexes are ignored rather than raising an exception.
			if (index >= 0 && index < List.Count)
				List.RemoveAt(index);
		}
		/// <summary>
		/// remove removes an object from the list
		/// </summary>
		/// <param name="item">item to remove from list</param>
		/// <returns></returns>
		public void Remove(object item){
			List.Remove(item);
		}
		/// <summary>
		/// move an element inside the graphichList
		/// </summary>
		/// <param name="index">previos index of element</param>
		///	<param name="relativePos">-1 for upShift else +1</param>
		///	<returns>new index of element</returns>
		public int Move(int index, int relativePos){
			// Returns -1 and leaves the list unchanged when index is out of range.
			if ((index < 0) || (index >= List.Count))
				return(-1);
			object item = List[index];
			List.RemoveAt(index);
			index += relativePos;
			if (index < 0)
				index = 0;
			// Checked after the removal, so the limit is the shortened count: with 3 items,
			// Move(2, +1) clamps 3 to 2 and the item stays last.
			if (index > List.Count)
				index = List.Count;
			List.Insert(index, item);
			return(index);
		}
	}	// end class 
}	// end namespace
