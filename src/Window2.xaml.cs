/*
 * Dialog that asks for a line count, appends that many numbered empty paragraphs to the main
 * window's rich text box, then closes. Its two labels report empty or invalid input. Activating
 * the window clears them, and hovering the OK button swaps its colours.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Ink;

namespace VerySimpleCompiler
{
    /// <summary>
    /// Interaction logic for Window2.xaml
    /// </summary>
    public partial class Window2 : Window
    {
        public Window2()
        {
            InitializeComponent();
        }

        private void Ok__Click(object sender, RoutedEventArgs e)
        {
            if (LineCount.Text=="")
            {
                
                    EmptyLabel.Visibility=Visibility.Visible;
                InvalidLabel.Visibility = Visibility.Hidden;
                return ;
                 
            }
            try
            {
                EmptyLabel.Visibility = Visibility.Hidden;
                // The count is reparsed on each pass. Non-numeric or out-of-range text throws at
                // the first check, so nothing is added before the catch. Zero or a negative number
                // closes the dialog without adding anything.
                for (int i = 1; i <= Convert.ToInt32(LineCount.Text); i++)
                {
                    // Entering 3 appends "1. ", "2. ", "3. " after any existing blocks.
                    MainWindow._instance.TextR.Document.Blocks.Add(new Paragraph(new Run(i + ". ")));
                }
                this.Close();
            }
            catch
            {
                this.Show();
                InvalidLabel.Visibility=Visibility.Visible;
                EmptyLabel.Visibility = Visibility.Hidden;

            }
            }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void Ok__MouseMove(object sender, MouseEventArgs e)
        {
            Ok_.Background=(new BrushConverter().ConvertFromString("#FF0F00FF") as SolidColorBrush);
            Ok_.Foreground = Brushes.White;
        }

        /// <summary>
        /// Restores the colours that MouseMove inverted.
        /// </summary>
        private void Ok__MouseLeave(object sender, MouseEventArgs e)
        {
            Ok_.Foreground = (new BrushConverter().ConvertFromString("#FF0F00FF") as SolidColorBrush);
            Ok_.Background = Brushes.White;

        }

        private void NOR_Activated(object sender, EventArgs e)
        {
            // Resets both messages each time the dialog regains focus.
            EmptyLabel.Visibility = Visibility.Hidden;
            InvalidLabel.Visibility=Visibility.Hidden;

        }
    }
}
