/*
 * Holds one integer table cell value with its row and column index.
 */
namespace D07.Client.UIModels
{
    public class TableData
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int Value { get; set; }
    }
}
