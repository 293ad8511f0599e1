/*
 * Titled group of ibox items held in an array that every add or remove replaces instead of
 * resizing. The copy constructor takes the other group's array reference, so both groups share the
 * same items until one of them adds or removes.
 */
using System;
using Privovia;
using Privovia.Tools;

namespace Ibox.Model
{
	public class IboxItemGroup
	{
		public DependencyContainer Dep { get; protected set; }
		public GenericIbox MyIbox { get; protected set; }

		public IboxItem[] Item { get; set; }
		public string Title { get; protected set; }


		public int Id { get; set; }
		public string Name { get; set; }

		public IboxItemGroup(DependencyContainer dep, GenericIbox ibox, string title, IboxItem[] item)
		{
			this.Dep = dep;
			this.Title = title;
			this.Item = item;
			this.MyIbox = ibox;
		}

		public IboxItemGroup(IboxItemGroup oldIboxItemGroup)
		{
			this.Dep = oldIboxItemGroup.Dep;
			this.MyIbox = oldIboxItemGroup.MyIbox;
			this.Item = oldIboxItemGroup.Item;
			this.Title = oldIboxItemGroup.Title;
			this.Id = oldIboxItemGroup.Id;
			this.Name = oldIboxItemGroup.Name;
		}

		public virtual void Destroy()
		{
			if (Item != null)
			{
				foreach (var item in Item)
				{
					item.Destroy();
				}
				Item = null;
			}
			Dep = null;
			MyIbox = null;
		}

		/// <summary>
		/// Returns false with no change when item is not in the array; otherwise it builds an array
		/// one shorter without it, e.g. [a, b, c] minus b gives [a, c] and true.
		/// </summary>
		public bool RemoveItem(IboxItem item)
		{
			int len = Item.Length;
			if (Array.IndexOf(Item, item) < 0)
				return false;
			IboxItem[] newitemlist = new IboxItem[len - 1];
			int index = 0;
			foreach (var hitem in Item)
			{
				if (hitem != item)
				{
					newitemlist[index] = hitem;
					index++;
				}
			}
			Item = newitemlist;


			return (len != Item.Length);
		}

		/// <summary>
		/// New items go first, e.g. adding c to [a, b] gives [c, a, b]; the result is true because
		/// the length grows by one.
		/// </summary>
		public bool AddItem(IboxItem item)
		{
			int len = Item.Length;
			IboxItem[] newitemlist = new IboxItem[len + 1];
			int index = 0;
			newitemlist[index] = item;
			index++;
			foreach (var hitem in Item)
			{
				newitemlist[index] = hitem;
				index++;
			}
			Item = newitemlist;

			return (len != Item.Length);
		}

	}
}
