/*
 * Presents per-client values as string properties that hold nothing themselves. Each getter
 * returns the result of a read call on the Cautom instance c, and each setter passes the new value
 * to a save call. Both use a key made of the client id followed by a suffix field of the Clasedata
 * instance dt, and both pass Servidor. Because keys are built on every access, Clientid and
 * Servidor must be set before the other properties are used, and changing either one redirects
 * later reads and writes. Nothing is cached.
 */
namespace automlib
{
    public class ClImportacionYexport
    {

        /// <summary>
        /// Holds the value of syesIndi_1_siesCorp_2_otra_3; nothing else in this class reads it.
        /// </summary>
        int tipoprog;
        /// <summary>
        /// Supplies the key suffixes, one DataGenerica field per property; the client id prefix
        /// makes each key differ per client.
        /// </summary>
        Clasedata dt = new Clasedata();
        /// <summary>
        /// Only stored and passed as the server argument of every read and save.
        /// </summary>
        string servr = "";
        string clien = "";
        /// <summary>
        /// The single Cautom instance that performs every read and save for this object.
        /// </summary>
        Cautom c = new Cautom();

        public ClImportacionYexport()
        {
        }
        //servidor
        public string Servidor { get { return servr; } set { servr = value; } }

        /// <summary>
        /// This property and the four below it use LeerUnaVariable and guardaUnValor with Clientid;
        /// the rest use LeerUnaVariableII and guardaUnValorI with clien, which Clientid returns, so
        /// the key prefix is the same. With Clientid "C7", this getter reads the key "C7" followed
        /// by dt.DataGenerica1.
        /// </summary>
        public string ventabrutaacorp { get { return c.LeerUnaVariable(Clientid + dt.DataGenerica1, Servidor); } set { c.guardaUnValor(value, Clientid + dt.DataGenerica1, Servidor); } }
        //sociedad
        public string ventasosiedad { get { return c.LeerUnaVariable(Clientid + dt.DataGenerica2, Servidor); } set { c.guardaUnValor(value, Clientid + dt.DataGenerica2, Servidor); } }
        //sociedad
        public string ventasosiedadESP { get { return c.LeerUnaVariable(Clientid + dt.DataGenerica11, Servidor); } set { c.guardaUnValor(value, Clientid + dt.DataGenerica11, Servidor); } }
        public string ventabrutaacorpIND { get { return c.LeerUnaVariable(Clientid + dt.DataGenerica12, Servidor); } set { c.guardaUnValor(value, Clientid + dt.DataGenerica12, Servidor); } }
        public string ventabrutaacorpESPSinLucro { get { return c.LeerUnaVariable(Clientid + dt.DataGenerica13, Servidor); } set { c.guardaUnValor(value, Clientid + dt.DataGenerica13, Servidor); } }
        /// <summary>
        /// Suffixes are not numbered in property order: this property uses DataGenerica3 and its
        /// Conyu pair uses DataGenerica3Conyu.
        /// </summary>
        public string ventabrutaanejoN { get { return c.LeerUnaVariableII(clien + dt.DataGenerica3, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica3, Servidor); } }
        public string ventabrutaanejoNConyu { get { return c.LeerUnaVariableII(clien + dt.DataGenerica3Conyu, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica3Conyu, Servidor); } }

        /// <summary>
        /// The M pair uses DataGenerica5 and DataGenerica5Conyu.
        /// </summary>
        public string ventabrutaanejoM { get { return c.LeerUnaVariableII(clien + dt.DataGenerica5, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica5, Servidor); } }

        public string ventabrutaanejoMConyu { get { return c.LeerUnaVariableII(clien + dt.DataGenerica5Conyu, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica5Conyu, Servidor); } }

        /// <summary>
        /// ventaGASTOucM and ventagASTOoMConyu use DataGenerica14 and DataGenerica15 rather than a
        /// Conyu-named field.
        /// </summary>
        public string ventaGASTOucM { get { return c.LeerUnaVariableII(clien + dt.DataGenerica14, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica14, Servidor); } }

        public string ventagASTOoMConyu { get { return c.LeerUnaVariableII(clien + dt.DataGenerica15, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica15, Servidor); } }
        /// <summary>
        /// The K pair uses DataGenerica7 and DataGenerica7Conyu.
        /// </summary>
        public string ventaK { get { return c.LeerUnaVariableII(clien + dt.DataGenerica7, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica7, Servidor); } }

        public string ventaKConyu { get { return c.LeerUnaVariableII(clien + dt.DataGenerica7Conyu, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica7Conyu, Servidor); } }
        /// <summary>
        /// ventaDevolucK uses DataGenerica16 while ventaDevolucKConyu uses DataGenerica8Conyu, so
        /// each reads and writes its own key.
        /// </summary>
        public string ventaDevolucK { get { return c.LeerUnaVariableII(clien + dt.DataGenerica16, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica16, Servidor); } }
        public string ventaDevolucKConyu { get { return c.LeerUnaVariableII(clien + dt.DataGenerica8Conyu, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica8Conyu, Servidor); } }
        /// <summary>
        /// The K inventory and cost pairs take suffixes 17 to 26, the plain property first and the
        /// c-suffixed one second, except that InvenfinalK and InvenfinalKc use 21 and 22 after the
        /// costs at 23 to 26.
        /// </summary>
        public string InventarioInicK { get { return c.LeerUnaVariableII(clien + dt.DataGenerica17, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica17, Servidor); } }
        public string InventarioInicKcon { get { return c.LeerUnaVariableII(clien + dt.DataGenerica18, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica18, Servidor); } }
        public string InventarComprasK { get { return c.LeerUnaVariableII(clien + dt.DataGenerica19, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica19, Servidor); } }
        public string InventarComprasKc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica20, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica20, Servidor); } }
        public string JornaldirectoK { get { return c.LeerUnaVariableII(clien + dt.DataGenerica23, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica23, Servidor); } }
        public string JornaldirectoKc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica24, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica24, Servidor); } }
        public string OtrocostoK { get { return c.LeerUnaVariableII(clien + dt.DataGenerica25, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica25, Servidor); } }
        public string OtrocostoKc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica26, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica26, Servidor); } }
        public string InvenfinalK { get { return c.LeerUnaVariableII(clien + dt.DataGenerica21, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica21, Servidor); } }
        public string InvenfinalKc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica22, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica22, Servidor); } }
        /// <summary>
        /// The L group follows the same pattern: the sales pair uses 9 and 9Conyu, and the
        /// inventory, purchase, labour and cost pairs use 27 to 34.
        /// </summary>
        public string ventaL { get { return c.LeerUnaVariableII(clien + dt.DataGenerica9, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica9, Servidor); } }
        public string ventaLConyu { get { return c.LeerUnaVariableII(clien + dt.DataGenerica9Conyu, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica9Conyu, Servidor); } }
        public string InventarioiniL { get { return c.LeerUnaVariableII(clien + dt.DataGenerica27, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica27, Servidor); } }
        public string InventarioiniLc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica28, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica28, Servidor); } }

        public string InventarComprasL { get { return c.LeerUnaVariableII(clien + dt.DataGenerica29, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica29, Servidor); } }
        public string InventarComprasLc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica30, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica30, Servidor); } }
        public string JornalDirectoL { get { return c.LeerUnaVariableII(clien + dt.DataGenerica31, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica31, Servidor); } }
        public string JornalDirectoLc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica32, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica32, Servidor); } }
        public string OtrocostoL { get { return c.LeerUnaVariableII(clien + dt.DataGenerica33, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica33, Servidor); } }
        public string OtrocostoLc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica34, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica34, Servidor); } }
        /// <summary>
        /// InvenfinalL and InvenfinalLc use DataGenerica10 and DataGenerica10Conyu rather than
        /// continuing from 34.
        /// </summary>
        public string InvenfinalL { get { return c.LeerUnaVariableII(clien + dt.DataGenerica10, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica10, Servidor); } }
        /// <summary>
        /// A set calls guardaUnValorI at once, and reading afterwards makes a new LeerUnaVariableII
        /// call instead of returning the assigned value locally.
        /// </summary>
        public string InvenfinalLc { get { return c.LeerUnaVariableII(clien + dt.DataGenerica10Conyu, Servidor); } set { c.guardaUnValorI(value, clien + dt.DataGenerica10Conyu, Servidor); } }
        // indices de negocios
        public int syesIndi_1_siesCorp_2_otra_3 { get { return tipoprog; } set { tipoprog = value; } }
        //id de los clientees
        public string Clientid { get { return clien; } set { clien = value; } }

    }
}
