/*
 * Lists te_planar rows, each naming a 3D point id and a plane id, in a data grid. Columns are
 * built on Loaded, and LoadData binds a query over te_planar filtered by the grid's
 * FilterExpression.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Linq.Dynamic;

namespace SceneManager
{
    public class PlanarityGrid : DataGridEx
    {
        public PlanarityGrid()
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

            // Unlike in tc_p3d_plane, both ids are nullable in te_planar, so a cell can be empty.
            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("P3d") },
                Header = "3D point"
            });

            Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Plane") },
                Header = "Plane"
            });
        }

        public override void LoadData(DatabaseEx Database)
        {
            // An empty filter uses "Id = Id" to keep all rows.
            this.ItemsSource = Database.Te_planar.Where(string.IsNullOrEmpty(this.FilterExpression) ? "Id = Id" : this.FilterExpression);
        }
    }
}
