// Stand-in for DevExpress.XtraGrid, built on a Windows Forms DataGridView: not the real library,
// only the members that the program uses (see README.md).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its DataSource through the visible columns of its main GridView, in VisibleIndex order,
    /// filling its width; the columns are made on EndInit, when the designer has filled the view.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The whole table is read-only, so a column's OptionsColumn.AllowEdit has no effect here,
        /// unlike DevExpress, where an editable column accepts input.
        /// </summary>
        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public GridControl()
        {
            Controls.Add(Table);
        }

        public BaseView MainView { get; set; }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return Table.DataSource; }
            set { Table.DataSource = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// The columns are built once, here; columns added to or changed in the GridView later are
        /// never shown, unlike DevExpress, which updates its grid as the view's columns change.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            Table.Columns.Clear();
            foreach (GridColumn column in ((GridView)MainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                Table.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName, HeaderText = column.Caption, Name = column.Name });
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; } = -1;
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Reads and writes the rows of its GridControl's DataSource by index and field name; a written
    /// row is drawn again at once, and a row that is not there reads as null.
    /// </summary>
    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public GridControl GridControl { get; set; }

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        private IList Rows
        {
            get { return GridControl.DataSource == null ? new object[0] : ListBindingHelper.GetList(GridControl.DataSource) as IList; }
        }

        public int RowCount
        {
            get { return Rows.Count; }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            IList rows = Rows;
            if (rowHandle < 0 || rowHandle >= rows.Count)
            {
                return null;
            }
            return ListBindingHelper.GetListItemProperties(rows).Find(fieldName, false)?.GetValue(rows[rowHandle]);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            IList rows = Rows;
            if (rowHandle >= 0 && rowHandle < rows.Count)
            {
                ListBindingHelper.GetListItemProperties(rows).Find(column.FieldName, false)?.SetValue(rows[rowHandle], value);
                GridControl.Table.InvalidateRow(rowHandle);
            }
        }

        /// <summary>
        /// This only shares the fill width in proportion to each column's preferred width, while
        /// DevExpress sets each column's actual width to fit its content.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (DataGridViewColumn column in GridControl.Table.Columns)
            {
                column.FillWeight = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
            }
        }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }

        public bool AllowFilter { get; set; }

        public bool AllowGroup { get; set; }

        public bool AllowSort { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
    }

    public class GridOptionsView
    {
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ShowGroupPanel { get; set; }
    }
}
