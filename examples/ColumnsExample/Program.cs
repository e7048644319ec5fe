using System;
using System.Collections.Generic;
using System.Linq;
using ca.PriveRen.HyCropScout.Common;

namespace ColumnsExample
{
    /// <summary>
    /// Usage: ColumnsExample.exe [customer] N [N ...]
    /// Builds the staff column catalogue (or the customer one when the first argument is
    /// "customer"), marks the column numbers given and prints each checked column.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            bool customer = args.Length > 0 && args[0] == "customer";
            List<ColumnModel> columns = customer ? ColumnHelper.buildCustomerColumns() : ColumnHelper.buildColumns();
            ColumnHelper.selectColumns(columns, args.Skip(customer ? 1 : 0).Select(int.Parse).ToList());

            foreach (ColumnModel col in columns.Where(c => c.Checked))
            {
                Console.WriteLine("{0}\t{1}\t{2}", col.Id, col.DisplayName, col.ControlName);
            }
        }
    }
}
