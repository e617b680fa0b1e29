/*
 * Lists rows of Tc_line in an editable grid whose columns and context menu are set up on Loaded,
 * and LoadData supplies the rows through a dynamic-LINQ filter. The menu opens the 3D-point links
 * or the linearity equations whose Line column equals the current line's Id, each in a new
 * main-window tab.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Data.Linq;
using System.Linq;
using System.Linq.Dynamic;
using System.Linq.Expressions;

namespace SceneManager
{
    public class LineGrid : DataGridEx
    {
        public LineGrid()
        {
            Loaded += new RoutedEventHandler(Grid_Loaded);
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            this.Columns.Clear();

            // Only the Id column is read-only, and the rest can be edited in place. Headers and
            // binding paths are separate, so the header "Gamma" can be renamed without touching
            // the Gama binding.
            this.Columns.Add(new DataGridTextColumn { Header = "ID", Binding = new Binding { Path = new PropertyPath("Id") }, IsReadOnly = true });
            this.Columns.Add(new DataGridTextColumn { Header = "Alpha", Binding = new Binding { Path = new PropertyPath("Alpha") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Beta", Binding = new Binding { Path = new PropertyPath("Beta") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Gamma", Binding = new Binding { Path = new PropertyPath("Gama") } });
            this.Columns.Add(new DataGridTextColumn { Header = "R", Binding = new Binding { Path = new PropertyPath("R") } });

            this.ContextMenu = new ContextMenu();
            
            MenuItem item = new MenuItem() { Header = "3D points in line" };
            item.Click += (sender1, e1) =>
            {
                // Nothing opens unless the current item is a Tc_line. A line with Id 3 yields the
                // condition "Line == 3".
                if (CurrentItem is Tc_line)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.P3DLine).SingleOrDefault(), 
                        "Line == " + (CurrentItem as Tc_line).Id.ToString());
            };
            this.ContextMenu.Items.Add(item);

            MenuItem item1 = new MenuItem() { Header = "Linearity equations" };
            item1.Click += (sender1, e1) =>
            {
                if (CurrentItem is Tc_line)
                    (Application.Current.MainWindow as MainWindow).CreateNewTab(TableManager.Tables.Where(t => t.DataTable == DataTable.Linearity).SingleOrDefault(),
                        "Line == " + (CurrentItem as Tc_line).Id.ToString());
            };
            this.ContextMenu.Items.Add(item1);
        }

        public override void LoadData(DatabaseEx Database)
        {
            // The query is deferred, so rows are fetched only when the grid enumerates
            // ItemsSource. Calling LoadData again rebuilds the query with the present
            // FilterExpression.
            ItemsSource = Database.Tc_line.Where(string.IsNullOrEmpty(FilterExpression) ? "Id = Id" : FilterExpression);

        }
    }
}
