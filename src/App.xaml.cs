using System.Windows;
using System.Windows.Controls;
namespace VerySimpleCompiler {
    public partial class App : Application {
    }
}
