using System;
using System.Collections;

namespace Types
{
    /// <summary>Runs an action on each item of a collection that is not generic, such as a table's rows.</summary>
    public static class Ienum
    {
        public static void ForEach<T>(IEnumerable Items, Action<T> Action)
        {
            foreach (T item in Items)
                Action(item);
        }
    }
}
