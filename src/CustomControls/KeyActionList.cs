/*
 * Maps keyboard keys to callbacks and runs the one bound to a pressed key. KeyActionList owns a
 * KeyActionItemCollection whose Add overloads refuse a second item for a key that is already
 * present. DoAction looks up the item for a key, invokes its action with the sender if the item is
 * enabled, and tells the caller whether the key should be swallowed. New items start enabled and
 * swallowing.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace CustomControls
{
    public class KeyActionList
    {
        private KeyActionItemCollection _Item = null;

        public KeyActionList()
        {
            // The collection keeps a reference back to this list; the list creates it once and the
            // Item property exposes that same instance.
            _Item = new KeyActionItemCollection(this);
        }


        public KeyActionItemCollection Item
        {
            get { return _Item; }
        }

        public bool DoAction(Keys key, object sender)
        {
            // Takes the first item whose Key equals the pressed key; because the Add overloads
            // skip duplicate keys, that is normally the only match.
            KeyActionItem kai = _Item.OfType<KeyActionItem>().Where(a => a.Key == key).FirstOrDefault();
            if (kai != null && kai.Enable)
            {
                kai.Action(sender);
                // The caller learns whether to stop further handling of the key. A missing or
                // disabled item falls through to false and runs nothing.
                return kai.KillKeyAfterAction;

            }
            return false;

        }




    }

    public class KeyActionItemCollection : System.Collections.CollectionBase
    {
        private KeyActionList _KeyActionList = null;

        public KeyActionItem this[int index]
        {
            get { return (KeyActionItem)List[index]; }
        }


        public KeyActionItemCollection(KeyActionList keyActionList)
        {
            _KeyActionList = keyActionList;
        }

        public int Add(KeyActionItem keyActionItem)
        {
            // Appends only when no stored item has the same Key and then returns the new index; a
            // duplicate key leaves the list unchanged and returns -1.
            if (!(from a in this.List.OfType<KeyActionItem>() where a.Key == keyActionItem.Key select a).Any())
            {
                return List.Add(keyActionItem);
            }
            return -1;
        }

        /// <summary>
        /// The item is built before the duplicate check, but it is only stored and returned when
        /// the key is new; otherwise the caller gets null.
        /// </summary>
        public KeyActionItem Add(Action<object> action, Keys key)
        {
            KeyActionItem kai = new KeyActionItem(action, key);
            if (!this.List.OfType<KeyActionItem>().Any(a => a.Key == key))
            {
                List.Add(kai);
                return kai;
            }
            return null;
        }


        protected override void OnValidate(object value)
        {
            // Compares exact runtime types, so a subclass of KeyActionItem is rejected as well;
            // CollectionBase calls this before every insert or set.
            if (value.GetType() != typeof(KeyActionItem))
                throw new CustomException("value must be of type KeyActionItem.");
        }

    }

    public class KeyActionItem : IComparable
    {
        public KeyActionItem(Action<object> action, Keys key)
        {
            Key = key;
            Action = action;
            // Defaults: a matched key is swallowed after its action runs, and the item is active
            // until Enable is cleared.
            KillKeyAfterAction = true;
            Enable = true;
        }

        public Keys Key { get; set; }

        public Action<object> Action { get; set; }

        public bool KillKeyAfterAction { get; set; }

        public bool Enable { get; set; }


        public int CompareTo(object obj)
        {
            // Returns only 0 for equal keys and 1 otherwise, never a negative value, so it tests
            // equality and does not define an order.
            if (Key != ((obj as KeyActionItem).Key))
                return 1;
            else
                return 0; // Both keys are equal.
        }

    }
}
