/*
 * Drives the WinForms dialogs and the printed list headlessly. Each test builds a form or printer
 * object and sets its public fields before Show, so the loading code sees them, then reads
 * controls or output back. The dialog tests pull single controls out of Controls by type, so they
 * depend on each form holding exactly one TextBox or Button at the top level. The print test
 * writes a record under the shared server folder, renders a page into an in-memory bitmap and
 * looks for dark pixels in fixed rectangles instead of comparing text.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace automlib.Tests
{
    /// <summary>The dialogs and the printed list; run under xvfb-run.</summary>
    public class FormasTests : ConDatos
    {
        /// <summary>
        /// TipoPlanilla is set before Show so the licence text is chosen when the form loads.
        /// Single() throws, and so fails the test, if the form has zero or several top-level
        /// TextBoxes. The text is read before Close, and the using block disposes the form.
        /// </summary>
        private static string TextoDeLicencia(int tipo)
        {
            using (EULA eula = new EULA())
            {
                eula.TipoPlanilla = tipo;
                eula.Show();
                string texto = eula.Controls.OfType<TextBox>().Single().Text;
                eula.Close();
                return texto;
            }
        }

        [Fact]
        public void LicenciaSegunElTipo()
        {
            Assert.Contains("LICENCIA DEL USUARIO", TextoDeLicencia(1));
            Assert.Contains("LICENCIA DEL USUARIO", TextoDeLicencia(2));
            // Type 0 gets no licence text, so the box stays empty.
            Assert.Equal("", TextoDeLicencia(0));
        }

        /// <summary>
        /// Tudu picks which list the dialog fills and zips goes into cadenadinamica. Both are set
        /// before Show because the list is built when the form loads.
        /// </summary>
        private static FormPueblos Abre(int tudu, params string[] zips)
        {
            FormPueblos forma = new FormPueblos();
            forma.Tudu = tudu;
            forma.cadenadinamica.AddRange(zips);
            forma.Show();
            return forma;
        }

        [Fact]
        public void PuebloElegidoVuelve()
        {
            using (FormPueblos forma = Abre(1))
            {
                // Tudu 1 lists the 78 towns.
                Assert.Equal(78, forma.comboBox5.Items.Count);
                Assert.Contains("San Juan", forma.comboBox5.Items.Cast<string>());
                forma.comboBox5.SelectedItem = "Ponce";
                // Clicking the only button copies the current selection into Pueblosel.
                forma.Controls.OfType<Button>().Single().PerformClick();
                Assert.Equal("Ponce", forma.Pueblosel);
            }
            using (FormPueblos forma = Abre(1))
            {
                // Closing without the button leaves Pueblosel as an empty string, not null.
                forma.Close();
                Assert.Equal("", forma.Pueblosel);
            }
        }

        [Fact]
        public void ParentescosYZips()
        {
            // Item counts for tudu 2, 3 and 4, indexed by tudu - 2. All three share the caption
            // "PARENTESCO ", trailing space included.
            int[] esperados = { 20, 30, 12 };
            for (int tudu = 2; tudu <= 4; tudu++)
            {
                using (FormPueblos forma = Abre(tudu))
                {
                    Assert.Equal("PARENTESCO ", forma.Text);
                    Assert.Equal(esperados[tudu - 2], forma.comboBox5.Items.Count);
                    forma.Close();
                }
            }
            // Tudu 5 lists exactly the zips passed in, in that order, so index 1 returns "00732".
            using (FormPueblos forma = Abre(5, "00731", "00732"))
            {
                Assert.Equal(new[] { "00731", "00732" }, forma.comboBox5.Items.Cast<string>());
                forma.comboBox5.SelectedIndex = 1;
                forma.Controls.OfType<Button>().Single().PerformClick();
                Assert.Equal("00732", forma.Pueblosel);
            }
        }

        /// <summary>
        /// Counts pixels with a red channel below 128 in the half-open box [desdeX, hastaX) by
        /// [desdeY, hastaY). On a white page that means ink. GetPixel throws if the box leaves the
        /// bitmap.
        /// </summary>
        private static int Tinta(Bitmap hoja, int desdeX, int hastaX, int desdeY, int hastaY)
        {
            int puntos = 0;
            for (int x = desdeX; x < hastaX; x++)
                for (int y = desdeY; y < hastaY; y++)
                    if (hoja.GetPixel(x, y).R < 128) { puntos++; }
            return puntos;
        }

        [Fact]
        public void ListaGuardadaSeImprime()
        {
            // Sixty empty fields, with only indexes 1, 2, 4, 49 and 51 filled, give the list a
            // small, known content.
            string[] datos = Enumerable.Repeat("", 60).ToArray();
            datos[1] = "Ventas";
            datos[2] = "1,000";
            datos[4] = "2,500";
            datos[49] = "ANEJO";
            datos[51] = "3,500";
            Registro(Path.Combine(servidor, "DATASE", "clilista.amf"), datos);
            // Forty placeholder headings passed to imprimir.
            string[] heding = Enumerable.Repeat("x", 40).ToArray();
            Class_lista lista = new Class_lista();
            lista.Servidor = servidor;
            // The record written above is clilista.amf, which is this client id followed by the
            // "lista.amf" passed to imprimir.
            lista.clienteauasarse = "cli";
            lista.TipoPlanilla = 2;
            // The page is 850 by 1100 pixels and is cleared to white, so any dark pixel is printed
            // ink.
            using (Bitmap hoja = new Bitmap(850, 1100))
            {
                using (Graphics g = Graphics.FromImage(hoja))
                {
                    g.Clear(Color.White);
                    lista.imprimir(g, "lista.amf", 0, heding);
                }
                // Amounts end at x = 420 in rows from y = 115; the total's rule is below y = 150.
                Assert.True(Tinta(hoja, 380, 421, 115, 128) > 0);
                // The second row also has an amount ending at the right edge.
                Assert.True(Tinta(hoja, 380, 421, 130, 143) > 0);
                Assert.True(Tinta(hoja, 125, 200, 115, 128) > 0);
                // Columns 125 to 199 have ink in the first row only, so the second row prints an
                // amount with nothing in that column.
                Assert.Equal(0, Tinta(hoja, 125, 200, 130, 143));
            }
        }
    }
}
