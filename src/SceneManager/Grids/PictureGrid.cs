/*
 * Lists Tc_pict rows (image path, camera and view) in an editable grid that is built on Loaded and
 * filled by LoadData through a dynamic-LINQ filter. Its context menu opens the 2D points or the
 * projection equations for the current picture in a new main-window tab. Each is limited by a
 * condition on the target table's Pict column.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Data.Linq;
using System.Linq;
using System.Linq.Dynamic;
using System.Linq.Expressions;

namespace SceneManager
{
    public class PictureGrid : DataGridEx
    {
        public PictureGrid()
        {
            Loaded += new RoutedEventHandler(Grid_Loaded);
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            this.Columns.Clear();

            this.Columns.Add(new DataGridTextColumn { Header = "ID", Binding = new Binding { Path = new PropertyPath("Id") }, IsReadOnly = true });
            this.Columns.Add(new DataGridTextColumn { Header = "Image path", Binding = new Binding { Path = new PropertyPath("Image_path") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Camera", Binding = new Binding { Path = new PropertyPath("Camera") } });
            this.Columns.Add(new DataGridTextColumn { Header = "View", Binding = new Binding { Path = new PropertyPath("View") } });

            this.ContextMenu = new ContextMenu();

            MenuItem item = new MenuItem() { Header = "2D points" };
            item.Click += (sender1, e1) =>
            {
                // Both handlers check that the current item is a Tc_pict before casting, and both
                // need Application.Current.MainWindow to be a MainWindow. For picture Id 12 the
                // condition is "Pict == 12".
                if (CurrentItem is Tc_pict)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.P2D).SingleOrDefault(),
                        "Pict == " + (CurrentItem as Tc_pict).Id.ToString());
            };
            this.ContextMenu.Items.Add(item);

            MenuItem item1 = new MenuItem() { Header = "Projection equations" };
            item1.Click += (sender1, e1) =>
            {
                if (CurrentItem is Tc_pict)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Projection).SingleOrDefault(),
                        "Pict == " + (CurrentItem as Tc_pict).Id.ToString());
            };
            this.ContextMenu.Items.Add(item1);
        }

        public override void LoadData(DatabaseEx Database)
        {
            // A null or empty FilterExpression is replaced by "Id = Id" because the string
            // overload of Where needs a predicate. The resulting query runs only when the grid
            // reads ItemsSource.
            ItemsSource = Database.Tc_pict.Where(string.IsNullOrEmpty(FilterExpression) ? "Id = Id" : FilterExpression);

        }
    }
}
