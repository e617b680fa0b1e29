/*
 * Provides an abstract WPF grid base that subclasses fill through LoadData, with a string
 * FilterExpression dependency property whose every change is passed on as a
 * FilterExpressionChanged event. The constructor sets fixed look and editing defaults. Loading
 * attaches a key handler that asks for confirmation before the Delete key removes rows. Unloading
 * detaches that handler and resets the flag, so a later load attaches it again.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;

using System.Linq.Dynamic;

namespace SceneManager
{
    public abstract class DataGridEx : DataGrid
    {
        /// <summary>
        /// Each subclass supplies its own way of filling the grid from the given database.
        /// </summary>
        public abstract void LoadData(DatabaseEx Database);

        #region FilterExpression Dependency Property
        public static readonly DependencyProperty FilterExpressionProperty =
            DependencyProperty.Register("FilterExpression", typeof(string),
                typeof(DataGridEx), new FrameworkPropertyMetadata(string.Empty,
                    new PropertyChangedCallback(FilterExpressionChangedCallBack)));

        public string FilterExpression
        {
            get { return (string)GetValue(FilterExpressionProperty); }
            set { SetValue(FilterExpressionProperty, value); }
        }

        /// <summary>
        /// Runs on every change of the property value, including changes made through bindings. The
        /// sender is cast to DataGridEx because the property is registered on that type, and the
        /// event is raised with null arguments.
        /// </summary>
        private static void FilterExpressionChangedCallBack(DependencyObject property,
            DependencyPropertyChangedEventArgs args)
        {
            DataGridEx _this = (DataGridEx)property;
            if (_this.FilterExpressionChanged != null)
                _this.FilterExpressionChanged(_this, null);
        }

        public event EventHandler FilterExpressionChanged;
        #endregion

        /// <summary>
        /// Guards against attaching the key handler twice when Loaded fires again without an
        /// Unloaded in between.
        /// </summary>
        bool IsLoadedEx = false;
        public DataGridEx()
        {
            this.VerticalGridLinesBrush = Brushes.LightGray;
            this.HorizontalGridLinesBrush = Brushes.LightGray;

            this.EnableColumnVirtualization = true;
            this.EnableRowVirtualization = true;
            this.BorderThickness = new Thickness(0);

            this.HeadersVisibility = DataGridHeadersVisibility.Column;

            this.HorizontalAlignment = HorizontalAlignment.Stretch;
            this.VerticalAlignment = VerticalAlignment.Stretch;

            this.FrozenColumnCount = 0;

            this.SelectionUnit = DataGridSelectionUnit.FullRow;

            this.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            this.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

            this.CanUserAddRows = true;

            this.CanUserDeleteRows = true;

            this.IsReadOnly = false;

            this.AutoGenerateColumns = false;

            this.Loaded += new RoutedEventHandler(DataGridEx_Loaded);
            this.Unloaded += new RoutedEventHandler(DataGridEx_Unloaded);
        }

        void DataGridEx_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsLoadedEx == false)
            {
                this.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(DataGridEx_PreviewKeyDown);

                IsLoadedEx = true;
            }
        }

        //-- Manipulate the DatGrid Behavior
        void DataGridEx_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // A Delete typed inside a TextBox edit cell is left alone, so it deletes text rather
            // than rows.
            if (e.Key == Key.Delete && !(e.OriginalSource is TextBox))
            {
                // Leaving Handled false lets the grid carry out its normal row deletion. Setting
                // it true swallows the key, so choosing Cancel keeps the rows.
                if (MessageBox.Show("Are you sure to delete selected items including all their relations?",
                        "Confirmation", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel) == MessageBoxResult.OK)
                    e.Handled = false; //--- handle the key action (same as delete key)
                else
                    e.Handled = true; //--- deat with the key
            }
        }

        void DataGridEx_Unloaded(object sender, RoutedEventArgs e)
        {
            // Removing a newly created delegate still detaches the handler, because delegate
            // equality compares the target and the method.
            this.PreviewKeyDown -= new System.Windows.Input.KeyEventHandler(DataGridEx_PreviewKeyDown);
            IsLoadedEx = false;
        }
    }
}
