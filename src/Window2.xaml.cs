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

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (Ten.Text=="")
            {
                
                    l1.Visibility=Visibility.Visible;
                l1_Copy.Visibility = Visibility.Hidden;
                return ;
                 
            }
            try
            {
                l1.Visibility = Visibility.Hidden;
                for (int i = 1; i <= Convert.ToInt32(Ten.Text); i++)
                {
                    MainWindow._instance.TextR.Document.Blocks.Add(new Paragraph(new Run(i + ". ")));
                }
                this.Close();
            }
            catch
            {
                this.Show();
                l1_Copy.Visibility=Visibility.Visible;
                l1.Visibility = Visibility.Hidden;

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

        private void Ok__MouseLeave(object sender, MouseEventArgs e)
        {
            Ok_.Foreground = (new BrushConverter().ConvertFromString("#FF0F00FF") as SolidColorBrush);
            Ok_.Background = Brushes.White;

        }

        private void NOR_Activated(object sender, EventArgs e)
        {
            l1.Visibility = Visibility.Hidden;
            l1_Copy.Visibility=Visibility.Hidden;

        }
    }
}
