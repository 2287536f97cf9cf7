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
    /// Base of the tests that write data: a temporary folder to pass as server, and the folders
    /// that the test made at the root of the drive (the library's data folders), removed
    /// afterwards.
    /// </summary>
    public abstract class ConDatos : IDisposable
    {
        protected static readonly string raiz = Path.GetPathRoot(Application.StartupPath);
        readonly string[] existian = Directory.GetDirectories(raiz);
        protected readonly string servidor = Path.Combine(Path.GetTempPath(), "automlib-" + Guid.NewGuid().ToString("N"));

        protected ConDatos()
        {
            Directory.CreateDirectory(servidor);
        }

        public void Dispose()
        {
            Directory.Delete(servidor, true);
            foreach (string d in Directory.GetDirectories(raiz).Except(existian))
            {
                Directory.Delete(d, true);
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
