namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Turns a list item into its database row: a new row when dbItem is null, else the given row
    /// updated in place.
    /// </summary>
    public interface IDBItemCreator<TItem, TDb> where TDb : class
    {
        TDb createDBObject(TItem model, TDb dbItem = null);
    }
}
