/*
 * Shows a license agreement in a scrolling multiline text box inside a small dialog with a single
 * ok button. The caller must set TipoPlanilla before the form is shown, because the Load handler
 * reads it once to decide whether to fill the text box. Values 1 and 2 each build the agreement by
 * concatenating many string pieces and assign the result to the box. Any other value leaves the
 * box with the empty text set by InitializeComponent. Clicking ok only closes the form; no result
 * value or state is set anywhere in this class.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace automlib
{
	// Summary description for EULA.
	public class  EULA : System.Windows.Forms.Form
	{
		/// <summary>
		/// The only button, labelled ok and anchored to the bottom edge so it stays below the text
		/// when the form is resized. Its Click handler closes the form.
		/// </summary>
		private System.Windows.Forms.Button button8;
		/// <summary>
		/// Multiline box with both scroll bars that receives the agreement text during Load. It is
		/// not set read-only, so the user can type into it, but nothing in this class reads the
		/// text back.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Selects which agreement text the Load handler writes. It defaults to 0, which matches
		/// neither branch, so a form shown without setting it displays an empty box.
		/// </summary>
		private int tipoplanilla;
		/// <summary>
		/// Designer container. InitializeComponent never creates it, so it stays null, and the null
		/// check in Dispose is what keeps disposal from throwing.
		/// </summary>
		private System.ComponentModel.Container components;
	
		/// <summary>
		/// Creates and lays out the controls but leaves the text box empty. The agreement text
		/// depends on TipoPlanilla, which is not known yet, so it is filled later in the Load
		/// handler.
		/// </summary>
		public EULA()
		{
			InitializeComponent();	
		}

		/// <summary>
		/// Plain get and set over tipoplanilla with no range check. Setting it after the form has
		/// loaded does not change the text already shown, because only the Load handler reads it.
		/// </summary>
		public int TipoPlanilla 
		{
			get 
			{
				return tipoplanilla;
			}
			set
			{
				tipoplanilla = value;
			}
		}

		/// <summary>
		/// Standard Form disposal pattern. Managed resources are released only when disposing is
		/// true, meaning a call through Dispose() rather than from the finalizer. The base call
		/// then lets the Form release its window and child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EULA));
			this.button8 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// button8
			// 
			this.button8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.button8.BackColor = System.Drawing.Color.Blue;
			this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button8.ForeColor = System.Drawing.Color.Moccasin;
			this.button8.Location = new System.Drawing.Point(247, 328);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(80, 32);
			this.button8.TabIndex = 43;
			this.button8.Text = "ok";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(0, 8);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(576, 320);
			this.textBox1.TabIndex = 44;
			this.textBox1.Text = "";
			// 
			// EULA
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(576, 366);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button8);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "EULA";
			this.Text = "EULA";
			this.Load += new System.EventHandler(this.FormEULA_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Wired to the form's Load event in InitializeComponent, so it runs once, just before the
		/// form first appears. The two if blocks are separate checks, but a single value cannot
		/// equal both 1 and 2, so at most one of them assigns text.
		/// </summary>
		private void FormEULA_Load(object sender, System.EventArgs e)
		{
			
			// Type 1 branch. Its text is identical, piece for piece, to the type 2 branch below,
			// so any wording change must be made in both to keep the two types showing the same
			// agreement.
			if (TipoPlanilla==1)
			{
				// The pieces contain no line breaks, so the box word-wraps everything as one
				// running block. Runs of tab characters on both sides of a piece are the only
				// separators and mark headings, starting with this title.
				string s="\t\t\t\tLICENCIA DEL USUARIO\t\t\t";
					s+= "Gracias por seleccionar a TRIBUTA HERRAMIENTAS CONTRIBUTIVAS para confeccionar sus planillas.";
					s+= "Este documento es un contrato entre el usuario y Zallalor, Inc. (dueños de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS),";
					s+= "el cual describe los términos y condiciones que van a aplicar al uso de este producto.";
					s+= "Antes de poder utilizar este programa usted debe leer, entender bien y aceptar los términos y condiciones";
					s+= "de este documento para poder así a su vez, instalar el producto y utilizarlo.  Si usted no está de acuerdo";
					s+= "con los términos y condiciones establecidos a continuación, usted no debe instalar este producto y tendrá derecho a";
					s+= "un reembolso por el monto pagado por el mismo, en nuestras oficinas localizadas en la calle Principal #10 en Pueblo Nuevo, P.R.";
					s+= "ó en la calle Segunda 200, Villa Ejemplo, P.R., llevando la evidencia de la compra, siempre y cuando lo haga en los primeros treinta (30) días de dicha compra.";
					s+= "La Licencia de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS garantiza una licencia personal, limitada, no transferible, para instalar y";
					s+= "usar el producto, a la persona (un individuo o entidad) que compra una licencia autorizada para usar el producto.";
					// Tab-wrapped heading that introduces the two permitted uses in the next two
					// pieces.
					s+= "\t\t\tComo  parte de esta Licencia, usted puede:\t\t\t";
					s+= "Instalar y usar una copia del producto en una computadora de su propiedad.";
					s+= "Usar el producto solamente para preparar, imprimir y/o enviar electrónicamente sus planillas.";
					// Tab-wrapped heading that introduces the three prohibited uses in the next
					// three pieces.
					s+= "\t\t\tComo parte de esta Licencia, usted no puede:\t\t\t";
					s+= "Hacer copias del producto, o permitir a otra persona usarlo.";
					s+= "Distribuirlo o facilitarlo a otra persona por cualquier medio.";
					s+= "Utilizar o hacer copias del texto o material incluido con este producto.";
					s+= "\t\t\tCualquier persona que haya recibido el producto a través de alguno de los métodos prohibidos";
					s+= "o a través de cualquier otro método que no sea comprando una licencia para este producto de";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS  o de un vendedor autorizado, no está autorizado a usar este producto.";
					// First of five lettered section headings, A through E. Each heading is set
					// off by tabs so it stands apart from the wrapped body text.
					s+= "\t\t\tA.  USO Y ASPECTOS DEL PROGRAMA Y PAGINA DE INTERNET\t\t\t";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS fue creado como bien dice su nombre como una HERRAMIENTA para ser";
					s+= "utilizada en la preparación de planillas contributivas.  Por tal razón el usuario esta de";
					s+= "acuerdo en ser el único responsable de los cómputos que hace utilizando TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.";
					s+= "El usuario a su vez reconoce que es su total y exclusiva responsabilidad el revisar cada documento o formulario creado con";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.\t\t\t";
					s+= "\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS es actualizado periódicamente.  Es responsabilidad del usuario accesar periódicamente";
					s+= "www.herramientas.example y descargar (download) la última versión disponible del programa.";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar el programa y no son responsables";
					s+= "por cualquier daño que sufra su computadora por el uso del programa.";
					s+= "La página oficial del producto es www.herramientas.example Esta página se actualiza periódicamente.";
					s+= "\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar la página de internet.  El usuario acuerda utilizar dicha página a su propio riesgo.";
					s+= "\t\t\tB.  SATISFACCIÓN AL CLIENTE\t\t\t";
					s+= "Si  usted no está satisfecho con el producto, debe usted  desinstalar el producto de su computadora y notificarnos mediante el formulario provisto en nuestra página www.herramientas.example dentro de";
					s+= "los 30 dias siguientes a la compra del programa";
					s+= "\t\t\tC.  GARANTIA LIMITADA\t\t\t";
					s+= "Si la descarga del producto (download) fue defectuoso, escribanos mediante el formulario en nuestra página y con gusto le asistiremos en facilitarle una copia del mismo.  Zallalor, Inc.";
					s+= "Se reserva el derecho de seleccionar el medio en el cual se envian copias del software.";
					s+= "\t\t\tD.  DENEGACIÓN DE GARANTIAS\t\t\t";
					s+= "Excepto como expresado anteriormente, el producto y los servicios son suministrados ‘TAL COMO ESTAN”, y al máximo de extensión permitido por la Ley, TRIBUTA HERRAMIENTAS CONTRIBUTIVAS, Zallalor, Inc.";
					s+= ", sus afiliados, concesionarios, instituciones financieras participantes, terceros o proveedores de servicios, distribuidores, comerciantes y suplidores (colectivamente, “Representantes”) deniegan todas las ";
					s+= "garantías, expresas ó implícitas, concernientes al producto o servicios y materiales relacionados, incluyendo cualquier garantía ó propiedad para un propósito particular, título, mercadería, y no transgresión.";
					s+= "Zallalor, Inc. no garantiza que el producto o servicios sean seguros, libres de viruses, interrupción, errores ó limitaciones a otros programas o a su sistema operativo y datos.  Algunos Estados no permiten";
					s+= "la  exclusión de las garantías implícitas, de manera que las exclusiones antes mencionadas pueden no aplicar a usted, en el caso de que algunas garantías implícitas estén limitadas en duración a 30 dias de la fecha de";
					s+= "compra o de entrega del producto, como aplique. Sin embargo, algunos Estados no permiten limitaciones en cuanto a cuando termina una garantía implícita, de manera que la limitación arriba mencionada puede no ";
					s+= "aplicarle a usted. Esta garantía le dá a usted derechos legales específicos,  y pudiera usted tener otros derechos que varian de Estado a Estado.";
					// Last lettered section. The pieces after it close the agreement with the
					// ownership and trademark notice.
					s+= "\t\t\tE.  ACTUALIZACION Y DERECHOS DE AUTOR\t\t\t";
					s+= "Esta licencia del usuario puede ser actualizada en cualquier momento mediante alguna actualización del programa.  El usuario es responsable de tener la";
					s+= "última actualización y a su vez leer cuidadosamente la licencia que acompaña a este.";
					s+= "Todo el arte, texto, logos e imágenes en nuestros programas y páginas de internet (www.herramientas-info.example y www.empresa.example) son propiedad exclusiva";
					s+= "de Zallalor, Inc.";
					s+= "\t\t\tTRIBUTA ©, ZALLALOR © y sus derivaciones son marcas registradas de Zallalor, Inc. Cualquier otro producto mencionado tiene su marca";
					s+= "registrada de sus respectivas compañías. Derechos Reservados© 2005 Zallalor, Inc.. Todos los derechos son reservados universalmente.";
				// The box is assigned once, after the whole string is built, so it redraws a
				// single time instead of once per piece.
				this.textBox1.Text =s;
			}

			// Type 2 branch. It builds exactly the same string as type 1, with the same tab-marked
			// headings and section order.
			if (TipoPlanilla==2)
			{
				string s="\t\t\t\tLICENCIA DEL USUARIO\t\t\t";
					s+= "Gracias por seleccionar a TRIBUTA HERRAMIENTAS CONTRIBUTIVAS para confeccionar sus planillas.";
					s+= "Este documento es un contrato entre el usuario y Zallalor, Inc. (dueños de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS),";
					s+= "el cual describe los términos y condiciones que van a aplicar al uso de este producto.";
					s+= "Antes de poder utilizar este programa usted debe leer, entender bien y aceptar los términos y condiciones";
					s+= "de este documento para poder así a su vez, instalar el producto y utilizarlo.  Si usted no está de acuerdo";
					s+= "con los términos y condiciones establecidos a continuación, usted no debe instalar este producto y tendrá derecho a";
					s+= "un reembolso por el monto pagado por el mismo, en nuestras oficinas localizadas en la calle Principal #10 en Pueblo Nuevo, P.R.";
					s+= "ó en la calle Segunda 200, Villa Ejemplo, P.R., llevando la evidencia de la compra, siempre y cuando lo haga en los primeros treinta (30) días de dicha compra.";
					s+= "La Licencia de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS garantiza una licencia personal, limitada, no transferible, para instalar y";
					s+= "usar el producto, a la persona (un individuo o entidad) que compra una licencia autorizada para usar el producto.";
					s+= "\t\t\tComo  parte de esta Licencia, usted puede:\t\t\t";
					s+= "Instalar y usar una copia del producto en una computadora de su propiedad.";
					s+= "Usar el producto solamente para preparar, imprimir y/o enviar electrónicamente sus planillas.";
					s+= "\t\t\tComo parte de esta Licencia, usted no puede:\t\t\t";
					s+= "Hacer copias del producto, o permitir a otra persona usarlo.";
					s+= "Distribuirlo o facilitarlo a otra persona por cualquier medio.";
					s+= "Utilizar o hacer copias del texto o material incluido con este producto.";
					s+= "\t\t\tCualquier persona que haya recibido el producto a través de alguno de los métodos prohibidos";
					s+= "o a través de cualquier otro método que no sea comprando una licencia para este producto de";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS  o de un vendedor autorizado, no está autorizado a usar este producto.";
					s+= "\t\t\tA.  USO Y ASPECTOS DEL PROGRAMA Y PAGINA DE INTERNET\t\t\t";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS fue creado como bien dice su nombre como una HERRAMIENTA para ser";
					s+= "utilizada en la preparación de planillas contributivas.  Por tal razón el usuario esta de";
					s+= "acuerdo en ser el único responsable de los cómputos que hace utilizando TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.";
					s+= "El usuario a su vez reconoce que es su total y exclusiva responsabilidad el revisar cada documento o formulario creado con";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.\t\t\t";
					s+= "\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS es actualizado periódicamente.  Es responsabilidad del usuario accesar periódicamente";
					s+= "www.herramientas.example y descargar (download) la última versión disponible del programa.";
					s+= "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar el programa y no son responsables";
					s+= "por cualquier daño que sufra su computadora por el uso del programa.";
					s+= "La página oficial del producto es www.herramientas.example Esta página se actualiza periódicamente.";
					s+= "\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar la página de internet.  El usuario acuerda utilizar dicha página a su propio riesgo.";
					s+= "\t\t\tB.  SATISFACCIÓN AL CLIENTE\t\t\t";
					s+= "Si  usted no está satisfecho con el producto, debe usted  desinstalar el producto de su computadora y notificarnos mediante el formulario provisto en nuestra página www.herramientas.example dentro de";
					s+= "los 30 dias siguientes a la compra del programa";
					s+= "\t\t\tC.  GARANTIA LIMITADA\t\t\t";
					s+= "Si la descarga del producto (download) fue defectuoso, escribanos mediante el formulario en nuestra página y con gusto le asistiremos en facilitarle una copia del mismo.  Zallalor, Inc.";
					s+= "Se reserva el derecho de seleccionar el medio en el cual se envian copias del software.";
					s+= "\t\t\tD.  DENEGACIÓN DE GARANTIAS\t\t\t";
					s+= "Excepto como expresado anteriormente, el producto y los servicios son suministrados ‘TAL COMO ESTAN”, y al máximo de extensión permitido por la Ley, TRIBUTA HERRAMIENTAS CONTRIBUTIVAS, Zallalor, Inc.";
					s+= ", sus afiliados, concesionarios, instituciones financieras participantes, terceros o proveedores de servicios, distribuidores, comerciantes y suplidores (colectivamente, “Representantes”) deniegan todas las ";
					s+= "garantías, expresas ó implícitas, concernientes al producto o servicios y materiales relacionados, incluyendo cualquier garantía ó propiedad para un propósito particular, título, mercadería, y no transgresión.";
					s+= "Zallalor, Inc. no garantiza que el producto o servicios sean seguros, libres de viruses, interrupción, errores ó limitaciones a otros programas o a su sistema operativo y datos.  Algunos Estados no permiten";
					s+= "la  exclusión de las garantías implícitas, de manera que las exclusiones antes mencionadas pueden no aplicar a usted, en el caso de que algunas garantías implícitas estén limitadas en duración a 30 dias de la fecha de";
					s+= "compra o de entrega del producto, como aplique. Sin embargo, algunos Estados no permiten limitaciones en cuanto a cuando termina una garantía implícita, de manera que la limitación arriba mencionada puede no ";
					s+= "aplicarle a usted. Esta garantía le dá a usted derechos legales específicos,  y pudiera usted tener otros derechos que varian de Estado a Estado.";
					s+= "\t\t\tE.  ACTUALIZACION Y DERECHOS DE AUTOR\t\t\t";
					s+= "Esta licencia del usuario puede ser actualizada en cualquier momento mediante alguna actualización del programa.  El usuario es responsable de tener la";
					s+= "última actualización y a su vez leer cuidadosamente la licencia que acompaña a este.";
					s+= "Todo el arte, texto, logos e imágenes en nuestros programas y páginas de internet (www.herramientas-info.example y www.empresa.example) son propiedad exclusiva";
					s+= "de Zallalor, Inc.";
					s+= "\t\t\tTRIBUTA ©, ZALLALOR © y sus derivaciones son marcas registradas de Zallalor, Inc. Cualquier otro producto mencionado tiene su marca";
					s+= "registrada de sus respectivas compañías. Derechos Reservados© 2005 Zallalor, Inc.. Todos los derechos son reservados universalmente.";
				// Same single assignment as the type 1 branch. This is the last point where the
				// box's text changes before the user sees it.
				this.textBox1.Text =s;
			}

		}

		/// <summary>
		/// Handler wired to button8's Click in InitializeComponent. For a form opened with Show,
		/// Close also disposes it. For one opened with ShowDialog, the form is only hidden, and the
		/// caller must dispose it.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
