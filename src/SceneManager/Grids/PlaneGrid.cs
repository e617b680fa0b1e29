/*
 * Lists planes by Beta, Gama and Distance and gives each row a context menu that opens related
 * tables. On Loaded the control rebuilds its columns and its menu. Each menu item takes the
 * current plane when clicked and asks the main window for a new tab of another table, filtered by
 * "Plane == id". LoadData binds a filtered query over tc_plane.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Linq.Dynamic;

namespace SceneManager
{
    public class PlaneGrid : DataGridEx
    {
        public PlaneGrid()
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
                Binding = new Binding() { Path = new PropertyPath("Beta") },
                Header = "Beta"
            });

            // The binding path keeps the schema's spelling Gama, while the header reads Gamma.
            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Gama") },
                Header = "Gamma"
            });

            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Distance") },
                Header = "Distance"
            });

            this.ContextMenu = new ContextMenu();

            var item1 = new MenuItem() { Header = "3D points in plane" };
            // The is test skips the click when no plane row is current. For plane Id 7, the filter
            // is "Plane == 7". SingleOrDefault returns null if TableManager.Tables holds no
            // P3DPlane entry and throws if it holds several.
            item1.Click += new RoutedEventHandler((sender1, e1) =>
            {
                if (this.CurrentItem is Tc_plane)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.P3DPlane).SingleOrDefault(), "Plane == " + (this.CurrentItem as Tc_plane).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item1);

            var item2 = new MenuItem() { Header = "Planar equations" };
            // This item follows the same pattern for the Planarity table.
            item2.Click += new RoutedEventHandler((sender1, e1) =>
            {
                if (this.CurrentItem is Tc_plane)
                {
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Planarity).SingleOrDefault(), "Plane == " + (this.CurrentItem as Tc_plane).Id.ToString());
                }
            });

            this.ContextMenu.Items.Add(item2);
        }

        public override void LoadData(DatabaseEx Database)
        {
            this.ItemsSource = Database.Tc_plane.Where(string.IsNullOrEmpty(this.FilterExpression) ? "Id = Id" : this.FilterExpression);
        }
    }
}
