/*
 * Creates a desktop shortcut named RoumukanriStart.lnk that points at RoumukanriStart.exe in the
 * running executable's folder, then closes the window, all inside the constructor. The folder
 * comes from the entry assembly's path, and the Windows Script Host COM objects are released
 * before closing.
 */
using System;
using System.Windows;
using IWshRuntimeLibrary;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace RoumukanriShortCutMake
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            WshShell wSh = null;
            IWshShortcut wSc = null;
            string[] sPath = Assembly.GetEntryAssembly().Location.Split('\\');
            int x;
            string sKaizyoPath = "";
            // The loop stops before the last segment, which drops the file name; for example
            // C:\App\Setup.exe splits into three parts, and only "C:" and "App" are joined, giving
            // C:\App.
            for (x = 0; sPath.Length - 1 > x; x++)
            {
                if (x == 0)
                    sKaizyoPath = sPath[x];
                else
                    sKaizyoPath += "\\" + sPath[x];
            }
            sKaizyoPath += "\\RoumukanriStart.exe";

            //ショートカットの保存先を取得
            string sSavePath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\RoumukanriStart.lnk";
            try
            {

                wSh = new WshShell();
                wSc = (IWshShortcut)wSh.CreateShortcut(sSavePath);       //ショートカットを作成

                wSc.TargetPath = sKaizyoPath;    //アプリケーションのフルパスを記入
                // The .lnk file is written only at this call; the earlier steps just configure it
                // in memory.
                wSc.Save();          //ショートカットを作成 
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally
            {
                if (wSc != null)
                    Marshal.ReleaseComObject(wSc);
                if (wSh != null)
                    Marshal.ReleaseComObject(wSh);
                // This runs on success or failure, so the window closes during construction either
                // way.
                Close();
            }



        }


        
    }
}
