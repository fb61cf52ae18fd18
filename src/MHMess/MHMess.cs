namespace MHMess
{
    /// <summary>
    /// The answer of a data method: the rows that it read, of the row type T, as the search
    /// boxes ask for them.
    /// </summary>
    public class Message<T>
    {
        public object Data { get; private set; }

        public Message(object Data)
        {
            this.Data = Data;
        }

        /// <summary>The rows, as a search box's data method hands them on.</summary>
        public static implicit operator System.Data.DataTable(Message<T> Message) => Message?.Data as System.Data.DataTable;
    }
}
