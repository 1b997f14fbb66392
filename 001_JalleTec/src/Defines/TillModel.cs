namespace JalleTec
{
    /// <summary>
    /// Item types of the till's item table (column ItemType, 0 to 6); condiment and preparation
    /// items are the types the condiment and preparation groups list (GetItemsFromFile 2 and 3).
    /// </summary>
    static class TillModel
    {
        public enum itemType
        {
            NORMAL_SizedPLU,
            NORMAL_SinglePLU,
            CONDIMENT,
            PREPARATION,
            BOTTLE,
            NORMAL_SizedPLUFSS,
        }
    }
}
