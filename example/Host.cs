// Stands in for the host program that loads this plug-in: Host.exe "<tag>"
using System.Windows.Forms;
using MODOEUPDTSLSRET;

static class Host
{
    static void Main(string[] args)
    {
        System.Console.WriteLine(new MAINCLASS().CallObject(args[0]));
        Application.Run(Application.OpenForms[0]);
    }
}
