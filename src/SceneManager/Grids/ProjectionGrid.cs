/*
 * Lists te_proj rows in a data grid, each tying together one camera, view, picture, 2D point and
 * 3D point with a one-character type. Columns are built on Loaded, and LoadData binds a query over
 * te_proj filtered by the grid's expression, using "Id = Id" when that expression is empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Linq.Dynamic;

namespace SceneManager
{
    public class ProjectionGrid : DataGridEx
    {
        public ProjectionGrid()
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
                Binding = new Binding() { Path = new PropertyPath("View") },
                Header = "View"
            });

            Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Pict") },
                Header = "Picture"
            });

            // Because the te_proj keys to 2D points and pictures have no cascade, the database
            // refuses to delete a 2D point or picture while a te_proj row still points at it.
            Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("P2d") },
                Header = "2D point"
            });

            Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("P3d") },
                Header = "3D point"
            });

            // Type is a nullable nchar(1) in the schema, so the cell shows one character or
            // nothing.
            Columns.Add(new DataGridTextColumn()
            {
                Binding = new Binding() { Path = new PropertyPath("Type") },
                Header = "Type (x/y)"
            });
        }

        public override void LoadData(DatabaseEx Database)
        {
            this.ItemsSource = Database.Te_proj.Where(string.IsNullOrEmpty(this.FilterExpression) ? "Id = Id" : this.FilterExpression);
        }
    }
}
