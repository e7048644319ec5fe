namespace ca.PriveRen.HyCropScout.Common
{
    /// <summary>
    /// Represents a column in a multicolumn display
    /// </summary>
    public class ColumnModel
    {
        /// <summary>
        /// Both flags default to false, so a column is hidden from clients and unchecked unless the
        /// caller passes them. The Id, not the names, is what tells copies of the same column
        /// apart.
        /// </summary>
        public ColumnModel(int id, string displayName, string controlName, bool clientViewable = false, bool isChecked = false)
        {
            Id = id;
            DisplayName = displayName;
            ControlName = controlName;
            IsClientViewable = clientViewable;
            Checked = isChecked;
        }

        /// <summary>
        /// The Id of the column, mainly used to identify duplicates of the same object.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The display name of the column, mainly used for selection of which columns to display
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// The control name of the column, mainly used in reporting
        /// </summary>
        public string ControlName { get; set; }
        
        /// <summary>
        /// Is the column visible to clients
        /// </summary>
        public bool IsClientViewable { get; set; }

        /// <summary>
        /// Is the column checked/visible in the multi-column lists
        /// </summary>
        public bool Checked { get; set; }
    }
}
