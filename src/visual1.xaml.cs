/*
 * A window that shows lines of text stacked vertically, each centred and scaled to fill its own
 * grid row. It keeps the owning MainWindow so that closing it can clear that window's view1
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LittleTTS
{
    /// <summary>
    /// Interaction logic for Visual1.xaml
    /// </summary>
    public partial class Visual1 : Window
    {
        private MainWindow mainWindow;

        public Visual1(MainWindow mainWindow)
        {
            InitializeComponent();
            this.mainWindow = mainWindow;
        }

        /// <summary>
        /// list_brush must hold at least as many brushes as list_s has lines, since line i takes
        /// brush i-1. For two lines the rows are weighted 1, 1.2, 1, 1, with text in rows 1 and 2
        /// and empty padding rows above and below.
        /// </summary>
        public void generateTextBlock(List<string> list_s,List<SolidColorBrush> list_brush)
        {
            // Clearing both children and rows stops repeated calls from piling up old rows.
            grid1.Children.Clear();
            grid1.RowDefinitions.Clear();

            grid1.RowDefinitions.Add(new RowDefinition {Height = new GridLength(1, GridUnitType.Star)});
            Viewbox vb2 = new Viewbox();
            vb2.SetValue(Grid.RowProperty, 0);
            grid1.Children.Add(vb2);

            int i = 1;
            double ratio = 1.2;

            foreach (var line in list_s)
            {
                grid1.RowDefinitions.Add(new RowDefinition {Height = new GridLength(ratio, GridUnitType.Star)});
                Viewbox vb = new Viewbox();
                vb.SetValue(Grid.RowProperty, i);

                TextBlock txtBlock = new TextBlock();
                txtBlock.Name = "txtBlock" + i;
                txtBlock.Text = line;
                txtBlock.TextWrapping = TextWrapping.Wrap;
                txtBlock.TextAlignment = TextAlignment.Center;
                txtBlock.Foreground = list_brush[i-1];
                vb.Child = txtBlock;

                grid1.Children.Add(vb);
                // Only the first text row gets the larger 1.2 weight.
                ratio = 1;
                i++;
            }

            grid1.RowDefinitions.Add(new RowDefinition {Height = new GridLength(1, GridUnitType.Star)});
            Viewbox vb3 = new Viewbox();
            vb3.SetValue(Grid.RowProperty, i);
            grid1.Children.Add(vb3);
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Drops the main window's reference so it no longer points at this closed window.
            mainWindow.view1 = null;
        }
    }
}
