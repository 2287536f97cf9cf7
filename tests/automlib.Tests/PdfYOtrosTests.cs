/*
 * Checks the PDF writers, the XML validator and the program launcher. Pagina calls Pdfescritor in
 * a fixed order: start page, start text, place strings, end text, draw shapes, finish. It returns
 * the written path. PaginaPdfSinDanos parses the file's cross-reference table by hand and, where
 * qpdf or pdftotext is installed, has them read the file too.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using winposs;
using Xunit;

namespace automlib.Tests
{
    public class PdfYOtrosTests : ConDatos
    {
        private static string Corre(string programa, string argumentos)
        {
            ProcessStartInfo inicio = new ProcessStartInfo(programa, argumentos);
            inicio.UseShellExecute = false;
            inicio.RedirectStandardOutput = true;
            inicio.RedirectStandardError = true;
            using (Process p = Process.Start(inicio))
            {
                string salida = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                // The result is "exitcode:output", so callers test the first two characters
                // against "0:".
                return p.ExitCode + ":" + salida;
            }
        }

        private string Pagina()
        {
            Pdfescritor pdf = new Pdfescritor();
            pdf.Direcion_Generar_pdf = servidor;
            pdf.NOMBRE_ARCHIVO = "hoja.pdf";
            // Starting and finishing the page each return 0 on success.
            Assert.Equal(0, pdf.EmpiiesaPaginapdf());
            pdf.EmpiiesaTexto();
            // limpiadorcaracteres escapes the parentheses before the text goes into a PDF string.
            pdf.PegaTextio(pdf.limpiadorcaracteres("Planilla (2026)"), 72, 700, Pdfescritor.alineamiento.texto, 0);
            pdf.PegaTextio("1,234.50", 300, 680, Pdfescritor.alineamiento.dinero, 0);
            // The last argument is a rotation in radians, so π/2 turns "Vertical" a quarter turn.
            pdf.PegaTextio("Vertical", 500, 300, Pdfescritor.alineamiento.texto, Math.PI / 2);
            pdf.Terminatexto();
            pdf.DibujaLinea(72, 650, 540, 650, 1);
            pdf.DibujaRECTANGULO(72, 500, 200, 100, 1);
            Assert.Equal(0, pdf.TerminaPDF());
            return pdf.pdf_generado;
        }

        [Fact]
        public void PaginaPdfSinDanos()
        {
            string archivo = Pagina();
            string texto = Encoding.ASCII.GetString(File.ReadAllBytes(archivo));
            int fin = texto.LastIndexOf("startxref");
            // The number after the last startxref is the byte offset of the xref table. ASCII
            // decoding keeps one character per byte, so the string index equals that offset.
            long xref = long.Parse(texto.Substring(fin + 9).Trim().Split('\r', '\n')[0]);
            Assert.Equal("xref", texto.Substring((int)xref, 4));
            string[] tabla = texto.Substring((int)xref, fin - (int)xref).Split(new[] { "trailer" }, StringSplitOptions.None)[0].Split('\n');
            // "0 7" means seven entries starting at object 0, matching /Size 7. Each entry is 20
            // bytes in the PDF format, and splitting on '\n' leaves 19 characters, the '\r'
            // included.
            Assert.Equal("0 7\r", tabla[1]);
            for (int i = 2; i < 9; i++) { Assert.Equal(19, tabla[i].Length); }
            Assert.Contains("/Size 7", texto);
            // The rotation matrix for π/2, cos 0 and sin 1, is written as 0 1 -1 0, with the
            // origin at 500 300.
            Assert.Contains("0 1 -1 0 500 300 Tm", texto);
            Assert.Contains(@"(Planilla \(2026\)) Tj", texto);
            // The external checks run only where the tools are installed.
            if (File.Exists("/usr/bin/qpdf"))
            {
                string revision = Corre("qpdf", "--check \"" + archivo + "\"");
                Assert.Equal("0:", revision.Substring(0, 2));
                Assert.DoesNotContain("WARNING", revision);
            }
            if (File.Exists("/usr/bin/pdftotext"))
            {
                string leido = Corre("pdftotext", "\"" + archivo + "\" -");
                Assert.Contains("Planilla (2026)", leido);
                Assert.Contains("Vertical", leido);
                Assert.DoesNotContain("Unknown operator", leido);
            }
        }

        [Fact]
        public void LimpiaCaracteres()
        {
            Pdfescritor pdf = new Pdfescritor();
            // Non-ASCII letters become three-digit octal escapes: ñ is 241 decimal, which is 361
            // octal. Parentheses get a backslash. The array form maps each element and leaves null
            // as null.
            Assert.Equal(@"a\361o \(1\)", pdf.limpiadorcaracteres("año (1)"));
            Assert.Equal(new[] { @"\351", null }, pdf.limpiadorcaracteres(new[] { "é", null }));
            Assert.Equal(@"Men\372 \301\311\315\323\332", pdf.limpiadorcaracteres("Menú ÁÉÍÓÚ"));
        }

        [Fact]
        public void FragmentosPdf()
        {
            Classproductordepdf p = new Classproductordepdf();
            // Deleted so a leftover default output file cannot affect the run.
            File.Delete("myPDF.pdf");
            Assert.Equal("(Hola) Tj\n", p.textopdf("Hola"));
            p.FileSalidaOput = "salida.pdf";
            Assert.Equal("salida.pdf", p.FileSalidaOput);
            Assert.StartsWith("  obj\n<<", p.Dicionariopdf());
            Assert.Contains("/Width 52\n", p.Dicionariopdf());
            Assert.EndsWith(">>\nendobj\n", p.Dicionariopdf());
            string archivo = Path.Combine(servidor, "f.pdf");
            // The writer's stream is assigned directly, and the using closes it so the file can be
            // read afterwards. With an empty body, only the header line and a starting '%' are
            // written.
            using (p.outFileStream = new FileStream(archivo, FileMode.Create))
            {
                Assert.True(p.escribepdfs(""));
            }
            Assert.Equal("%PDF-1.4\r\n%", File.ReadAllText(archivo));
        }

        private string Valida(string xml)
        {
            string archivo = Path.Combine(servidor, "v.xml");
            File.WriteAllText(archivo, xml);
            xlmvalidator v = new xlmvalidator();
            v.ejecuta(archivo);
            File.Delete(archivo);
            return v.salida;
        }

        [Fact]
        public void XmlSeValida()
        {
            const string dtd = "<?xml version=\"1.0\"?><!DOCTYPE a [<!ELEMENT a (b)><!ELEMENT b EMPTY>]>";
            // An unclosed tag, or an element the DTD does not declare, produces a message. A valid
            // document, with or without a DTD, leaves salida empty.
            Assert.NotEqual("", Valida("<a><b></a>"));
            Assert.NotEqual("", Valida(dtd + "<a><c/></a>"));
            Assert.Equal("", Valida(dtd + "<a><b/></a>"));
            Assert.Equal("", Valida("<a><b/></a>"));
        }

        [Fact]
        public void LanzaUnPrograma()
        {
            string marca = Path.Combine(servidor, "lanzado");
            // Both constructor forms must return true from Launch. The file is read right after,
            // so the test relies on Launch waiting for the shell to finish its one-second sleep.
            Assert.True(new lasador_de_programas("/bin/sh", "-c \"sleep 1; echo hola > '" + marca + "'\"", true, "").Launch());
            Assert.Equal("hola", File.ReadAllText(marca).Trim());
            Assert.True(new lasador_de_programas("/bin/sh", "-c \"sleep 1; echo fin > '" + marca + "'\"", 5000).Launch());
            Assert.Equal("fin", File.ReadAllText(marca).Trim());
        }
    }
}
