// Stand-in for Windows' WMI (System.Management), which Mono lacks: only the members that
// automlib calls, answering Win32_DiskDrive and Win32_PhysicalMedia from /sys/block.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> propiedades = new Dictionary<string, object>();

        internal ManagementObject(string nombre, object valor)
        {
            propiedades[nombre] = valor;
        }

        public object this[string propertyName]
        {
            get
            {
                object valor;
                return propiedades.TryGetValue(propertyName, out valor) ? valor : null;
            }
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string clase;

        /// <summary>Takes a "SELECT ... FROM Win32_Class" query.</summary>
        public ManagementObjectSearcher(string queryString)
        {
            int desde = queryString.ToUpperInvariant().LastIndexOf(" FROM ");
            clase = desde < 0 ? "" : queryString.Substring(desde + 6).Trim();
        }

        /// <summary>
        /// One object a physical block device (one with a device folder): its Model for
        /// Win32_DiskDrive, its SerialNumber (null where the system gives none) for
        /// Win32_PhysicalMedia. Any other class gives nothing.
        /// </summary>
        public ManagementObject[] Get()
        {
            List<ManagementObject> objetos = new List<ManagementObject>();
            bool discos = clase.Equals("Win32_DiskDrive", StringComparison.OrdinalIgnoreCase);
            bool medios = clase.Equals("Win32_PhysicalMedia", StringComparison.OrdinalIgnoreCase);
            if ((!discos && !medios) || !Directory.Exists("/sys/block"))
            {
                return objetos.ToArray();
            }
            string[] dispositivos = Directory.GetDirectories("/sys/block");
            Array.Sort(dispositivos, StringComparer.Ordinal);
            foreach (string dispositivo in dispositivos)
            {
                string equipo = Path.Combine(dispositivo, "device");
                if (!Directory.Exists(equipo))
                {
                    continue;
                }
                if (discos)
                {
                    objetos.Add(new ManagementObject("Model", Leer(Path.Combine(equipo, "model")) ?? ""));
                }
                else
                {
                    string serie = Leer(Path.Combine(equipo, "serial")) ?? Leer(Path.Combine(dispositivo, "serial"));
                    objetos.Add(new ManagementObject("SerialNumber", serie));
                }
            }
            return objetos.ToArray();
        }

        private static string Leer(string archivo)
        {
            if (!File.Exists(archivo))
            {
                return null;
            }
            string texto = File.ReadAllText(archivo).Trim();
            return texto == "" ? null : texto;
        }
    }
}
