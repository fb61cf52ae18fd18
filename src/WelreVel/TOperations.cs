/*
 * TOperations is a typed list of TOperation built on CollectionBase: the indexer and Add, Insert
 * and Remove cast to and from TOperation. Add of another collection appends the same instances in
 * order and ignores null. Dispose disposes each contained operation but leaves them in the list.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace WelreVel
{
    public class TOperations : CollectionBase, IDisposable
    {
        public TOperations()
        {
        }

        public TOperation this[int index]
        {
            get { return (TOperation)List[index]; }
            set { List[index] = value; }
        }

        public int Add(TOperation value)
        {
            return List.Add(value);
        }

        public void Add(TOperations Ops)
        {
            if (Ops != null)
            {
                foreach (TOperation Op in Ops)
                {
                    List.Add(Op);
                }
            }
        }

        public int IndexOf(TOperation value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, TOperation value)
        {
            List.Insert(index, value);
        }

        public void Remove(TOperation value)
        {
            List.Remove(value);
        }

        public bool Contains(short value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Each operation is disposed in list order; the items themselves are not removed from the
        /// collection.
        /// </summary>
        public void Dispose()
        {
            if (List != null)
            {
                foreach (TOperation Op in List)
                {
                    Op.Dispose();
                }
            }
        }
    }
}
