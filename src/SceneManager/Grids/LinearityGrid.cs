/*
 * Lists te_linear rows, each tying a 3D point id to a line id with a one-character type, in a data
 * grid. Columns are created on Loaded, and LoadData binds a query over the table narrowed by the
 * grid's filter expression.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Linq.Dynamic;

namespace SceneManager
{
    public class LinearityGrid : DataGridEx
    {
        public LinearityGrid()
        {
            this.Loaded += new RoutedEventHandler(Grid_Loaded);
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control re-enters a visual tree, and clearing first
            // keeps the four columns from being added twice.
            this.Columns.Clear();

            // ID is read-only because id is an identity column whose values the database assigns.
            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Id") },
                Header = "ID",
                IsReadOnly = true
            });

            this.Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("P3d") },
                Header = "3D point"
            });

            Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Line") },
                Header = "Line"
            });

            Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Type") },
                Header = "Type (1/2)"
            });
        }

        public override void LoadData(DatabaseEx Database)
        {
            this.ItemsSource = Database.Te_linear.Where(string.IsNullOrEmpty(this.FilterExpression) ? "Id = Id" : this.FilterExpression);
        }
    }
}
