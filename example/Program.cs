using System;
using System.Windows.Forms;
using tallaVan;

namespace example
{
    /// <summary>
    /// Shows one message box from its arguments and prints what was clicked and the checkbox state.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.WriteLine("usage: example.exe Caption Text Question|Information|Warning|Error|None YesNo|Okay|CancelOkay true|false");
                return 1;
            }
            bool check;
            DialogResult result = cyviVo.Show(args[0], args[1], bool.Parse(args[4]), out check,
                (cyviVo.IconType)Enum.Parse(typeof(cyviVo.IconType), args[2], true),
                (cyviVo.ButtonType)Enum.Parse(typeof(cyviVo.ButtonType), args[3], true));
            Console.WriteLine(result + " " + check);
            return 0;
        }
    }
}
