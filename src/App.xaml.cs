using System.Windows;
using IWshRuntimeLibrary;

namespace RoumukanriShortCutMake
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {


    }
}
