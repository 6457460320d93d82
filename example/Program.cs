using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace ChipSelectionTool.Example
{
    /// <summary>
    /// Plays the part of the chip-selection program's main window: opens one of the three windows
    /// and reads back what the main program reads from it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string command = args.Length > 0 ? args[0] : "";
            if (command == "pins")
            {
                FormICPinSet form = new FormICPinSet();
                form.ShowDialog();
                Console.WriteLine("package: " + form.comboBoxPackage.Text);
                Console.WriteLine("pins: " + form.CheckPinSelect());
            }
            else if (command == "picture")
            {
                FormShowICPicture form = new FormShowICPicture();
                string name = args.Length > 1 ? args[1] : null;
                // Added after the window's own Load handler, so it runs once the library is read.
                form.Load += (sender, e) => form.ReflashPicture(name);
                form.ShowDialog();
                Console.WriteLine("auto pop-up: " + form.checkBoxViewWithPoint.Checked);
            }
            else if (command == "update" && args.Length > 1)
            {
                FormUpdateInf form = new FormUpdateInf();
                form.GetUpdateInf((Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(File.ReadAllText(args[1])));
                form.ShowDialog();
            }
            else
            {
                Console.WriteLine("usage: ChipSelectionTool.Example.exe pins | picture [NAME] | update FILE");
            }
        }
    }
}
