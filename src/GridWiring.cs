using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZaldeTro
{
    /// <summary>Подключение таблиц там, где DataGridView под Mono ведет себя не так, как в Windows</summary>
    static class GridWiring
    {
        /// <summary>Идет запись ключа (новая строка под Mono читает значение пустым, и событие пришло бы снова)</summary>
        private static bool busy;

        /// <summary>
        /// Столбцы-списки таблицы: в ячейке хранится ключ (ValueMember), на экране и в списке виден
        /// DisplayMember. Ячейка списка под Mono сама этого не делает: показывает ключ, а выбранный
        /// в списке текст записывает в ячейку как есть (CellParsing не вызывается).
        /// Вызывается до других обработчиков CellValueChanged таблицы.
        /// </summary>
        public static void ComboColumns(DataGridView grid)
        {
            grid.CellValueChanged += CellValueChanged;
            grid.CellFormatting += CellFormatting;
            grid.EditingControlShowing += EditingControlShowing;
        }

        /// <summary>
        /// Двойной щелчок по строке: Mono не вызывает RowHeaderMouseDoubleClick, поэтому тот же
        /// обработчик получает и двойной щелчок по ячейке строки
        /// </summary>
        public static void RowDoubleClick(DataGridView grid, DataGridViewCellMouseEventHandler handler)
        {
            grid.CellMouseDoubleClick += (sender, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    handler(sender, e);
            };
        }

        /// <summary>Строки списка столбца: из DataSource-таблицы или из Items</summary>
        private static IEnumerable<DataRowView> Rows(DataGridViewComboBoxColumn col)
        {
            DataTable table = col.DataSource as DataTable;
            return table != null ? table.DefaultView.Cast<DataRowView>() : col.Items.OfType<DataRowView>();
        }

        private static DataRowView Find(DataGridViewComboBoxColumn col, string member, object value)
        {
            return value == null ? null : Rows(col).FirstOrDefault(row => row[member].ToString() == value.ToString());
        }

        private static DataGridViewComboBoxColumn Column(object grid, int index)
        {
            return index < 0 ? null : ((DataGridView)grid).Columns[index] as DataGridViewComboBoxColumn;
        }

        /// <summary>Выбранный в списке текст заменяется ключом</summary>
        private static void CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataGridViewComboBoxColumn col = Column(grid, e.ColumnIndex);
            if (col == null || e.RowIndex < 0)
                return;
            // Выбор в списке: строка - выбранный элемент редактора (новая строка под Mono еще
            // не отдает свое значение, ее ячейка - текущая)
            DataGridViewCell cell = grid.CurrentCell;
            ComboBox combo = grid.EditingControl as ComboBox;
            DataRowView row;
            if (cell != null && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex && cell.IsInEditMode && combo != null)
                row = combo.SelectedItem as DataRowView;
            else
            {
                cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                row = Find(col, col.ValueMember, cell.Value) == null ? Find(col, col.DisplayMember, cell.Value) : null;
            }
            if (row == null || busy || Convert.ToString(cell.Value) == row[col.ValueMember].ToString())
                return;
            busy = true;
            try { cell.Value = row[col.ValueMember].ToString(); }
            finally { busy = false; }
        }

        /// <summary>Ключ показывается текстом DisplayMember</summary>
        private static void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn col = Column(sender, e.ColumnIndex);
            DataRowView row = col == null ? null : Find(col, col.ValueMember, e.Value);
            if (row != null)
            {
                e.Value = row[col.DisplayMember].ToString();
                e.FormattingApplied = true;
            }
        }

        /// <summary>Список редактора показывает DisplayMember; выбран элемент значения ячейки</summary>
        private static void EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;
            DataGridViewComboBoxColumn col = Column(sender, cell.ColumnIndex);
            ComboBox combo = e.Control as ComboBox;
            if (col == null || combo == null || !Rows(col).Any())
                return;
            combo.DisplayMember = col.DisplayMember;
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(item =>
                item is DataRowView && ((DataRowView)item)[col.ValueMember].ToString() == Convert.ToString(cell.Value));
        }
    }
}
