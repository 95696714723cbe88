using System.Linq;
using System.Reflection;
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
            superCombo.ItemsSource = typeof(Colors).GetProperties();
        }

        private void superCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var colorProperty = superCombo.SelectedItem as PropertyInfo;
            if (colorProperty != null)
                SelectedColor = new SolidColorBrush((Color) colorProperty.GetValue(null));
        }

        /// <summary>
        /// Registers SelectedColor as a Brush dependency property with a null default. Choosing a
        /// colour in the combo stores its SolidColorBrush here; storing a brush of a named colour
        /// selects that colour in the combo.
        /// </summary>
        public static readonly DependencyProperty SelectedColorProperty =
            DependencyProperty.Register("SelectedColor", typeof(Brush), typeof(ColorPicker),
                new UIPropertyMetadata(null, OnSelectedColorChanged));

        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (ColorPicker) d;
            var brush = e.NewValue as SolidColorBrush;
            picker.superCombo.SelectedItem = brush == null ? null : picker.superCombo.Items.Cast<PropertyInfo>()
                .FirstOrDefault(colorProperty => (Color) colorProperty.GetValue(null) == brush.Color);
        }

        public Brush SelectedColor
        {
            get { return (Brush) GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }
    }
}
