/*
 * Lists Tc_view rows with columns X, Y, Z, Omega, Phi and Kappa in an editable grid that is built
 * on Loaded and filled by LoadData. Its context menu opens the pictures or the projection
 * equations linked to the current view in a new main-window tab, passing a condition on the target
 * table's View column.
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
    public class ViewGrid : DataGridEx
    {
        public ViewGrid()
        {
            Loaded += new RoutedEventHandler(Grid_Loaded);
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // Clearing the columns and replacing the ContextMenu lets a repeated Loaded event
            // rebuild the grid instead of doubling its columns and menu entries.
            this.Columns.Clear();

            this.Columns.Add(new DataGridTextColumn { Header = "ID", Binding = new Binding { Path = new PropertyPath("Id") }, IsReadOnly = true });
            this.Columns.Add(new DataGridTextColumn { Header = "X", Binding = new Binding { Path = new PropertyPath("X") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Y", Binding = new Binding { Path = new PropertyPath("Y") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Z", Binding = new Binding { Path = new PropertyPath("Z") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Omega", Binding = new Binding { Path = new PropertyPath("Omega") } });
            // The Phi header is bound to the property Fii. Changing the header text leaves the
            // binding intact, but renaming the property means changing this path too.
            this.Columns.Add(new DataGridTextColumn { Header = "Phi", Binding = new Binding { Path = new PropertyPath("Fii") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Kappa", Binding = new Binding { Path = new PropertyPath("Kappa") } });
            
            this.ContextMenu = new ContextMenu();
            
            MenuItem item = new MenuItem() { Header = "Pictures" };
            item.Click += (sender1, e1) =>
            {
                // Clicks with no Tc_view current do nothing. View Id 4 gives "View == 4" for the
                // picture table.
                if (CurrentItem is Tc_view)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Picture).SingleOrDefault(), 
                        "View == " + (CurrentItem as Tc_view).Id.ToString());
            };
            this.ContextMenu.Items.Add(item);

            MenuItem item1 = new MenuItem() { Header = "Projection equations" };
            item1.Click += (sender1, e1) =>
            {
                if (CurrentItem is Tc_view)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Projection).SingleOrDefault(),
                        "View == " + (CurrentItem as Tc_view).Id.ToString());
            };
            this.ContextMenu.Items.Add(item1);
        }

        public override void LoadData(DatabaseEx Database)
        {
            // The predicate string is parsed at this call, so a malformed FilterExpression throws
            // from LoadData and not later during display.
            ItemsSource = Database.Tc_view.Where(string.IsNullOrEmpty(FilterExpression) ? "Id = Id" : FilterExpression);

        }
    }
}
