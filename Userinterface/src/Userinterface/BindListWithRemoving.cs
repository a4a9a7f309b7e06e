using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Userinterface
{
    /// <summary>
    /// A binding list that tells before an item leaves it: Removing gets the index of the item
    /// while it is still in the list (ListChanged only reports a deletion afterwards).
    /// </summary>
    public class BindListWithRemoving<T> : BindingList<T>
    {
        public event EventHandler<ListChangedEventArgs> Removing;

        public BindListWithRemoving(IList<T> list) : base(list)
        {
        }

        protected override void RemoveItem(int index)
        {
            Removing?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            base.RemoveItem(index);
        }
    }
}
