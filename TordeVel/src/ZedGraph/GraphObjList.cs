/*
 * Holds the graph objects of a pane in drawing order and offers lookup by tag, reordering, drawing
 * filtered by ZOrder, and mouse hit testing. The copy constructor and Clone make a deep copy by
 * cloning every item through ICloneable. Draw and FindPoint both walk the list from the last item
 * to the first, so the item at index 0 is drawn last, over the others.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZedGraph
{
    [Serializable]
    public class GraphObjList : List<GraphObj>, ICloneable
    {
        #region Constructors
        public GraphObjList()
        {
        }

        public GraphObjList(GraphObjList rhs)
        {
            foreach (GraphObj item in rhs)
                Add((GraphObj)((ICloneable)item).Clone());
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public GraphObjList Clone()
        {
            return new GraphObjList(this);
        }
        #endregion

        #region Methods
        public GraphObj this[string tag]
        {
            get
            {
                int index = IndexOfTag(tag);
                if (index >= 0)
                    return base[index];
                else
                    return null;
            }
        }

        /// <summary>
        /// Compares tags case-insensitively and skips items whose Tag is not a string. Returns the
        /// first match's index or -1, which the string indexer turns into null.
        /// </summary>
        public int IndexOfTag(string tag)
        {
            int index = 0;
            foreach (GraphObj item in this)
            {
                if (item.Tag is string && string.Compare((string)item.Tag, tag, true) == 0)
                    return index;
                index++;
            }

            return -1;
        }

        /// <summary>
        /// Clamps the target to the ends of the list and returns the new index, or -1 for an
        /// out-of-range index. For Count 5, index 1 and relativePos -3, the target -2 becomes 0;
        /// with relativePos 10 it becomes 4, the end of the four remaining items.
        /// </summary>
        public int Move(int index, int relativePos)
        {
            if (index < 0 || index >= Count)
                return -1;

            GraphObj item = base[index];
            RemoveAt(index);

            index += relativePos;
            if (index < 0)
                index = 0;
            if (index > Count)
                index = Count;

            Insert(index, item);
            return index;
        }

        public void Draw(Graphics g, PaneBase pane, float scaleFactor, ZOrder zOrder)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                GraphObj item = base[i];
                if (item.ZOrder == zOrder && item.IsVisible)
                {
                    Region savedClip = null;
                    // The clip is narrowed to the chart rectangle only for a GraphPane, and the
                    // saved region is restored after drawing so that later items are not clipped.
                    if (item.IsClippedToChartRect && pane is GraphPane)
                    {
                        savedClip = g.Clip.Clone();
                        g.SetClip(((GraphPane)pane).Chart._rect);
                    }

                    item.Draw(g, pane, scaleFactor);

                    if (item.IsClippedToChartRect && pane is GraphPane)
                        g.Clip = savedClip;
                }
            }
        }

        public bool FindPoint(PointF mousePt, PaneBase pane, Graphics g, float scaleFactor, out int index)
        {
            index = -1;

            for (int i = Count - 1; i >= 0; i--)
            {
                if (base[i].PointInBox(mousePt, pane, g, scaleFactor))
                {
                    // Among all items hit, keeps the one with the highest ZOrder. On equal ZOrder,
                    // the first hit found, which has the larger index, stays.
                    if ((index >= 0 && base[i].ZOrder > base[index].ZOrder) || index < 0)
                        index = i;
                }
            }

            return index >= 0;
        }
        #endregion
    }
}
