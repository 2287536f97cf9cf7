using System;
using System.Windows.Forms;
using automlib;

namespace Pueblos
{
    // Picks a town as a host program does and prints its municipal code and rates.
    // Usage: mono Pueblos.exe <sales volume>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            FormPueblos forma = new FormPueblos();
            forma.Tudu = 1;
            forma.ShowDialog();

            Classpueblos_crimypat pueblo = new Classpueblos_crimypat();
            pueblo.VolumendeVentas = args.Length > 0 ? args[0] : "0";
            pueblo.metodo_que_seteara_valores(forma.Pueblosel);
            Console.WriteLine("Pueblo: " + forma.Pueblosel);
            Console.WriteLine("CodigopuebloCrim: " + pueblo.CodigopuebloCrim);
            Console.WriteLine("TipoContributivoCrim: " + pueblo.TipoContributivoCrim);
            Console.WriteLine("TipoContributivoaExportarOtroPat: " + pueblo.TipoContributivoaExportarOtroPat);
        }
    }
}
