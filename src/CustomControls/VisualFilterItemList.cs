/*
 * Hides ArrayList's Add, Remove and indexer with typed versions. Add and Remove raise Added or
 * Removed after the base call, passing the item in nested event data. The members are hidden, not
 * overridden, so calls made through an ArrayList reference skip the events.
 */
using System.Collections;

namespace CustomControls
{
    public class VisualFilterItemList<T> : ArrayList
    {
        public delegate void OnAdded(object Sender, AddRemoveEventArges e);
        public event OnAdded Added;
        public delegate void OnRemoved(object Sender, AddRemoveEventArges e);
        public event OnRemoved Removed;


        public new int Add(T value)
        {
            var r = base.Add(value);
            AddRemoveEventArges e = new AddRemoveEventArges(value);
            if (Added != null)
                Added(this, e);
            return r;
        }
        public new void Remove(T value)
        {
            base.Remove(value);
            AddRemoveEventArges e = new AddRemoveEventArges(value);
            // Raised even when the value was absent, since base.Remove silently ignores items it
            // does not find.
            if (Removed != null)
                Removed(this, e);
        }
        public class AddRemoveEventArges : System.EventArgs
        {
            T _Item;
            public AddRemoveEventArges(T item)
            {
                _Item = item;
            }
            public T Item
            {
                get { return _Item; }
            }
        }
        public new T this[int index]
        {
            get
            {
                // Throws InvalidCastException if a non-T value was stored through the base
                // ArrayList.
                return (T)base[index];
            }
            set
            {
                base[index] = (object)value;
            }
        }
    }
}
