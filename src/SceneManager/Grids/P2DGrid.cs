/*
 * Shows Tc_p2d rows in a grid with Id, X, Y, P3d and Pict columns, rebuilt on each load. A context
 * menu item opens a main-window tab on the projection equations table for the current row.
 * LoadData applies the filter expression as a Dynamic LINQ predicate.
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
  public class P2DGrid : DataGridEx
  {
    public P2DGrid()
      : base()
    {
      Loaded += new RoutedEventHandler(Grid_Loaded);
    }

    private void Grid_Loaded(object sender, RoutedEventArgs e)
    {
      // Clearing first keeps repeated Loaded events from stacking duplicate columns.
      Columns.Clear();
      
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("Id") }, Header = "ID", IsReadOnly = true });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("X") }, Header = "X" });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("Y") }, Header = "Y" });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("P3d") }, Header = "3D point" });
      Columns.Add(new DataGridTextColumn() { Binding = new Binding() { Path = new PropertyPath("Pict") }, Header = "Picture" });

      this.ContextMenu = new ContextMenu();

      MenuItem item = new MenuItem() { Header = "Projection equations" };
      item.Click += (sender1, e1) => {
        // SingleOrDefault yields null if no TableInfo has DataTable.Projection and throws if
        // several do; a row with Id 7 passes "P2d == 7".
        if (CurrentItem is Tc_p2d) (Application.Current.MainWindow as MainWindow).CreateNewTab((from t in TableManager.Tables where t.DataTable == DataTable.Projection select t).SingleOrDefault(),
          "P2d == " + (CurrentItem as Tc_p2d).Id.ToString());
      };
      this.ContextMenu.Items.Add(item);
    }

    public override void LoadData(DatabaseEx Database)
    {
      ItemsSource = Database.Tc_p2d.Where(String.IsNullOrEmpty(FilterExpression) ? "Id = Id" : FilterExpression);
    }
  }
}
