/*
 * Lists camera rows from Tc_camera in an editable grid and builds its columns and right-click menu
 * when the control loads. LoadData sets the rows from a dynamic-LINQ query filtered by the
 * inherited FilterExpression. Each menu entry opens another table in a new main-window tab,
 * limited by a condition on that table's Camera column to the current camera's Id.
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
    public class CameraGrid : DataGridEx
    {
        public CameraGrid()
        {
            Loaded += new RoutedEventHandler(Grid_Loaded);
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the grid re-enters the visual tree, so clearing first
            // stops every column from being added twice.
            this.Columns.Clear();

            this.Columns.Add(new DataGridTextColumn { Header = "ID", Binding = new Binding { Path = new PropertyPath("Id") }, IsReadOnly = true });
            this.Columns.Add(new DataGridTextColumn { Header = "X0", Binding = new Binding { Path = new PropertyPath("X0") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Y0", Binding = new Binding { Path = new PropertyPath("Y0") } });
            this.Columns.Add(new DataGridTextColumn { Header = "C", Binding = new Binding { Path = new PropertyPath("C") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Width:Height", Binding = new Binding { Path = new PropertyPath("Wh") } });

            this.ContextMenu = new ContextMenu();
            
            MenuItem item = new MenuItem() { Header = "Pictures" };
            item.Click += (sender1, e1) =>
            {
                // The type check ignores clicks when no camera row is current. SingleOrDefault
                // returns null if no table entry has DataTable.Picture and throws if several do.
                // For camera Id 7 the filter string is "Camera == 7".
                if (CurrentItem is Tc_camera)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Picture).SingleOrDefault(), 
                        "Camera == " + (CurrentItem as Tc_camera).Id.ToString());
            };
            this.ContextMenu.Items.Add(item);

            MenuItem item1 = new MenuItem() { Header = "Distortion equations" };
            item1.Click += (sender1, e1) =>
            {
                if (CurrentItem is Tc_camera)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.DistortionEq).SingleOrDefault(),
                        "Camera == " + (CurrentItem as Tc_camera).Id.ToString());
            };
            this.ContextMenu.Items.Add(item1);

            MenuItem item2 = new MenuItem() { Header = "Projection equations" };
            item2.Click += (sender1, e1) =>
            {
                if (CurrentItem is Tc_camera)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Projection).SingleOrDefault(),
                        "Camera == " + (CurrentItem as Tc_camera).Id.ToString());
            };
            this.ContextMenu.Items.Add(item2);
        }

        public override void LoadData(DatabaseEx Database)
        {
            // Where here takes a predicate string, so a null or empty filter becomes "Id = Id",
            // which compares each row's Id with itself. A malformed FilterExpression fails at this
            // call, when the string is parsed.
            ItemsSource = Database.Tc_camera.Where(string.IsNullOrEmpty(FilterExpression) ? "Id = Id" : FilterExpression);

        }
    }
}
