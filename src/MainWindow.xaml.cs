using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LittleTTS
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public Visual1 view1;

        public MainWindow()
        {
            // The one configured voice; its name stays "" until a voice is chosen.
            SpeechV2.list_TTS = new[] { new TTSsetting() };
            InitializeComponent();
            voiceCombo.ItemsSource = SpeechV2.getVoiceList();
        }

        private void voiceCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SpeechV2.list_TTS[0].name = (string) voiceCombo.SelectedItem;
        }

        private void volSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SpeechV2.list_TTS[0].vol_multiplier = e.NewValue;
        }

        private void masterSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SpeechV2.tts_setVol(e.NewValue);
        }

        /// <summary>
        /// Shows the text's lines in the display window in the picked colour, then speaks the text
        /// off the UI thread, with the default voice when none is chosen.
        /// </summary>
        private void Speak_Click(object sender, RoutedEventArgs e)
        {
            string text = txtInput.Text;
            var lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).ToList();
            var brush = (SolidColorBrush) colorPicker.SelectedColor;
            if (view1 == null)
            {
                view1 = new Visual1(this);
                view1.Show();
            }
            view1.generateTextBlock(lines, lines.Select(line => brush).ToList());

            bool voiceChosen = SpeechV2.list_TTS[0].name != "";
            Task.Run(() =>
            {
                if (voiceChosen)
                    SpeechV2.speakSyn(0, text);
                else
                    SpeechV2.speakSyn(text);
            });
        }
    }
}
