// A small replacement for the outside control library that the samples import, written from
// its callers: the layout tree of a bar in the Group appearance, and a margin.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LidorSystems.Collector
{
	/// <summary>
	/// A node of a bar's layout tree: a leaf holds a Group in Bounds; an inner node splits Bounds
	/// into LeftLayer and RightLayer at SplitRectangle (top and bottom for Horizontal and
	/// InsideSpliter, left and right for Vertical).
	/// </summary>
	public class Layer
	{
		private Rectangle bounds, splitRectangle;
		private Group group;
		private Layer leftLayer, rightLayer;
		private SpliterType spliterType;

		public Rectangle Bounds { get { return bounds; } set { bounds = value; } }
		public Group Group { get { return group; } set { group = value; } }
		public Layer LeftLayer { get { return leftLayer; } set { leftLayer = value; } }
		public Layer RightLayer { get { return rightLayer; } set { rightLayer = value; } }
		public Rectangle SplitRectangle { get { return splitRectangle; } set { splitRectangle = value; } }
		public SpliterType SpliterType { get { return spliterType; } set { spliterType = value; } }

		internal bool IsSplit
		{
			get { return leftLayer != null && rightLayer != null; }
		}

		internal bool Across
		{
			get { return spliterType != SpliterType.Vertical; }
		}

		/// <summary>Fits the layer into new bounds, keeping the split's share of each side.</summary>
		internal void Arrange(Rectangle area)
		{
			if (IsSplit)
			{
				int thickness = Across ? Math.Max(splitRectangle.Height, 4) : Math.Max(splitRectangle.Width, 4);
				int oldSpan = Across ? bounds.Height : bounds.Width;
				int oldFirst = Across ? splitRectangle.Y - bounds.Y : splitRectangle.X - bounds.X;
				int span = Across ? area.Height : area.Width;
				int first = oldSpan > thickness ? (int)((long)oldFirst * (span - thickness) / Math.Max(1, oldSpan - thickness)) : (span - thickness) / 2;
				bounds = area;
				SplitAt(first, thickness);
			}
			else
				bounds = area;
		}

		/// <summary>Puts the splitter at offset first from the layer's start and fits both sides to it.</summary>
		internal void SplitAt(int first, int thickness)
		{
			Rectangle a = bounds;
			int span = Across ? a.Height : a.Width;
			first = Math.Max(0, Math.Min(first, span - thickness));
			if (Across)
			{
				splitRectangle = new Rectangle(a.X, a.Y + first, a.Width, thickness);
				leftLayer.Arrange(new Rectangle(a.X, a.Y, a.Width, first));
				rightLayer.Arrange(Rectangle.FromLTRB(a.X, splitRectangle.Bottom, a.Right, a.Bottom));
			}
			else
			{
				splitRectangle = new Rectangle(a.X + first, a.Y, thickness, a.Height);
				leftLayer.Arrange(new Rectangle(a.X, a.Y, first, a.Height));
				rightLayer.Arrange(Rectangle.FromLTRB(splitRectangle.Right, a.Y, a.Right, a.Bottom));
			}
		}

		/// <summary>Every layer of the tree, this one first.</summary>
		internal IEnumerable<Layer> All()
		{
			yield return this;
			if (leftLayer != null)
				foreach (Layer layer in leftLayer.All())
					yield return layer;
			if (rightLayer != null)
				foreach (Layer layer in rightLayer.All())
					yield return layer;
		}

		/// <summary>The tree without the leaf that holds the group: its sibling takes its parent's place.</summary>
		internal Layer Without(Group removed)
		{
			if (!IsSplit)
				return group == removed ? null : this;
			Layer left = leftLayer.Without(removed), right = rightLayer.Without(removed);
			if (left == null || right == null)
			{
				Layer rest = left ?? right;
				if (rest != null)
					rest.Arrange(bounds);
				return rest;
			}
			leftLayer = left;
			rightLayer = right;
			return this;
		}
	}

	/// <summary>Space kept on each side.</summary>
	public class Margin
	{
		private int left, top, right, bottom;

		public Margin()
		{
		}

		public Margin(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

		public int Left { get { return left; } set { left = value; } }
		public int Top { get { return top; } set { top = value; } }
		public int Right { get { return right; } set { right = value; } }
		public int Bottom { get { return bottom; } set { bottom = value; } }
	}
}
