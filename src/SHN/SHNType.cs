namespace SHN
{
    /// <summary>
    /// The first byte of an SHN file's crypt header. Values that stand for one table kind under
    /// two names share a number.
    /// </summary>
    public enum SHNType
    {
        ukn3 = 3,
        ukn14 = 14,
        ukn52 = 52,
        ukn132 = 132,
        ukn138 = 138,
        ukn198 = 198,
        ukn205 = 205,
        ukn218 = 218,
        Quest = 217,
        ro247 = 247,
        QuestData = Quest,
        ShopData = ro247,
        SETITEM = ukn138,
        STRING_UTF16 = 16,
        STRING_UTF8 = 8,
        Shine = 256
    }
}
