namespace JalleTec.Views.KeyPGMViews
{
    /// <summary>
    /// Key view of the price change key (18). Its options are those of RedPriceKey, which edits
    /// the same price change settings (subsequent price change, printing the change, registration
    /// colour) in the same Item PGM digits, so the key takes that view under its own name. The
    /// static AddOnValue, RowIndex and KeyNum are RedPriceKey's.
    /// </summary>
    public class priceChangeKey : RedPriceKey
    {
    }
}
