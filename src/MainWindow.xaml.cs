/*
 * Code-behind for a single-document rich text editor whose text lives in the RichTextBox TextR.
 * Menu items, buttons, toggle boxes and Ctrl shortcuts set formatting properties on TextR itself,
 * so size, colour, family, weight and style apply to the whole box rather than to a selection.
 * Open, save and print go through standard dialogs, and saving writes only the plain text of the
 * full document range, so formatting is lost on every save. The many MouseMove/MouseLeave pairs
 * swap a control's background and foreground between an accent brush and white as a hover effect.
 * The static _instance and the cached Window2 in W are the only state that lives beyond a single
 * handler.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Microsoft.Win32;


namespace VerySimpleCompiler
{
    public sealed partial class MainWindow : Window
    {
        /// <summary>
        /// Set by the constructor, so it holds the most recently built MainWindow; being static,
        /// other windows can reach the editor without being handed a reference.
        /// </summary>
        public static MainWindow _instance;
        /// <summary>
        /// Window2 cached by Cou1_Click and reused while it is still loaded; the Ctrl+T shortcut
        /// ignores this field and builds its own separate window.
        /// </summary>
        public Window2 W;
        public MainWindow()
        {
            // Assigned before InitializeComponent, so _instance is already set while the XAML tree
            // and its handlers are being wired.
            _instance = this;
            InitializeComponent();
            

        }

        /// <summary>
        /// Public backing field that starts as the empty string, not null; ReadMessage passes
        /// straight through to it with no checks, so writing either one has the same effect.
        /// </summary>
        public string _readMessage = string.Empty;
        public string ReadMessage
        {
            get
            {
                return _readMessage;
            }
            set
            {
                _readMessage = value;
            }
        }
        private void Window_Activated(object sender, EventArgs e)
        {
           
        }

        private void RichTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
           
        }

        

        /// <summary>
        /// Hover pattern used throughout: MouseMove fires repeatedly while the pointer moves, and
        /// each call parses the ARGB string (#AARRGGBB) with ColorConverter and allocates a new
        /// brush; the matching MouseLeave swaps the two colours back.
        /// </summary>
        private void Minimize_MouseMove(object sender, MouseEventArgs e)
        {
            Minimize.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Minimize.Foreground = Brushes.White;
        }

        /// <summary>
        /// Reverses the hover state: the accent colour moves to the text and the background returns
        /// to white.
        /// </summary>
        private void Minimize_MouseLeave(object sender, MouseEventArgs e)
        {
            Minimize.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Minimize.Background = Brushes.White;
        }

        /// <summary>
        /// The close button uses its own accent string instead of the blue-ish one shared by the
        /// size and format buttons.
        /// </summary>
        private void Close__MouseMove(object sender, MouseEventArgs e)
        {
            Close_.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFF0000"));
            Close_.Foreground = Brushes.White;
        }

        private void Close__MouseLeave(object sender, MouseEventArgs e)
        {
            Close_.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFF0000"));
            Close_.Background = Brushes.White;
        }

        private void Size14_MouseMove(object sender, MouseEventArgs e)
        {
            Size14.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size14.Foreground = Brushes.White;
        }

        private void Size14_MouseLeave(object sender, MouseEventArgs e)
        {
            Size14.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size14.Background = Brushes.White;
        }

        private void Size20_MouseMove(object sender, MouseEventArgs e)
        {
            Size20.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size20.Foreground = Brushes.White;
        }

        private void Size20_MouseLeave(object sender, MouseEventArgs e)
        {
            Size20.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size20.Background = Brushes.White;
        }

        private void Size36_MouseMove(object sender, MouseEventArgs e)
        {
            Size36.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size36.Foreground = Brushes.White;
        }

        private void Size36_MouseLeave(object sender, MouseEventArgs e)
        {
            Size36.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size36.Background = Brushes.White;
        }

        private void Size48_MouseMove(object sender, MouseEventArgs e)
        {
            Size48.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size48.Foreground = Brushes.White;
        }

        private void Size48_MouseLeave(object sender, MouseEventArgs e)
        {
            Size48.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Size48.Background = Brushes.White;
        }

        /// <summary>
        /// A RichTextBox starts with one empty paragraph, so Count is 0 only after the blocks have
        /// been cleared (New, Clear, Da, Ctrl+D); only then does the window close without a prompt.
        /// </summary>
        private void Close__Click(object sender, RoutedEventArgs e)
        {
            if (TextR.Document.Blocks.Count == 0)
            {
                Close();
            }
            if (TextR.Document.Blocks.Count > 0)
            {
                // Yes leads to the save dialog, and the window closes only if that dialog is
                // confirmed, so cancelling the save leaves the editor open with its text; No
                // closes without saving.
                if (MessageBox.Show("Do you want to save changes?", "SolteNia", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {

                    SaveFileDialog saveDialog = new SaveFileDialog();
                    // Filter entries are description|pattern pairs joined by '|', giving two
                    // entries here: text files and all files.
                    saveDialog.Filter = "Text Files (*.txt)|*.txt |All (*.*) | *";
                    // ShowDialog returns bool?; only true means the user confirmed, and false or
                    // null both count as cancel.
                    var answer = saveDialog.ShowDialog();
                    if (answer == true)
                    {
                        // A TextRange from ContentStart to ContentEnd flattens the whole document
                        // to plain text, dropping all formatting; WriteAllText overwrites any
                        // existing file, and I/O errors are not caught here.
                        File.WriteAllText(saveDialog.FileName, new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            
        }

        /// <summary>
        /// Only maximizes; nothing here restores the normal state.
        /// </summary>
        private void Maximize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Maximized;
        }

        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }

        /// <summary>
        /// FontSize set on the control is inherited by runs that have no local size of their own,
        /// so text pasted with its own formatting may keep its size.
        /// </summary>
        private void Size14_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 14;
        }

        private void Size20_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 20;
        }

        private void Size36_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 36;
        }

        private void Size48_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 48;
        }

        /// <summary>
        /// Restores five properties to fixed defaults; R_Click and Ctrl+R repeat the same five
        /// assignments and must be changed together. The B_, I_ and O_ check states are left as
        /// they are.
        /// </summary>
        private void Reset_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = System.Windows.Media.Brushes.Black;
            TextR.FontSize = 14;
            TextR.FontFamily = new System.Windows.Media.FontFamily("Simplified Arabic Fixed");
            TextR.FontStyle = FontStyles.Normal;
            TextR.FontWeight = FontWeights.Normal;
           
        }

        private void Reset_MouseMove(object sender, MouseEventArgs e)
        {
            Reset.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0B7C04"));
            Reset.Foreground = Brushes.White;
        }

        private void Reset_MouseLeave(object sender, MouseEventArgs e)
        {
            Reset.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0B7C04"));
            Reset.Background = Brushes.White;
        }

        /// <summary>
        /// Same flow as Close__Click: close silently when there are no blocks, otherwise prompt,
        /// and after Yes close only once the save dialog is confirmed.
        /// </summary>
        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            if (TextR.Document.Blocks.Count == 0)
            {
                Close();
            }
            if (TextR.Document.Blocks.Count > 0)
            {
                if (MessageBox.Show("Do you want to save changes?", "SolteNia", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {

                    SaveFileDialog saveDialog = new SaveFileDialog();
                    saveDialog.Filter = "Text Files (*.txt)|*.txt |All (*.*) | *";
                    var answer = saveDialog.ShowDialog();
                    if (answer == true)
                    {
                        File.WriteAllText(saveDialog.FileName, new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// The menu headers switch to black text on hover, while the buttons switch to white.
        /// </summary>
        private void File_MouseMove(object sender, MouseEventArgs e)
        {
            File_.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            File_.Foreground = Brushes.Black;
        }

        private void File_MouseLeave(object sender, MouseEventArgs e)
        {
            File_.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            File_.Background = Brushes.White;
        }

        private void Edit_MouseMove(object sender, MouseEventArgs e)
        {
            Edit.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Edit.Foreground = Brushes.Black;
        }

        private void Edit_MouseLeave(object sender, MouseEventArgs e)
        {
            Edit.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Edit.Background = Brushes.White;
        }

        private void Help_MouseMove(object sender, MouseEventArgs e)
        {
            Help.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Help.Foreground = Brushes.Black;
        }

        private void Help_MouseLeave(object sender, MouseEventArgs e)
        {
            Help.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Help.Background = Brushes.White;
        }

        /// <summary>
        /// Prompts every time, even when the document is empty; Yes followed by cancelling the
        /// dialog keeps the text, and No clears it without saving.
        /// </summary>
        private void New_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Do you want to save changes?", "SolteNia", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {

                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "Text Files (*.txt)|*.txt |All (*.*) | *";
                var answer = saveDialog.ShowDialog();
                if (answer == true)
                {
                    File.WriteAllText(saveDialog.FileName, new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
                    TextR.Document.Blocks.Clear();
                }

            }
            else
            {
                TextR.Document.Blocks.Clear();
            }
        }

        /// <summary>
        /// With an empty selection, the empty string still replaces whatever was on the clipboard;
        /// otherwise only the plain text of the selection is copied, without formatting.
        /// </summary>
        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            if (TextR.Selection.Text == "")
            {
                
                Clipboard.SetText("");

            }
            else
            {
                Clipboard.SetText(TextR.Selection.Text);

            }
        }

        /// <summary>
        /// Cut and Paste hand off to the RichTextBox's built-in editing, so the selection and undo
        /// history are handled by the control.
        /// </summary>
        private void Cut_Click(object sender, RoutedEventArgs e)
        {
            TextR.Cut();
        }

        private void Paste_Click(object sender, RoutedEventArgs e)
        {
            TextR.Paste();
        }

        /// <summary>
        /// DefaultExt is appended when the user types a name with no extension, and the filter
        /// lists only .txt files.
        /// </summary>
        private void Open_Click(object sender, RoutedEventArgs e)
        {
            var Dialog = new OpenFileDialog();
            Dialog.DefaultExt = ".txt|.";

            Dialog.Filter = "Text Document (.txt)|*.txt";


            var answer = Dialog.ShowDialog();

            if (answer == true)
            {
                // Clearing first replaces the current text rather than appending to it; the whole
                // file becomes one Run inside a single Paragraph, whatever its line structure.
                // ReadAllText detects the encoding from a byte-order mark and otherwise reads
                // UTF-8.
                TextR.Document.Blocks.Clear();
                TextR.Document.Blocks.Add(new Paragraph(new Run(File.ReadAllText(Dialog.FileName))));
            }
        }

        /// <summary>
        /// No path is remembered between saves, so Save asks for a file name every time, exactly
        /// like SaveAs_Click.
        /// </summary>
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Text Files (*.txt)|*.txt |All (*.*) | *";
            var answer = saveDialog.ShowDialog();
            if (answer == true)
            {
                File.WriteAllText(saveDialog.FileName, new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
            }
        }

        private void SaveAs_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Text Files (*.txt)|*.txt |All (*.*) | *";
            var answer = saveDialog.ShowDialog();
            if (answer == true)
            {
                File.WriteAllText(saveDialog.FileName, new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
            }
        }

        /// <summary>
        /// FlowDocument implements IDocumentPaginatorSource, so its paginator can be handed to
        /// PrintDocument; the second argument is the job description shown in the print queue.
        /// </summary>
        private void Print_Click(object sender, RoutedEventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            var answer = printDialog.ShowDialog();
            if (answer == true)
            {
                printDialog.PrintDocument(((IDocumentPaginatorSource)TextR.Document).DocumentPaginator, "PriroNex");
            }
        }

        /// <summary>
        /// Builds a new non-modal Window1 on every click, so repeated clicks open several About
        /// windows.
        /// </summary>
        private void About_Click(object sender, RoutedEventArgs e)
        {
            Window1 W = new Window1();
            W.Show(); 
        }

        /// <summary>
        /// Each colour handler replaces the foreground of the whole box; the Col1 to Col7 handlers
        /// below reuse these same strings.
        /// </summary>
        private void Red_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFF0000"));
        } 
        
        private void Blue_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0003FF"));
        }
        
        private void Green_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0FFF00"));
        }
        
        private void Yellow_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFDFF00"));
        }
        
        private void Orange_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFF6500"));
        }
        
        private void Pink_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFD00FF"));
        }

        /// <summary>
        /// Same hover swap as the size buttons, applied to the bold and italic buttons.
        /// </summary>
        private void Bol_MouseMove(object sender, MouseEventArgs e)
        {
            Bol.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Bol.Foreground = Brushes.White;
        }

        private void Bol_MouseLeave(object sender, MouseEventArgs e)
        {
            Bol.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Bol.Background = Brushes.White;
        }

        private void Ita_MouseMove(object sender, MouseEventArgs e)
        {
            Ita.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Ita.Foreground = Brushes.White;
        }

        private void Ita_MouseLeave(object sender, MouseEventArgs e)
        {
            Ita.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Ita.Background = Brushes.White;
        }

        /// <summary>
        /// Setting IsChecked from code raises B__Checked, which is empty, but not Click, so the
        /// toggle logic in B__Click does not run here.
        /// </summary>
        private void Bol_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontWeight = FontWeights.Bold;
            B_.IsChecked = true;
        }

        /// <summary>
        /// Checking I_ raises I__Checked, which assigns Italic again; O_ is left checked if it
        /// already was.
        /// </summary>
        private void Ita_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontStyle = FontStyles.Italic;
            I_.IsChecked = true;
        }

        /// <summary>
        /// A FontFamily is built from a bare family name; WPF falls back to another font at render
        /// time when the name is not installed, rather than throwing here.
        /// </summary>
        private void SegoeUI_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Segoe UI");
        }

        private void ShowcardGothic_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Showcard Gothic");
        }

        private void VladimirScript_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Vladimir Script");
        }

        private void WideLatin_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Wide Latin");
        }

        private void CenturyGothic_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Century Gothic");
        }

        private void Chiller_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Chiller");
        }

        private void ComicSansMS_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Comic Sans MS");
        }

        private void RageItalic_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Rage Italic");
        }

        private void TimesNewRoman_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Times New Roman");
        }

        /// <summary>
        /// Selects the entire document; Sa_Click does the same.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            TextR.SelectAll();
        }

        /// <summary>
        /// Each test compares Modifiers for equality with Control alone, so a combination such as
        /// Ctrl+Shift+N matches none of them; the ifs are independent, but a single key press can
        /// satisfy at most one.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N repeats New_Click: always prompts, and after Yes clears only when the save
            // dialog is confirmed.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.N)
            {

                if (MessageBox.Show("Do you want to save changes?", "SolteNia", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {

                    SaveFileDialog saveDialog = new SaveFileDialog();
                    saveDialog.Filter = "Text Files (*.txt)|*.txt |All (*.*) | *";
                    var answer = saveDialog.ShowDialog();
                    if (answer == true)
                    {
                        File.WriteAllText(saveDialog.FileName, new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
                        TextR.Document.Blocks.Clear();
                    }

                }
                else
                {
                    TextR.Document.Blocks.Clear();
                }
            }

            // Ctrl+O repeats Open_Click, replacing the document with one paragraph holding the
            // file text.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.O)
            {
                var Dialog = new OpenFileDialog();
                Dialog.DefaultExt = ".txt|.";

                Dialog.Filter = "Text Document (.txt)|*.txt";


                var answer = Dialog.ShowDialog();

                if (answer == true)
                {
                    TextR.Document.Blocks.Clear();
                    TextR.Document.Blocks.Add(new Paragraph(new Run(File.ReadAllText(Dialog.FileName))));
                }
            }

            // Ctrl+S repeats Save_Click and asks for a path every time.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.S)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "Text Files (*.txt)|*.txt |All (*.*) | *";
                var answer = saveDialog.ShowDialog();
                if (answer == true)
                {
                    File.WriteAllText(saveDialog.FileName, new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
                }
            }

            // Ctrl+R repeats the five defaults from Reset_Click.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.R)
            {
                TextR.Foreground = System.Windows.Media.Brushes.Black;
                TextR.FontSize = 14;
                TextR.FontFamily = new System.Windows.Media.FontFamily("Simplified Arabic Fixed");
                TextR.FontStyle = FontStyles.Normal;
                TextR.FontWeight = FontWeights.Normal;
            }

            // Ctrl+D clears the document with no prompt, like Clear_Click and Da_Click.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.D)
            {
                TextR.Document.Blocks.Clear();
            }

            // Sets bold but, unlike Bol_Click, leaves B_ unchecked, so the box can show a state
            // that differs from the text.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.B)
            {
                TextR.FontWeight = FontWeights.Bold;
            }

            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.I)
            {
                // Setting I_.IsChecked after the style raises I__Checked, which assigns Italic a
                // second time.
                TextR.FontStyle = FontStyles.Italic;
                I_.IsChecked = true;
                if (TextR.FontStyle != FontStyles.Italic)
                {
                    if (I_.IsChecked == true)
                    {
                        I_.IsChecked = false;
                    }
                }
            }

            // Creates a new Window2 on every press, independent of the cached W, so pressing it
            // repeatedly opens several windows.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.T)
            {
                Window2 W = new Window2();
                W.Show();
            }

            if (e.KeyboardDevice.Modifiers == ModifierKeys.Alt)
            {
                switch (e.Key)
                {
                    case Key.Up:

                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same accent string as the Reset button.
        /// </summary>
        private void Clear_MouseMove(object sender, MouseEventArgs e)
        {
            Clear.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0B7C04"));
            Clear.Foreground = Brushes.White;
        }

        private void Clear_MouseLeave(object sender, MouseEventArgs e)
        {
            Clear.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0B7C04"));
            Clear.Background = Brushes.White;
        }

        /// <summary>
        /// Clears the document with no confirmation.
        /// </summary>
        private void Clear_Click(object sender, RoutedEventArgs e)
        {
            TextR.Document.Blocks.Clear();
        }

        private void TextR_KeyDown(object sender, KeyEventArgs e)
        {
           
            
        }

        /// <summary>
        /// W is reused only while it is non-null and loaded; once the user closes it, IsLoaded is
        /// false and a fresh window is built. Example: the first click finds W null and creates
        /// one, the user closes it, and the next click creates another. Both IsActive branches run
        /// the same reuse-or-create steps.
        /// </summary>
        private void Cou1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsActive)
                {
                    if(W == null || !W.IsLoaded)
                    {
                        W = new Window2();
                    }
                    W.Show();

                }
                if (!IsActive)
                {
                    if (W == null || !W.IsLoaded)
                    {
                        W = new Window2();
                    }
                    W.Show();
                }
            }
            catch
            {
                // Reached when creating or showing the window throws; OK restarts the program and
                // Cancel leaves everything as it is.
                if (MessageBox.Show("please restart SolteNia to enable this featuer..restart? ***Dont't worry we'll copy your recent text :)", "Warning",MessageBoxButton.OKCancel,MessageBoxImage.Warning) == MessageBoxResult.OK)
                {
                    // The full plain text goes to the clipboard first, so it can be pasted into
                    // the new instance after this process shuts down.
                    Clipboard.SetText(new TextRange(TextR.Document.ContentStart, TextR.Document.ContentEnd).Text);
                    // Starts a new process from the entry assembly's file location, then shuts the
                    // current application down.
                    System.Diagnostics.Process.Start(System.Windows.Application.ResourceAssembly.Location);
                    System.Windows.Application.Current.Shutdown();
                }
                

            }


        }

        private void Cou1_MouseMove(object sender, MouseEventArgs e)
        {
            Cou1.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Cou1.Foreground = Brushes.White;
        }

        private void Cou1_MouseLeave(object sender, MouseEventArgs e)
        {
            Cou1.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0F00FF"));
            Cou1.Background = Brushes.White;
        }

        private void Sa_Click(object sender, RoutedEventArgs e)
        {
            TextR.SelectAll();
        }

        /// <summary>
        /// Clears all blocks with no prompt, the same as Clear_Click.
        /// </summary>
        private void Da_Click(object sender, RoutedEventArgs e)
        {
            TextR.Document.Blocks.Clear();
        }

        /// <summary>
        /// Same five defaults as Reset_Click and Ctrl+R.
        /// </summary>
        private void R_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = System.Windows.Media.Brushes.Black;
            TextR.FontSize = 14;
            TextR.FontFamily = new System.Windows.Media.FontFamily("Simplified Arabic Fixed");
            TextR.FontStyle = FontStyles.Normal;
            TextR.FontWeight = FontWeights.Normal;
        }

        /// <summary>
        /// Col1, Col2, Col3, Col4, Col6 and Col7 reuse the strings from Orange, Pink, Green,
        /// Yellow, Red and Blue respectively.
        /// </summary>
        private void Col1_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFF6500"));

        }

        private void Col2_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFD00FF"));

        }

        private void Col3_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0FFF00"));

        }

        private void Col4_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFDFF00"));

        }

        private void Col6_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFF0000"));

        }

        private void Col7_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0003FF"));

        }

        /// <summary>
        /// S1 to S16 map to fixed sizes from 6 to 72. WPF FontSize is in device-independent units
        /// of 1/96 inch, so, for example, S7's 12 works out to 12/96 inch, which is 9 points.
        /// </summary>
        private void S1_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 6;

        }

        private void S2_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 7;

        }

        private void S3_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 8;

        }

        private void S4_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 9;

        }

        private void S5_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 10;

        }

        private void S6_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 11;

        }

        private void S7_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 12;

        }

        private void S8_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 14;

        }

        private void S9_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 16;

        }

        private void S10_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 18;

        }

        private void S11_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 20;

        }

        private void S12_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 22;

        }

        private void S13_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 24;

        }

        private void S14_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 36;

        }

        private void S15_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 48;

        }

        private void S16_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontSize = 72;

        }

        private void B__Checked(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs whenever I_ becomes checked, whether by a click or from code; unchecking is handled
        /// in I__Click.
        /// </summary>
        private void I__Checked(object sender, RoutedEventArgs e)
        {
            TextR.FontStyle = FontStyles.Italic;
        }

        /// <summary>
        /// O_ and I_ both write FontStyle, so whichever was checked last wins, and checking one
        /// does not uncheck the other.
        /// </summary>
        private void O__Checked(object sender, RoutedEventArgs e)
        {
            TextR.FontStyle = FontStyles.Oblique;
        }

        /// <summary>
        /// Click fires after the toggle, so IsChecked already holds the new state; IsChecked is
        /// bool?, and a null (indeterminate) value matches neither test, leaving the weight
        /// unchanged.
        /// </summary>
        private void B__Click(object sender, RoutedEventArgs e)
        {
            if (B_.IsChecked == true)
            {
                TextR.FontWeight = FontWeights.Bold;
            }
            if (B_.IsChecked == false)
            {
                TextR.FontWeight = FontWeights.Normal;
            }
        }

        /// <summary>
        /// Unchecking I_ resets the style to Normal even if O_ is still checked.
        /// </summary>
        private void I__Click(object sender, RoutedEventArgs e)
        {
            if (I_.IsChecked == true)
            {
                TextR.FontStyle = FontStyles.Italic;
            }
            if (I_.IsChecked == false)
            {
                TextR.FontStyle = FontStyles.Normal;
            }
        }

        /// <summary>
        /// Mirrors I__Click for oblique; unchecking O_ also clears an italic style that was set
        /// through I_.
        /// </summary>
        private void O__Click(object sender, RoutedEventArgs e)
        {
            if (O_.IsChecked == true)
            {
                TextR.FontStyle = FontStyles.Oblique;
            }
            if (O_.IsChecked == false)
            {
                TextR.FontStyle = FontStyles.Normal;
            }
        }

        /// <summary>
        /// F1 to F9 repeat the named font handlers above, in the same order.
        /// </summary>
        private void F1_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Segoe UI");
        }

        private void F2_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Showcard Gothic");
        }

        private void F3_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Vladimir Script");
        }

        private void F4_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Wide Latin");
        }

        private void F5_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Century Gothic");
        }

        private void F6_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("chiller");
        }

       

        private void F7_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Comic Sans MS");
        }

        private void F8_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Rage Italic");
        }

        private void F9_Click(object sender, RoutedEventArgs e)
        {
            TextR.FontFamily = new System.Windows.Media.FontFamily("Times New Roman");
        }

        /// <summary>
        /// ColorConverter reads the six-digit #RRGGBB form as fully opaque, so this matches
        /// Brushes.Black as used in Reset_Click.
        /// </summary>
        private void Col8_Click(object sender, RoutedEventArgs e)
        {
            TextR.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));

        }

        private void Button_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
