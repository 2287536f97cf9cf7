/*
 * Supplies two fixed lookup tables as string arrays: a list of occupations, each paired with a
 * numeric code after an equals sign, and a list of municipality names. Each property getter
 * refills its backing array from literals on every read and returns that same array instance.
 * Values a caller writes into the filled entries therefore last only until the next read. The
 * filled entries sit at the front of each array, and the unused tail slots stay null.
 */
namespace automlib

{

	/// <summary>
	/// Derives from Cautom, but no base member is called or overridden here; the class only adds
	/// the two table properties.
	/// </summary>
	public class ClassProfecioeslistas : automlib.Cautom

		{    
		/// <summary>
		/// Backing store for Profecion. The getter writes 101 entries at indices 0 to 100, so
		/// indices 101 to 119 stay null, and code that walks the whole array must stop at the first
		/// null.
		/// </summary>
		private string[] profes = new string[120];
		public ClassProfecioeslistas()
		{    }
		/// <summary>
		/// Backing store for Codigomun. The getter fills indices 0 to 75, so with this default
		/// 100-slot array indices 76 to 99 stay null. The setter can replace it with any array,
		/// including one the caller still holds.
		/// </summary>
		private string[] codmubn = new string[100];
		/// <summary>
		/// Each entry is one string of the form name=code, with underscores for spaces and
		/// parenthesised gender endings in the name. Split on the first '=' to separate them. Codes
		/// are not unique: Artista, Actor, Bailarín(a) and Cantante all carry 7115, so a code
		/// cannot be mapped back to one name.
		/// </summary>
		public string[] Profecion
		{
			get 
			{
				// i advances after every assignment, so array order follows the order of these
				// lines, and inserting a line shifts every later index. The array has room for 19
				// more entries; a 20th would write index 120 and throw IndexOutOfRangeException.
				int  i=0;
				 	profes[i] ="Abogado(a)_1253=5411";i++;
			 		profes[i] ="Admin_de_Escuela=6111";i++;
					profes[i] ="Agente_de_Publicidad=5417";i++;
			  		profes[i] ="Agente_de_Viajes=5615";i++;
			 		profes[i] ="Agente_Corredor_Bienes_Raíces=5312";i++;
			  		profes[i] ="Agente_Corredor_Seguros=5242";i++;
			  		profes[i] ="Agente_Corredor_Valores=5231";i++;
			 		profes[i] ="Agricultor(a)=1110";i++;
			 		profes[i] ="Agrimensor(a)=5413";i++;
			 		profes[i] ="Ajustador_de_Cuentas=5243";i++;
			  		profes[i] ="Albañil=2381";i++;
			  		profes[i] ="Arquitecto(a)=5415";i++;
			  		profes[i] ="Artista=7115";i++;
			  		profes[i] ="Actor=7115";i++;
			  		profes[i] ="Bailarín(a)=7115";i++;
			  		profes[i] ="Cantante=7115";i++;
			  		profes[i] ="Asistente_de_Vuelo=6115";i++;
			  		profes[i] ="Asistente_Médico(a)=6209";i++;
			 		profes[i] ="Atleta_Profesional=7112";i++;
			  		profes[i] ="Avicultor(a)=1123";i++;
			  		profes[i] ="Bombero(a)=9315";i++;
			  		profes[i] ="Cajero(a)_de_Bancos=5221";i++;
			   		profes[i] ="Cajero(a)_de_Ventas=4213";i++;
			  		profes[i] ="Camarero(a)=4215";i++;
			  		profes[i] ="Carnicero(a)=4452";i++;
			  		profes[i] ="Carpintero(a)=3322";i++;
			  		profes[i] ="Cartero(a)_y_Mensajero(a)=3333";i++;
			  		profes[i] ="Cerrajero(a)=5616";i++;
			  		profes[i] ="Científico(a)=5419";i++;
			  		profes[i] ="Cocinero(a)=4212";i++;
			  		profes[i] ="Conductor_Camiones=4855";i++;
			  		profes[i] ="Conductor_Otros=4856";i++;
			   		profes[i] ="Conserje=5617";i++;
			   		profes[i] ="Contador(a)_o_Auditor(a)=5412";i++;
			  		profes[i] ="Contratista=2360";i++;
			  		profes[i] ="Delineante=5416";i++;
			  		profes[i] ="Ebanista=3323";i++;
			  		profes[i] ="Economista=5420";i++;
			  		profes[i] ="Electricista=3324";i++;
			  		profes[i] ="Embalsamador(a)_Sepulturero(a)=8123";i++;
			  		profes[i] ="Enfermera(o)=6212";i++;
			 		profes[i] ="Estilista_Barbero(a)=8121";i++;
			  		profes[i] ="Farmacéutico(a)_o_Auxiliar=6213";i++;
			   		profes[i] ="Gerente_de_Sis_Infor=5109";i++;
			   		profes[i] ="Gerente_Finanzas=5222";i++;
			  		profes[i] ="Gerente_Industrias=3100";i++;
			  		profes[i] ="Gerente_Ventas=4214";i++;
			   		profes[i] ="Gerente_General=4216";i++;
			  		profes[i] ="Guardia_Privado=4300";i++;
			   		profes[i] ="Hojalatero(a)=4800";i++;
			   		profes[i] ="Ingeniero(a)=5414";i++;
			   		profes[i] ="Jardinero(a)=8103";i++;
			  		profes[i] ="Juez(a)=9301";i++;
			  		profes[i] ="Legislador(a)_y_Alcalde=9300";i++;
			  		profes[i] ="Locutor(a)=5131";i++;
			 		profes[i] ="Maestro(a)_de_Escuela=6110";i++;
			  		profes[i] ="Mecánico(a)_Industrial=3110";i++;
			 		profes[i] ="Mecánico_Auto=3321";i++;
			 		profes[i] ="Médico(a)_Especialista=6210";i++;
			 		profes[i] ="Médico(a)_Generalista=6208";i++;
			  		profes[i] ="Militar=8101";i++;
			  		profes[i] ="Obrero(a)_de_Carga=8102";i++;
			 		profes[i] ="Obrero(a)_de_Construcción=2382";i++;
			  		profes[i] ="Oficial_de_Corrección=9315";i++;
			   		profes[i] ="Oficial_Insti_Financiera=5223";i++;
			  		profes[i] ="Oficinista=8111";i++;
			   		profes[i] ="Operador(a)_de_Datos=5108";i++;
			  		profes[i] ="Operador(a)_de_Equipo_Eléctrico=5111";i++;
			  		profes[i] ="Operador(a)_de_Equipo_Farmacéutico=6215";i++;
			  		profes[i] ="Operador(a)_de_Equipo_Industrial=3101";i++;
			  		profes[i] ="Operador(a)_de_Equipo_Telefónico=5112";i++;
			  		profes[i] ="Operador(a)_Equipo_Pesado=4857";i++;
			  		profes[i] ="Patólogo(a)_del_Habla=6240";i++;
			 		profes[i] ="Patólogo(a)_Forense=8124";i++;
			  		profes[i] ="Piloto(a)=4810";i++;
			  		profes[i] ="Pintor(a)_de_Estructura=2383";i++;
			  		profes[i] ="Planificador=5421";i++;
			  		profes[i] ="Plomero(a)=2384";i++;
			  		profes[i] ="Policía_Estatal_y_Municipal=9315";i++;
			   		profes[i] ="Profesor(a)_Universitario(a)=6112";i++;
			  		profes[i] ="Programador(a)_de_Computadoras=5110";i++;
			  		profes[i] ="Propagandista_Médico=6211";i++;
			  		profes[i] ="Psicólogo(a)=5422";i++;
			   		profes[i] ="Radiólogo(a)=6214";i++;
			  		profes[i] ="Recogedor_de_Desechos=8112";i++;
			 		profes[i] ="Representante_de_Servicio_al_Cliente=4302";i++;
			 		profes[i] ="Representante_de_Ventas_al_por_mayor=4310";i++;
			 		profes[i] ="Representante_de_Ventas_al_por_menor=4610";i++;
			  		profes[i] ="Retirado(a)=8130 ";i++;
			  		profes[i] ="Secretaria(o)=8104";i++;
			  		profes[i] ="Servicios_Domésticos=8105";i++;
			  		profes[i] ="Soldador(a)=3119";i++;
			  		profes[i] ="Tapicero(a)=3120 ";i++;
			  		profes[i] ="Técnico(a)_de_Refrigeración=8106";i++;
			  		profes[i] ="Tecnólogo(a)_Médico=6216";i++;
			  		profes[i] ="Terapista_Profesional=6217";i++;
			  		profes[i] ="Trabajador(a)_Social=6245";i++;
			  		profes[i] ="Vendedor(a)_al_por_mayor=4311 ";i++;
			   		profes[i] ="Vendedor(a)_al_por_menor=4611 ";i++;
			  		profes[i] ="Veterinario(a)=5418";i++;
			  		profes[i] ="Otros= 8110";i++;

				// Returns the field itself rather than a copy. Edits a caller makes to indices 0
				// to 100 are overwritten on the next read, while anything written into the null
				// tail persists.
				return profes;
			}
		}
		/// <summary>
		/// Municipality names in alphabetical order, with underscores in place of spaces. Unlike
		/// Profecion, the names carry no code, so the only number tied to a name is its array
		/// index: Aguadilla is 0 and Yauco is 75.
		/// </summary>
		public string[] Codigomun
		{
			get 
			{
				int i=0;
				// After this line each slot is addressed by a literal index, so inserting or
				// moving a name means renumbering every later line by hand to keep the order and
				// avoid overwriting a neighbour.
				codmubn[i] ="Aguadilla";i++;
				codmubn[1] ="Aguas_Buenas";i++;
				codmubn[2] ="Aibonito";i++;
				codmubn[3] ="Añasco";i++;
				codmubn[4] ="Arecibo";i++;
				codmubn[5] ="Arroyo";i++;
				codmubn[6] ="Barceloneta";i++;
				codmubn[7] ="Barranquitas";i++;
				codmubn[8] ="Bayamón";i++;
				codmubn[9] ="Cabo_Rojo";i++;
				codmubn[10] ="Caguas";i++;
				codmubn[11] ="Camuy";i++;
				codmubn[12] ="Canovanas";i++;
				codmubn[13] ="Carolina";i++;
				codmubn[14] ="Cataño";i++;
				codmubn[15] ="Cayey";i++;
				codmubn[16] ="Ceiba";i++;
				codmubn[17] ="Ciales";i++;
				codmubn[18] ="Cidra";i++;
				codmubn[19] ="Coamo";i++;
				codmubn[20] ="Comerío";i++;
				codmubn[21] ="Corozal";i++;
				codmubn[22] ="Culebra";i++;
				codmubn[23] ="Dorado";i++;
				codmubn[24] ="Fajardo";i++;
				codmubn[25] ="Florida";i++;
				codmubn[26] ="Guánica";i++;
				codmubn[27] ="Guayama";i++;
				codmubn[28] ="Guayanilla";i++;
				codmubn[29] ="Guaynabo";i++;
				codmubn[30] ="Gurabo";i++;
				codmubn[31] ="Hatillo";i++;
				codmubn[32] ="Hormigueros";i++;
				codmubn[33] ="Humacao";i++;
				codmubn[34] ="Isabela";i++;
				codmubn[35] ="Jayuya";i++;
				codmubn[36] ="Juana_Díaz";i++;
				codmubn[37] ="Juncos";i++;
				codmubn[38] ="Lajas";i++;
				codmubn[39] ="Lares";i++;
				codmubn[40] ="Las_Marías";i++;
				codmubn[41] ="Las_Piedras";i++;
				codmubn[42] ="Loíza";i++;
				codmubn[43] ="Luquillo";i++;
				codmubn[44] ="Manatí";i++;
				codmubn[45] ="Maricao";i++;
				codmubn[46] ="Maunabo";i++;
				codmubn[47] ="Mayagüez";i++;
				codmubn[48] ="Moca";i++;
				codmubn[49] ="Morovis";i++;
				codmubn[50] ="Naguabo";i++;
				codmubn[51] ="Naranjito";i++;
				codmubn[52] ="Orocovis";i++;
				codmubn[53] ="Patillas";i++;
				codmubn[54] ="Peñuelas";i++;
				codmubn[55] ="Ponce";i++;
				codmubn[56] ="Quebradillas";i++;
				codmubn[57] ="Rincón";i++;
				codmubn[58] ="Río_Grande";i++;
				codmubn[59] ="Sabana_Grande";i++;
				codmubn[60] ="Salinas";i++;
				codmubn[61] ="San_Germán";i++;
				codmubn[62] ="San_Juan";i++;
				codmubn[63] ="San_Lorenzo";i++;
				codmubn[64] ="San_Sebastián";i++;
				codmubn[65] ="Santa_Isabel";i++;
				codmubn[66] ="Toa_Alta";i++;
				codmubn[67] ="Toa_Baja";i++;
				codmubn[68] ="Trujillo_Alto";i++;
				codmubn[69] ="Utuado";i++;
				codmubn[70] ="Vega_Alta";i++;
				codmubn[71] ="Vega_Baja";i++;
				codmubn[72] ="Vieques";i++;
				codmubn[73] ="Villalba";i++;
				codmubn[74] ="Yabucoa";i++;
				codmubn[75] ="Yauco";


				// Returns whatever array the field holds, which may be one supplied through the
				// setter. Such an array has just had its first 76 slots overwritten by this
				// getter.
				return codmubn;
			}
			// Stores the caller's array instance, not a copy. The next read writes indices 0 to 75
			// into it. An array shorter than 76 elements therefore makes the getter throw
			// IndexOutOfRangeException, and a null value makes it throw NullReferenceException.
			set 
			{
				codmubn = value;
			}
		}
	}
}
