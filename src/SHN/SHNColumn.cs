namespace SHN
{
    /// <summary>
    /// One column of an SHN table: its index in the row, its name, and the SHN type and byte
    /// length the writer needs.
    /// </summary>
    public class SHNColumn
    {
        public int ID;
        public string Name;
        public uint Type;
        public int Length;
    }
}
