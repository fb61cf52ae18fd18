namespace Types
{
    /// <summary>
    /// A named value: a stored-procedure parameter and its value (table-valued or blob), or a
    /// caption and its value.
    /// </summary>
    public class NameValue
    {
        public string Name { get; set; }
        public object Value { get; set; }

        public NameValue()
        {
        }

        public NameValue(string Name, object Value)
        {
            this.Name = Name;
            this.Value = Value;
        }
    }

    public class KeyValue<TKey, TValue>
    {
        public TKey Key { get; set; }
        public TValue Value { get; set; }
    }
}
