using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LittleTTS
{
    /// <summary>
    /// Interaction logic for ColorPicker.xaml
    /// </summary>
    public partial class ColorPicker : UserControl
    {
        public ColorPicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers SelectedColor as a Brush dependency property with a null default; the setter
        /// writes through this property.
        /// </summary>
        public static readonly DependencyProperty SelectedColorProperty =
            DependencyProperty.Register("SelectedColor", typeof(Brush), typeof(ColorPicker),
                new UIPropertyMetadata(null));

        public Brush SelectedColor
        {
            get { return Brushes.Black; }
            set { SetValue(SelectedColorProperty, value); }
        }
    }
}
