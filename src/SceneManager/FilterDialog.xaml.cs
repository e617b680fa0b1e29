/*
 * Lets the user edit the filter expression of the DataGridEx that serves as DataContext, and
 * writes it back only on OK. Picking an entry in the column or operator combo box inserts its
 * value at the caret position saved when the text box last lost focus. Cancel or Escape closes the
 * hosting window without saving.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
namespace SceneManager
{
  /// <summary>
  /// Interaction logic for FilterDialog.xaml
  /// </summary>
  public partial class FilterDialog : UserControl
  {
    /// <summary>
    /// This is where combo-box insertions go; once the dialog loads it points at the end of the
    /// text.
    /// </summary>
    private int LastSelectionStart = 0;

    public FilterDialog(DataGridEx DataGridEx)
    {
      InitializeComponent();
      
      DataContext = DataGridEx;
      Loaded += new RoutedEventHandler(FilterDialog_Loaded) ;
    }

    private void FilterDialog_Loaded(object sender, RoutedEventArgs e)
    {
      FilterText.Text = (DataContext as DataGridEx).FilterExpression;
      LastSelectionStart = FilterText.Text.Length ;
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      (DataContext as DataGridEx).FilterExpression = FilterText.Text;
      CloseDialog();
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      CloseDialog();
    }

    private void ColumnBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      InsertExpressionFromComboBox(sender as ComboBox);
    }

    private void OperatorBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      InsertExpressionFromComboBox(sender as ComboBox);
    }

    private void InsertExpressionFromComboBox(ComboBox sender)
    {
      if (sender.SelectedValue != null)
      {
        string expr = sender.SelectedValue.ToString();
        FilterText.Text = FilterText.Text.Insert(LastSelectionStart, expr);
        // Clearing the selection lets the same entry be picked again, and the nested
        // SelectionChanged this raises sees a null value and does nothing.
        sender.SelectedItem = null;

        FilterText.Focus();
        // For example, with text "Id > 5" and a saved position of 6, inserting " AND " gives "Id >
        // 5 AND " and moves the caret to 11.
        FilterText.SelectionStart = LastSelectionStart + expr.Length;
      }
    }

    private void CloseDialog()
    {
      if (Parent is Window) (Parent as Window).Close();
    }

    private void FilterText_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Escape) CloseDialog();
    }

    private void FilterText_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
    {
      // The caret is saved before focus moves away, so later insertions know where to go.
      LastSelectionStart = FilterText.SelectionStart;
    }
  }
}
