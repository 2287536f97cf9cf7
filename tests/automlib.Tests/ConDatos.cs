using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests share the data folders at the root of the drive, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace automlib.Tests
{
    /// <summary>
    /// Base of the tests that write data: a temporary folder to pass as server, and the data
    /// folders that the library makes at the root of the drive, removed afterwards where the
    /// test made them.
    /// </summary>
    public abstract class ConDatos : IDisposable
    {
        protected static readonly string raiz = Path.GetPathRoot(Application.StartupPath);
        static readonly string[] carpetasRaiz = { "TributaC09", "TributaI09", "TributaD", "tributaTemPC", "tributaTemPI", "Domina" };
        readonly string[] existian = carpetasRaiz.Where(d => Directory.Exists(raiz + d)).ToArray();
        protected readonly string servidor = Path.Combine(Path.GetTempPath(), "automlib-" + Guid.NewGuid().ToString("N"));

        protected ConDatos()
        {
            Directory.CreateDirectory(servidor);
        }

        public void Dispose()
        {
            Directory.Delete(servidor, true);
            foreach (string d in carpetasRaiz.Except(existian))
            {
                if (Directory.Exists(raiz + d)) { Directory.Delete(raiz + d, true); }
            }
        }

        /// <summary>Writes a '^' record as the library's own writer does.</summary>
        protected static void Registro(string archivo, params string[] campos)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            new Classdatahandler().GuardadatabinI(campos, archivo);
        }
    }
}
