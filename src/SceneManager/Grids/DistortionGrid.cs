/*
 * Shows Tc_distortion8 rows in a grid with Id and the A1, A2, A4, A6 and A8 columns, built when
 * the control loads. Its context menu opens a new main-window tab on the distortion equations
 * table for the current row's Id. LoadData queries the rows through Dynamic LINQ using the grid's
 * filter expression.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Data;

namespace SceneManager
{
  public class DistortionGrid : DataGridEx
  {
    public DistortionGrid()
      : base()
    {
      Loaded += new RoutedEventHandler(Grid_Loaded);
    }

    private void Grid_Loaded(object sender, RoutedEventArgs e)
    {
      // Loaded can fire more than once, so the existing columns are cleared first to avoid
      // duplicates.
      Columns.Clear();
      
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("Id") }, Header = "ID", IsReadOnly = true });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("A1") }, Header = "A1" });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("A2") }, Header = "A2" });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("A4") }, Header = "A4" });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("A6") }, Header = "A6" });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("A8") }, Header = "A8" });

      MenuItem item = new MenuItem() { Header = "Distortion equations" };
      item.Click += (sender1, e1) => {
        // Does nothing unless a Tc_distortion8 row is current; for a row with Id 3 the text
        // "Distortion8 == 3" is passed along with the table entry.
        if (CurrentItem is Tc_distortion8) (Application.Current.MainWindow as MainWindow).CreateNewTab((from t in TableManager.Tables where t.DataTable == DataTable.DistortionEq select t).SingleOrDefault(),
          "Distortion8 == " + (CurrentItem as Tc_distortion8).Id.ToString());
      };
      this.ContextMenu = new ContextMenu();
      this.ContextMenu.Items.Add(item);
    }

    public override void LoadData(DatabaseEx Database)
    {
      // An empty filter falls back to "Id = Id", which matches every row with a non-null Id.
      ItemsSource = Database.Tc_distortion8.Where(String.IsNullOrEmpty(FilterExpression) ? "Id = Id" : FilterExpression);
    }
  }
}
