namespace JalleTec
{
    /// <summary>
    /// Item types of the till's item table (column ItemType, 0 to 6), in the order ItemType offers them.
    /// </summary>
    static class TillModel
    {
        public enum itemType
        {
            NORMAL_SizedPLU,
            NORMAL_SinglePLU,
            PREPARATION,
            CONDIMENT,
            BOTTLE,
            NORMAL_SizedPLUFSS,
        }
    }
}
