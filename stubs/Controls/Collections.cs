// A small replacement for the outside control library that the samples import, written from
// its callers: the Groups of a bar and the Pages of a group.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LidorSystems.Collector
{
	/// <summary>
	/// An ordered list of child controls that keeps the owner's Controls in step: Add raises the
	/// owner's cancelable adding event first and its added event after, Remove the same with its
	/// removing and removed events, and Clear removes every item that way.
	/// </summary>
	public abstract class CollectorCollection<T> : IEnumerable where T : Control
	{
		private readonly List<T> items = new List<T>();
		private readonly Control owner;

		internal CollectorCollection(Control owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public T this[int index]
		{
			get { return items[index]; }
		}

		public bool Contains(T item)
		{
			return items.Contains(item);
		}

		public int IndexOf(T item)
		{
			return items.IndexOf(item);
		}

		public void Add(T item)
		{
			if (item == null || items.Contains(item) || Cancelled(item, true))
				return;
			items.Add(item);
			if (!owner.Controls.Contains(item))
			{
				Attaching(item);
				owner.Controls.Add(item);
			}
			Added(item);
		}

		public void AddRange(T[] range)
		{
			foreach (T item in range)
				Add(item);
		}

		public void Remove(T item)
		{
			if (!items.Contains(item) || Cancelled(item, false))
				return;
			int index = items.IndexOf(item);
			items.Remove(item);
			owner.Controls.Remove(item);
			Removed(item, index);
		}

		public void Clear()
		{
			foreach (T item in items.ToArray())
				Remove(item);
		}

		/// <summary>Moves an item to another place in the order.</summary>
		internal void Move(T item, int index)
		{
			items.Remove(item);
			items.Insert(Math.Max(0, Math.Min(index, items.Count)), item);
		}

		/// <summary>Drops an item that left the owner's Controls by another way.</summary>
		internal void Forget(T item)
		{
			int index = items.IndexOf(item);
			if (index >= 0)
			{
				items.RemoveAt(index);
				Removed(item, index);
			}
		}

		/// <summary>Raises the adding or removing event and tells whether a handler cancelled it.</summary>
		protected abstract bool Cancelled(T item, bool adding);
		/// <summary>Runs before a new item joins the owner's Controls.</summary>
		protected virtual void Attaching(T item)
		{
		}

		protected abstract void Added(T item);
		protected abstract void Removed(T item, int index);

		/// <summary>Enumerates a copy, so a loop may remove what it visits.</summary>
		public IEnumerator GetEnumerator()
		{
			return items.ToArray().GetEnumerator();
		}
	}

	public class PageCollection : CollectorCollection<Page>
	{
		private readonly Group group;

		internal PageCollection(Group group) : base(group)
		{
			this.group = group;
		}

		protected override bool Cancelled(Page page, bool adding)
		{
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(page);
			if (adding) group.OnPageAdding(ce); else group.OnPageRemoving(ce);
			return ce.Cancel;
		}

		/// <summary>A new page stays hidden until the group's layout shows it.</summary>
		protected override void Attaching(Page page)
		{
			page.ShowByLayout(false);
		}

		/// <summary>A group shows its first page; a document group or tab control shows each page added to it.</summary>
		protected override void Added(Page page)
		{
			if (group.SelectedPage == null || (group.ControlType != ControlType.Group && !group.Initializing))
				group.SelectedPage = page;
			group.Restyle();
			group.OnPageAdded(new CollectorEventArgs(page));
		}

		protected override void Removed(Page page, int index)
		{
			if (group.SelectedPage == page)
				group.SelectedPage = Count > 0 ? this[Math.Min(index, Count - 1)] : null;
			group.Restyle();
			group.OnPageRemoved(new CollectorEventArgs(page));
		}
	}

	public class GroupCollection : CollectorCollection<Group>
	{
		private readonly Bar bar;

		internal GroupCollection(Bar bar) : base(bar)
		{
			this.bar = bar;
		}

		protected override bool Cancelled(Group group, bool adding)
		{
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(group);
			if (adding) bar.OnGroupAdding(ce); else bar.OnGroupRemoving(ce);
			return ce.Cancel;
		}

		protected override void Added(Group group)
		{
			bar.AddLayer(group);
			if (bar.SelectedGroup == null)
				bar.SelectedGroup = group;
			bar.UpdateLayout();
			bar.OnGroupAdded(new CollectorEventArgs(group));
		}

		protected override void Removed(Group group, int index)
		{
			bar.RemoveLayer(group);
			if (bar.SelectedGroup == group)
				bar.SelectedGroup = Count > 0 ? this[Math.Min(index, Count - 1)] : null;
			bar.UpdateLayout();
			bar.OnGroupRemoved(new CollectorEventArgs(group));
		}
	}
}
