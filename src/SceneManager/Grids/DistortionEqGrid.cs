/*
 * Lists te_distor8 rows, each pairing a camera id with a distortion8 id, in a data grid. The three
 * columns are built when the control loads, and LoadData binds the grid to a Dynamic LINQ query
 * over that table.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Linq.Dynamic;

namespace SceneManager
{
    public class DistortionEqGrid : DataGridEx
    {
        public DistortionEqGrid()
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
                Binding = new Binding() { Path = new PropertyPath("Camera") },
                Header = "Camera"
            });

            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Distortion8") },
                Header = "Distortion"
            });
        }

        public override void LoadData(DatabaseEx Database)
        {
            // An empty filter becomes "Id = Id", which is true for every row because id is a NOT
            // NULL identity column, so the whole table is shown.
            this.ItemsSource = Database.Te_distor8.Where(string.IsNullOrEmpty(this.FilterExpression) ? "Id = Id" : this.FilterExpression);
        }
    }
}
