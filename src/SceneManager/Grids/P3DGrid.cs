/*
 * Lists 3D points with their X, Y and Z coordinates and gives each row a context menu that opens
 * related tables. When the control loads, it rebuilds both the columns and the menu. Each menu
 * item reads the grid's current row at click time and asks the main window to open a new tab for
 * one table. It passes a filter that keeps only rows whose P3d equals that point's Id. LoadData
 * binds the grid to a filtered query over tc_p3d.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Linq.Dynamic;

namespace SceneManager
{
    public class P3DGrid : DataGridEx
    {
        public P3DGrid()
        {
            this.Loaded += new RoutedEventHandler(Grid_Loaded);
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            this.Columns.Clear();

            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Id") },
                Header = "ID",
                IsReadOnly = true
            });

            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("X") },
                Header = "X"
            });

            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Y") },
                Header = "Y"
            });

            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Z") },
                Header = "Z"
            });

            // A fresh menu on each Loaded replaces the old one, so repeated loads never stack
            // duplicate items.
            this.ContextMenu = new ContextMenu();

            var item1 = new MenuItem() { Header = "2D points" };
            // The handler reads CurrentItem when clicked, not when the menu is built, and the is
            // test skips the click when no row is current or the current item is of another type.
            item1.Click += new RoutedEventHandler((sender1, e1) =>
            {
                // For a point with Id 42, the filter string is "P3d == 42". SingleOrDefault yields
                // null when no entry in TableManager.Tables has the P2D table kind, and it throws
                // when more than one entry has it.
                if (this.CurrentItem is Tc_p3d)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.P2D).SingleOrDefault(), "P3d == " + (this.CurrentItem as Tc_p3d).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item1);

            var item2 = new MenuItem() { Header = "Lines" };
            // The remaining five items repeat the first one's pattern and differ only in their
            // header and in the DataTable value they look up: P3DLine, P3DPlane, Projection,
            // Planarity and Linearity.
            item2.Click += new RoutedEventHandler((sender1, e1) =>
            {
                if (this.CurrentItem is Tc_p3d)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.P3DLine).SingleOrDefault(), "P3d == " + (this.CurrentItem as Tc_p3d).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item2);

            var item3 = new MenuItem() { Header = "Planes" };
            item3.Click += new RoutedEventHandler((sender1, e1) =>
            {
                if (this.CurrentItem is Tc_p3d)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.P3DPlane).SingleOrDefault(), "P3d == " + (this.CurrentItem as Tc_p3d).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item3);

            var item4 = new MenuItem() { Header = "Projection equations" };
            item4.Click += new RoutedEventHandler((sender1, e1) =>
            {
                if (this.CurrentItem is Tc_p3d)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Projection).SingleOrDefault(), "P3d == " + (this.CurrentItem as Tc_p3d).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item4);

            var item5 = new MenuItem() { Header = "Planar equations" };
            item5.Click += new RoutedEventHandler((sender1, e1) =>
            {
                if (this.CurrentItem is Tc_p3d)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Planarity).SingleOrDefault(), "P3d == " + (this.CurrentItem as Tc_p3d).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item5);

            var item6 = new MenuItem() { Header = "Linear equations" };
            item6.Click += new RoutedEventHandler((sender1, e1) =>
            {
                if (this.CurrentItem is Tc_p3d)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Linearity).SingleOrDefault(), "P3d == " + (this.CurrentItem as Tc_p3d).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item6);

        }

        public override void LoadData(DatabaseEx Database)
        {
            // As in the other grids, an empty filter falls back to "Id = Id", which matches every
            // row.
            this.ItemsSource = Database.Tc_p3d.Where(string.IsNullOrEmpty(this.FilterExpression) ? "Id = Id" : this.FilterExpression);
        }
    }
}
