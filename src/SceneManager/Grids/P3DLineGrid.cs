/*
 * Lists Tc_p3d_line rows that link a 3D point to a line. Its three columns are built on Loaded,
 * and it has no context menu.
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
    public class P3DLineGrid : DataGridEx
    {
        public P3DLineGrid()
        {
            Loaded += new RoutedEventHandler(Grid_Loaded);
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            this.Columns.Clear();

            this.Columns.Add(new DataGridTextColumn { Header = "ID", Binding = new Binding { Path = new PropertyPath("Id") }, IsReadOnly = true });
            this.Columns.Add(new DataGridTextColumn { Header = "3D point", Binding = new Binding { Path = new PropertyPath("P3d") } });
            this.Columns.Add(new DataGridTextColumn { Header = "Line", Binding = new Binding { Path = new PropertyPath("Line") } });
        }

        public override void LoadData(DatabaseEx Database)
        {
            // An empty FilterExpression falls back to "Id = Id", which compares each Id with
            // itself. A filter such as "Line == 3" keeps only the rows whose Line value is 3.
            ItemsSource = Database.Tc_p3d_line.Where(string.IsNullOrEmpty(FilterExpression) ? "Id = Id" : FilterExpression);

        }
    }
}
