// Stand-in for the DevExpress library, written for this project on plain System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Grid whose columns come from its MainView (FieldName = property of the row object).</summary>
    public class GridControl : DataGridView
    {
        public GridControl() { AutoGenerateColumns = false; }
        public GridView MainView { set => value.Attach(this); }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
    }

    public class ViewCollection
    {
        // The grid shows its MainView only; the list is not kept.
        public void AddRange(BaseView[] items) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView, ISupportInitialize
    {
        GridControl grid;
        internal bool Editable = true;
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new GridOptionsBehavior(this);
        }
        public GridColumnCollection Columns { get; }
        public GridControl GridControl { set => Attach(value); }
        public string Name { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        internal void Attach(GridControl g)
        {
            grid = g;
            Sync();
        }

        internal void Sync()
        {
            if (grid == null) return;
            grid.ReadOnly = !Editable;
            foreach (var c in Columns.List)
                if (c.C.DataGridView == null) grid.Columns.Add(c.C);
            foreach (var c in Columns.List) c.Place();
        }

        // The focused row is the position of the grid's CurrencyManager.
        void Move(Func<CurrencyManager, int> to)
        {
            if (grid?.DataSource == null || grid.BindingContext == null) return;
            var cm = (CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];
            cm.Position = Math.Max(0, Math.Min(to(cm), cm.Count - 1));
        }
        public void MoveFirst() => Move(m => 0);
        public void MovePrev() => Move(m => m.Position - 1);
        public void MoveNext() => Move(m => m.Position + 1);
        public void MoveLast() => Move(m => m.Count - 1);

        /// <summary>
        /// Both are empty, so every setting takes effect as soon as it is set, unlike DevExpress,
        /// which holds back layout updates between BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GridColumnCollection
    {
        readonly GridView v;
        internal readonly List<GridColumn> List = new List<GridColumn>();
        internal GridColumnCollection(GridView v) { this.v = v; }
        public void AddRange(GridColumn[] columns)
        {
            List.AddRange(columns);
            v.Sync();
        }
    }

    public class GridOptionsBehavior
    {
        readonly GridView v;
        internal GridOptionsBehavior(GridView v) { this.v = v; }
        public bool Editable { set { v.Editable = value; v.Sync(); } }
    }

    public class GridOptionsView
    {
        // There is no group-by panel; the flag is kept.
        public bool ShowGroupPanel { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        internal readonly DataGridViewTextBoxColumn C = new DataGridViewTextBoxColumn();
        int index = -1;
        public GridColumn()
        {
            AppearanceCell = new AppearanceObject(a =>
            {
                C.DefaultCellStyle.Font = a.F;
                if (a.HA != null) C.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)Dx.Align(a.HA.Value);
                if (a.Wrap) C.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            });
            AppearanceHeader = new AppearanceObject(a => C.HeaderCell.Style.Font = a.F);
        }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public string Caption { set => C.HeaderText = value; }
        public string FieldName { set => C.DataPropertyName = value; }
        public string Name { set => C.Name = value; }
        public bool Visible { set => C.Visible = value; }
        /// <summary>
        /// A negative index only leaves the display order alone and the column stays shown, unlike
        /// DevExpress, where VisibleIndex -1 hides the column.
        /// </summary>
        public int VisibleIndex { set { index = value; Place(); } }
        public int Width { set => C.Width = value; }
        /// <summary>
        /// Trims only the width set so far, and only once, so Width must be set first; DevExpress
        /// instead keeps MaxWidth as a limit on later resizing.
        /// </summary>
        public int MaxWidth { set => C.Width = Math.Min(C.Width, value); }
        internal void Place()
        {
            if (C.DataGridView != null && index >= 0 && index < C.DataGridView.ColumnCount) C.DisplayIndex = index;
        }
    }
}
