/*
 * Keeps a FormatLine owner's Item controls and mirrors each list change into the owner's
 * flowLayoutPanel. Adding goes through CollectionBase, whose OnInsertComplete hook gives the item
 * its owner, index and owner event handlers, puts it in the panel and redraws. Removal takes the
 * control out, renumbers and clears the owner's Kind once empty. MoveLeft and MoveRight remove an
 * item and reinsert it one slot over, then call SendToBack on later items to reorder the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace CustomControls.BankDisk
{
    public class ItemCollection : CollectionBase
    {
        private FormatLine _owner;
        public ItemCollection(FormatLine owner)
        {
            _owner = owner;
        }

        public Item this[int index]
        {
            get { return (Item)List[index]; }
        }
        /// <summary>
        /// Matching ignores case; an unknown name yields null, and two names differing only by case
        /// make SingleOrDefault throw.
        /// </summary>
        public Item this[string Name]
        {
            get
            {
                return (from Item a in List
                        where a.Name.ToLower() == Name.ToLower()
                        select a).SingleOrDefault();
            }
        }
        public void Add(Item item)
        {
            List.Add(item);
        }

        public void Remove(Item item)
        {
            List.Remove(item);
        }

        public void MoveLeft(Item item)
        {


            int Index = List.IndexOf(item);

            if (Index == 0)
                return;

            Remove(item);

            // Example: moving index 3 reinserts it at 2, appending it to the panel; items now
            // indexed 3 and up are then sent back in order, so the panel reads 0,1,moved,old 2,old
            // 4.
            Insert(Index - 1, item);

            foreach (Item i in List.OfType<Item>().Where(a => a.Index >= Index))
            {
                i.SendToBack();

                
            }

        }

        public void MoveRight(Item item)
        {


            int Index = List.IndexOf(item);

            if (Index == List.Count - 1)
                return;

            Remove(item);

            Insert(Index + 1, item);

            // Example: moving index 3 to 4 leaves old 4 in place, appends the moved control, then
            // sends back items 5 and up behind it.
            foreach (Item i in List.OfType<Item>().Where(a => a.Index > Index))
            {
                i.SendToBack();

                
            }

        }
        private void Insert(int index,Item item)
        {
            List.Insert(index, item);
            // OnInsertComplete sets only the new item's Index, so the rest are renumbered here.
            ResetIndex();

        }

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);

            (value as Item).ParentFormatLine = _owner;
            (value as Item).Index = index;

            (value as Item).MouseDown -= new MouseEventHandler(_owner.Item_MouseDown);
            (value as Item).MouseDown += new MouseEventHandler(_owner.Item_MouseDown);

            (value as Item).Action -= new OnAction(_owner.Item_Action);
            (value as Item).Action += new OnAction(_owner.Item_Action);

            _owner.flowLayoutPanel.Controls.Add(value as Item);
                
            _owner.SetEventToControl((Item)value);

            _owner.Invalidate();
        }


        protected override void OnRemoveComplete(int index, object value)
        {
            _owner.flowLayoutPanel.Controls.Remove(value as Item);
            base.OnRemoveComplete(index, value);
            ResetIndex();

            _owner.Invalidate();
            // An empty line has no Kind left.
            if (_owner.Items.Count == 0)
                _owner.Kind = FormatLine.eKind.None;
        }

        private void ResetIndex()
        {
            int i = 0;

            foreach (Item item in _owner.Items)
            {
                item.Index = i;
                i++;
            }
        }
        protected override void OnValidate(object value)
        {
            if (!(value is Item))
                throw new CustomException("The Value Must Be Item");

            base.OnValidate(value);
        }
        
    }



}
