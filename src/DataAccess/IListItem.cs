namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Marks a list item of a record, such as a tent, a photo or a rogueing entry.
    /// </summary>
    public interface IListItem
    {
    }
}
