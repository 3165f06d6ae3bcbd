// A small replacement for the outside control library that the samples import, written from
// its callers: the event arguments and handler delegates.
using System;
using System.ComponentModel;

namespace LidorSystems.Collector
{
	public delegate void CollectorEventHandler(object sender, CollectorEventArgs ce);
	public delegate void CancelableCollectorEventHandler(object sender, CancelableCollectorEventArgs ce);
	public delegate void CollectorDragEventHandler(object sender, CollectorDragEventArgs de);
	public delegate void CollectorDropEventHandler(object sender, CollectorDropEventArgs de);

	/// <summary>CollectorObject is the bar, group or page the event is about.</summary>
	public class CollectorEventArgs : EventArgs
	{
		private object collectorObject;

		public CollectorEventArgs(object collectorObject)
		{
			this.collectorObject = collectorObject;
		}

		public object CollectorObject
		{
			get { return collectorObject; }
		}
	}

	/// <summary>Setting Cancel stops the change the event announces.</summary>
	public class CancelableCollectorEventArgs : CancelEventArgs
	{
		private object collectorObject;

		public CancelableCollectorEventArgs(object collectorObject)
		{
			this.collectorObject = collectorObject;
		}

		public object CollectorObject
		{
			get { return collectorObject; }
		}
	}

	/// <summary>A dragged group over the point X, Y of its bar; AllowDrop tells whether it may be dropped there.</summary>
	public class CollectorDragEventArgs : CollectorEventArgs
	{
		private int x, y;
		private bool allowDrop;

		public CollectorDragEventArgs(object collectorObject, int x, int y, bool allowDrop) : base(collectorObject)
		{
			this.x = x;
			this.y = y;
			this.allowDrop = allowDrop;
		}

		public int X { get { return x; } }
		public int Y { get { return y; } }

		public bool AllowDrop
		{
			get { return allowDrop; }
			set { allowDrop = value; }
		}
	}

	public class CollectorDropEventArgs : CollectorEventArgs
	{
		public CollectorDropEventArgs(object collectorObject) : base(collectorObject)
		{
		}
	}
}
