/*
 * Shows a small picker window: one combo box filled with a fixed list chosen by Tudu, and a button
 * that copies the combo box text into Pueblosel and closes the window. Tudu is read only once, in
 * the Load handler, so the caller must set it before the form loads. For mode 5 the caller must
 * also fill cadenadinamica before the form loads. The mode picks the list: towns from the
 * Classpueblos_crimypat.Pueblos enum (1), one of three relationship lists (2 to 4), or
 * caller-supplied entries (5). Callers read Pueblosel after the form closes.
 */
namespace automlib
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormPueblos : Form
    {
        /// <summary>
        /// Caller-supplied entries for mode 5, shown in list order by lizips. Each element is
        /// converted with ToString, so a null element throws when the form loads.
        /// </summary>
        public ArrayList cadenadinamica = new ArrayList();
        /// <summary>
        /// Backing field for Pueblosel. It starts as an empty string, so a caller that reads
        /// Pueblosel without button1 having been clicked gets "" unless it set a value itself.
        /// </summary>
        private string clien1 = "";
        /// <summary>
        /// Left at the default DropDown style, so the user can type text that is not in the list.
        /// button1_Click returns whatever text is in the box, typed or picked.
        /// </summary>
        public ComboBox comboBox5;
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it through the null check.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Backing field for Tudu. The default of 1 makes an unconfigured form show the town list.
        /// </summary>
        private int tudo = 1;
        /// <summary>
        /// Also set as the form's AcceptButton, so pressing Enter runs the same click handler.
        /// </summary>
        private Button button1;

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and the container
        /// exists, then lets the base Form release the controls and the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two controls and sizes the window to fit them. The button image and the form
        /// icon are loaded from the resources tied to FormPueblos. ControlBox is false, so the
        /// title bar has no close button and button1 (or Enter) is the intended way to finish. The
        /// Load subscription made here is what runs the mode selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormPueblos));
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox5
            // 
            this.comboBox5.ItemHeight = 13;
            this.comboBox5.Location = new System.Drawing.Point(2, 5);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(147, 21);
            this.comboBox5.TabIndex = 161;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Green;
            this.button1.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(150, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(51, 32);
            this.button1.TabIndex = 366;
            this.button1.TabStop = false;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormPueblos
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(199, 36);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox5);
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Name = "FormPueblos";
            this.Text = "Pueblos";
            this.Load += new System.EventHandler(this.FormPueblos_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Selects which list the form shows: 1 towns, 2 to 4 relationship lists, 5 cadenadinamica.
        /// Any other value leaves the combo box empty. Changing it after the form has loaded has no
        /// effect on the list.
        /// </summary>
        public int Tudu
        {
            get
            {
                return this.tudo;
            }
            set
            {
                this.tudo = value;
            }
        }

        /// <summary>
        /// Result of the picker. button1_Click sets it from the combo box text just before closing.
        /// </summary>
        public string Pueblosel
        {
            get
            {
                return this.clien1;
            }
            set
            {
                this.clien1 = value;
            }
        }

        /// <summary>
        /// Only builds the controls. The list is filled later, in FormPueblos_Load, which lets the
        /// caller set Tudu and cadenadinamica between construction and display.
        /// </summary>
        public FormPueblos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispatches on Tudu. The checks are separate ifs, but Tudu does not change between them,
        /// so at most one branch runs. Items are appended, never cleared, so the list depends on
        /// Load running once per instance.
        /// </summary>
        private void FormPueblos_Load(object sender, EventArgs e)
        {
            if (this.Tudu == 1)
            {
                this.pueblos();
            }
            if (this.Tudu == 2)
            {
                this.relacion(2);
            }
            if (this.Tudu == 3)
            {
                this.relacion(3);
            }
            if (this.Tudu == 4)
            {
                this.relacion(4);
            }
            if (this.Tudu == 5)
            {
                this.lizips();
            }
        }

        /// <summary>
        /// Reads Text, not SelectedItem, so an untouched box returns "" and a typed value is
        /// returned as typed. The value is stored before Close so it is already set when the caller
        /// resumes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Pueblosel = this.comboBox5.Text;
            this.Close();
        }

        /// <summary>
        /// Sets the caption to "PARENTESCO " and appends one relationship list. i = 2 adds 20
        /// entries. i = 3 adds the same 20 plus 10 more, 30 in all. i = 4 adds a 12-entry subset in
        /// a different order. Any other i changes only the caption. Entries are returned exactly as
        /// written, trailing space in "Hermana " included.
        /// </summary>
        private void relacion(int i)
        {
            this.Text = "PARENTESCO ";
            if (i == 2)
            {
                this.comboBox5.Items.Add("Hijo");
                this.comboBox5.Items.Add("Hija");
                this.comboBox5.Items.Add("Hermana ");
                this.comboBox5.Items.Add("Hermano");
                this.comboBox5.Items.Add("Madre");
                this.comboBox5.Items.Add("Padre");
                this.comboBox5.Items.Add("Hijo adoptivo");
                this.comboBox5.Items.Add("Hija adoptivo");
                this.comboBox5.Items.Add("Suegra");
                this.comboBox5.Items.Add("Suegro");
                this.comboBox5.Items.Add("Abuelo");
                this.comboBox5.Items.Add("Abuela");
                this.comboBox5.Items.Add("Bisabuela");
                this.comboBox5.Items.Add("Bisabuelo");
                this.comboBox5.Items.Add("Nieto");
                this.comboBox5.Items.Add("Nieta");
                this.comboBox5.Items.Add("Tia");
                this.comboBox5.Items.Add("Tio");
                this.comboBox5.Items.Add("Sobrino");
                this.comboBox5.Items.Add("Sobrina");
            }
            if (i == 3)
            {
                this.comboBox5.Items.Add("Hijo");
                this.comboBox5.Items.Add("Hija");
                this.comboBox5.Items.Add("Hermana ");
                this.comboBox5.Items.Add("Hermano");
                this.comboBox5.Items.Add("Madre");
                this.comboBox5.Items.Add("Padre");
                this.comboBox5.Items.Add("Hijo adoptivo");
                this.comboBox5.Items.Add("Hija adoptivo");
                this.comboBox5.Items.Add("Suegra");
                this.comboBox5.Items.Add("Suegro");
                this.comboBox5.Items.Add("Abuelo");
                this.comboBox5.Items.Add("Abuela");
                this.comboBox5.Items.Add("Bisabuela");
                this.comboBox5.Items.Add("Bisabuelo");
                this.comboBox5.Items.Add("Nieto");
                this.comboBox5.Items.Add("Nieta");
                this.comboBox5.Items.Add("Tia");
                this.comboBox5.Items.Add("Tio");
                this.comboBox5.Items.Add("Sobrino");
                this.comboBox5.Items.Add("Sobrina");
                this.comboBox5.Items.Add("Primo");
                this.comboBox5.Items.Add("Padrino");
                this.comboBox5.Items.Add("Madrina");
                this.comboBox5.Items.Add("Novio");
                this.comboBox5.Items.Add("Novia");
                this.comboBox5.Items.Add("Hermano politico");
                this.comboBox5.Items.Add("Hermana politica");
                this.comboBox5.Items.Add("Vecino");
                this.comboBox5.Items.Add("Tatara abuela");
                this.comboBox5.Items.Add("Tatara buelo");
            }
            if (i == 4)
            {
                this.comboBox5.Items.Add("Hijo");
                this.comboBox5.Items.Add("Hija");
                this.comboBox5.Items.Add("Hijo adoptivo");
                this.comboBox5.Items.Add("Hija adoptivo");
                this.comboBox5.Items.Add("Hermana ");
                this.comboBox5.Items.Add("Hermano");
                this.comboBox5.Items.Add("Nieto");
                this.comboBox5.Items.Add("Nieta");
                this.comboBox5.Items.Add("Tia");
                this.comboBox5.Items.Add("Tio");
                this.comboBox5.Items.Add("Sobrino");
                this.comboBox5.Items.Add("Sobrina");
            }
        }

        /// <summary>
        /// Appends 78 town names in the order written here, which need not match the enum's
        /// declaration order. Each name comes from the enum member's ToString. The caption stays
        /// the "Pueblos" set in InitializeComponent.
        /// </summary>
        private void pueblos()
        {
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Adjuntas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Aguada.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Aguadilla.ToString());
            // Multi-word names go through Replace, so the member name Aguas_Buenas is shown as
            // "Aguas Buenas". Single-word names skip it because they contain no underscore.
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Aguas_Buenas.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Aibonito.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Arecibo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Arroyo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Añasco.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Barceloneta.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Barranquitas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Bayamón.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Cabo_Rojo.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Caguas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Camuy.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Canovanas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Carolina.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Cataño.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Cayey.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Ceiba.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Ciales.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Cidra.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Coamo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Comerío.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Corozal.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Culebra.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Dorado.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Fajardo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Florida.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Guayama.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Guayanilla.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Guaynabo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Gurabo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Guánica.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Hatillo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Hormigueros.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Humacao.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Isabela.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Jayuya.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Juana_Díaz.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Juncos.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Lajas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Lares.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Las_Marías.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Las_Piedras.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Loíza.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Luquillo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Manatí.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Maricao.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Maunabo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Mayagüez.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Moca.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Morovis.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Naguabo.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Naranjito.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Orocovis.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Patillas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Peñuelas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Ponce.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Quebradillas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Rincón.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Río_Grande.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Sabana_Grande.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Salinas.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.San_Germán.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.San_Juan.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.San_Lorenzo.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.San_Sebastián.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Santa_Isabel.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Toa_Alta.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Toa_Baja.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Trujillo_Alto.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Utuado.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Vega_Alta.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Vega_Baja.ToString().Replace("_", " "));
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Vieques.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Villalba.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Yabucoa.ToString());
            this.comboBox5.Items.Add(Classpueblos_crimypat.Pueblos.Yauco.ToString());
        }

        /// <summary>
        /// Sets the caption to "ZIPCODE " and copies cadenadinamica into the combo box in index
        /// order. An empty list leaves the box empty, so the button then returns "" unless the user
        /// types something. The method is public, but calling it again appends the entries a second
        /// time.
        /// </summary>
        public void lizips()
        {
            // Only shrinks the list's spare capacity. Contents and Count are unchanged, so the
            // loop below sees the same elements.
            this.cadenadinamica.TrimToSize();
            this.Text = "ZIPCODE ";
            for (int i = 0; i < this.cadenadinamica.Count; i++)
            {
                this.comboBox5.Items.Add(this.cadenadinamica[i].ToString());
            }
        }
    }
}
