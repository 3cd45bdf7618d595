/*
 * One cell value: a column index, a row index and a double, all non-nullable and 0 when unset.
 */
namespace webapp
{
    public class TableValue
    {
        public int DataGridCol { get; set; }
        public int DataGridRow { get; set; }
        public double DataGridValue { get; set; }
    }
}
