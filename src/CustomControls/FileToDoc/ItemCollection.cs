/*
 * Keeps the ordered items of one line in step with that line's panel. The CollectionBase hooks add
 * each inserted item to pnlMain at the same index and take it out again on removal. Each item's
 * ItemAction is forwarded to the owning line as a selection change. The collection also converts
 * its items to and from an "Items" XML element and moves an item one place left or right.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Collections;

namespace CustomControls.FileToDoc
{
    public class ItemCollection : CollectionBase
    {
        private Line owner;

        public ItemCollection(Line  line)
        {
            owner = line;
        }
        public void Add(Item item)
        {
            List.Add(item);
        }
        public void Remove(Item item)
        {
            List.Remove(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            owner.pnlMain.Controls.Add(value as Item);
            // SetChildIndex puts the control at the same position in the panel as in the list.
            // Removing the handler before adding it leaves exactly one subscription when an item
            // is inserted again, as the move methods do.
            owner.pnlMain.Controls.SetChildIndex(value as Control, index);
            (value as Item).Line = owner;
            (value as Item).ItemAction -= new EventHandler<ItemActionEventArgs>(ItemCollection_ItemAction);
            (value as Item).ItemAction += new EventHandler<ItemActionEventArgs>(ItemCollection_ItemAction);
            base.OnInsertComplete(index, value);
        }

        private void ItemCollection_ItemAction(object sender, ItemActionEventArgs e)
        {
            // Any action on an item is reported to the line as a change of the selected item.
            owner.RaiseSelectItemChenged(sender as Item);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.pnlMain.Controls.Remove(value as Item);
            (value as Item).ItemAction -= new EventHandler<ItemActionEventArgs>(ItemCollection_ItemAction);
            base.OnRemoveComplete(index, value);
        }

        internal XElement GetXml()
        {
            // Items are written in list order, which is also their panel order.
            XElement element = new XElement("Items");
            foreach (Item field in List.OfType<Item>())
            {
                element.Add(field.GetXml());
            }

            return element;
        }

        internal void SetXml(XElement element)
        {
            // Removing each old item fires the remove handling, which takes its control out of
            // the panel before the new items are added.
            while (this.List.Count > 0)
                this.List.RemoveAt(this.List.Count - 1);
            Item field;

            // Each "Item" element becomes a new Item loaded from that element; adding it runs the
            // insert hook, which places it in the panel and wires its event.
            foreach (XElement fieldXml in element.Elements("Item"))
            {
                field = new Item();
                field.SetXml(fieldXml);
                List.Add(field);
            }
        }
        public void MoveRight(Item item)
        {
            Item movedItem = item;
            int index = List.IndexOf(movedItem);

            // Nothing happens for the last item. Otherwise removing and reinserting one place
            // later runs both hooks, so the panel order follows; for example, index 2 of 5 moves
            // to 3. Focus then goes to the moved item alone.
            if (index < List.Count - 1)
            {
                List.Remove(movedItem);
                List.Insert(index + 1, movedItem);

                foreach (Item obj in List.OfType<Item>())
                {
                    obj.NoFocus();
                }

                movedItem.Focus();
            }
        }

        public void MoveLeft(Item item)
        {
            Item movedItem = item;
            int index = List.IndexOf(movedItem);

            // Nothing happens for the first item; otherwise it moves one place earlier in both the
            // list and the panel, and only it keeps focus.
            if (index > 0)
            {
                List.Remove(movedItem);
                List.Insert(index - 1, movedItem);

                foreach (Item obj in List.OfType<Item>())
                {
                    obj.NoFocus();
                }

                movedItem.Focus();
            }
        }
    }
}
