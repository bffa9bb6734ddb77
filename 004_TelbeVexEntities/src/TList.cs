using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Bindable list of entities. Entities in the list point back to it through
	/// <see cref="EntityBase.ParentCollection"/>.
	/// </summary>
	[Serializable]
	public class TList<T> : BindingList<T>
	{
		/// <summary>An empty list.</summary>
		public TList()
		{
		}

		/// <summary>A list holding the items of <paramref name="items"/>.</summary>
		public TList(IList<T> items)
			: this()
		{
			if (items == null)
			{
				throw new ArgumentNullException("items");
			}
			foreach (T item in items)
			{
				this.Add(item);
			}
		}

		/// <summary>True when every entity in the list passes its validation rules.</summary>
		public bool IsValid
		{
			get
			{
				foreach (T item in this)
				{
					EntityBase entity = item as EntityBase;
					if (entity != null && !entity.IsValid)
					{
						return false;
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Called by an entity of the list after one of its columns changed: raises ItemChanged
		/// for that instance (found by reference, as entities compare equal by value).
		/// </summary>
		public void EntityChanged(T entity)
		{
			for (int index = 0; index < this.Count; index++)
			{
				if (ReferenceEquals(this[index], entity))
				{
					this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
					return;
				}
			}
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			this.Attach(item);
		}

		protected override void SetItem(int index, T item)
		{
			this.Detach(this[index]);
			base.SetItem(index, item);
			this.Attach(item);
		}

		protected override void RemoveItem(int index)
		{
			T item = this[index];
			base.RemoveItem(index);
			this.Detach(item);
		}

		protected override void ClearItems()
		{
			foreach (T item in this)
			{
				this.Detach(item);
			}
			base.ClearItems();
		}

		private void Attach(T item)
		{
			EntityBase entity = item as EntityBase;
			if (entity != null)
			{
				entity.ParentCollection = this;
			}
		}

		private void Detach(T item)
		{
			EntityBase entity = item as EntityBase;
			if (entity != null && entity.ParentCollection == (object)this)
			{
				entity.ParentCollection = null;
			}
		}
	}
}
