/*
 * Provides a fixed catalogue of name strings, most of them file names ending in ".amf", through
 * read-only properties whose getters return string literals. The class holds no fields, so every
 * instance returns the same values and the parameterless constructor sets nothing up. Callers read
 * a property wherever they need one of these names; editing a literal renames that entry for every
 * caller. A private helper, traeFormacortaylarga, gathers 72 of these properties into a 73-slot
 * array in a fixed order. It starts at index 1, so slot 0 of the result stays null.
 */
namespace automlib
{
    /// <summary>
    /// Every property has only a getter, so no caller can change a name at runtime. A name can
    /// change only by editing its literal here, and each property is read anew on every access with
    /// nothing cached.
    /// </summary>
    public class Clasedata
    {


        /// <summary>
        /// The constructor does nothing because the class has no state to set up. Creating a new
        /// instance for each lookup returns exactly the same strings as reusing one.
        /// </summary>
        public Clasedata()
        {

        }

        /// <summary>
        /// Intro goes into slot 16 of the array built by traeFormacortaylarga, after the five
        /// Forma1040 names and before AnejA1.
        /// </summary>
        public string Intro
        {
            get { return "in.amf"; }
        }
        /// <summary>
        /// Neither Clienteenuso nor ClienteenusoST is placed in the array from
        /// traeFormacortaylarga, so only direct property reads reach these names.
        /// </summary>
        public string Clienteenuso
        {
            get { return "c.amf"; }
        }
        public string ClienteenusoST
        {
            get { return "SAlet.amf"; }
        }
        /// <summary>
        /// The four FLarga names fill slots 7 to 10 of the helper's array in the order FLarga,
        /// FLarga2, FLargaco, FLargaco2. That order differs from the order of the declarations
        /// here.
        /// </summary>
        public string FLarga
        {
            get { return "fl6.amf"; }
        }
        public string FLargaco
        {
            get { return "lc16.amf"; }
        }
        public string FLargaco2
        {
            get { return "lc26.amf"; }
        }
        public string FLarga2
        {
            get { return "fl26.amf"; }
        }
        /// <summary>
        /// The six FCorta names fill slots 1 to 6 of the helper's array in the order FCorta1,
        /// FCorta2, FCorta3, FCortacb, FCortaco2, FCortaco. Code that reads the array by index
        /// depends on that order, not on the order of declaration.
        /// </summary>
        public string FCorta1
        {
            get { return "fc6.amf"; }
        }
        public string FCortaco
        {
            get { return "co16.amf"; }
        }
        public string FCortaco2
        {
            get { return "co26.amf"; }
        }
        public string FCortacb
        {
            get { return "ckc6.amf"; }
        }
        public string FCorta2
        {
            get { return "fc26.amf"; }
        }
        public string FCorta3
        {
            get { return "fc36.amf"; }
        }

        /// <summary>
        /// In the helper's array AnejA1 sits at slot 17 and AnejA at slot 18. AneProroga and
        /// Aemmendada come much later, at slots 50 and 51.
        /// </summary>
        public string AnejA
        {
            get { return "a6.amf"; }
        }
        public string Aemmendada
        {
            get { return "480e6.amf"; }
        }
        public string AnejA1
        {
            get { return "a16.amf"; }
        }
        public string AneProroga
        {
            get { return "prog6.amf"; }
        }
        /// <summary>
        /// None of the five Caudal names is put into the array from traeFormacortaylarga.
        /// </summary>
        public string Caudal
        {
            get { return "caud.amf"; }
        }
        
        public string Caudal5
        {
            get { return "caud1.amf"; }
        }
        public string Caudal2
        {
            get { return "caud2.amf"; }
        }
        public string Caudal3
        {
            get { return "caud3.amf"; }
        }
        public string Caudal4
        {
            get { return "caud4.amf"; }
        }
        /// <summary>
        /// AnejoB takes slot 19, AnejoB2 slot 20, AnejoB2cb slot 21 and AnejoBcb slot 22 in the
        /// helper's array. AnejoBN is left out of it.
        /// </summary>
        public string AnejoB
        {
            get { return "b6.amf"; }
        }
        public string AnejoBcb
        {
            get { return "bcb6.amf"; }
        }
        public string AnejoB2
        {
            get { return "bp36.amf"; }
        }
        public string AnejoBN
        {
            get { return "bpN.amf"; }
        }
        public string AnejoB2cb
        {
            get { return "bp3k6.amf"; }
        }
        /// <summary>
        /// AnejoC takes slot 23 and AnejoCH slot 24 in the helper's array. The four AnejoCO names
        /// are not added there.
        /// </summary>
        public string AnejoC
        {
            get { return "c6.amf"; }
        }
        public string AnejoCO
        {
            get { return "co6.amf"; }
        }
        public string AnejoCOW
        {
            get { return "co8.amf"; }
        }
        public string AnejoCOY
        {
            get { return "co9.amf"; }
        }
        public string AnejoCOX
        {
            get { return "co7.amf"; }
        }
        public string AnejoCH
        {
            get { return "ch6.amf"; }
        }
        /// <summary>
        /// The helper's array holds the D names at slots 25 to 31: D, D1, D1cb, D2, Dcb, Dp3, Dp4.
        /// AnejoDp3cb is the only name in this group that it leaves out.
        /// </summary>
        public string AnejoD
        {
            get { return "d6.amf"; }
        }
        public string AnejoDcb
        {
            get { return "dcb6.amf"; }
        }
        public string AnejoDp3
        {
            get { return "dp36.amf"; }
        }
        public string AnejoDp3cb
        {
            get { return "dp3cb6.amf"; }
        }
        public string AnejoDp4
        {
            get { return "dp46.amf"; }
        }
        public string AnejoD1
        {
            get { return "d16.amf"; }
        }
        public string AnejoD1cb
        {
            get { return "d1ck6.amf"; }
        }
        public string AnejoD2
        {
            get { return "d26.amf"; }
        }
        /// <summary>
        /// Each of AnejoEk, AnejoEl, AnejoEm and AnejoEn returns AnejoE's name with the letter that
        /// ends the property name added at the front. For example, AnejoEk gives "k" plus "E6.amf".
        /// None of the five is in the helper's array.
        /// </summary>
        public string AnejoE
        {
            get { return "E6.amf"; }
        }
        public string AnejoEk
        {
            get { return "kE6.amf"; }
        }
        public string AnejoEl
        {
            get { return "lE6.amf"; }
        }
        public string AnejoEm
        {
            get { return "mE6.amf"; }
        }
        public string AnejoEn
        {
            get { return "nE6.amf"; }
        }
        /// <summary>
        /// The F names fill slots 32 to 35 of the helper's array in the order F, Fcb, Fp2, Fp3.
        /// </summary>
        public string AnejoF
        {
            get { return "f6.amf"; }
        }
        public string AnejoFcb
        {
            get { return "fck6.amf"; }
        }
        public string AnejoFp2
        {
            get { return "f26.amf"; }
        }
        public string AnejoFp3
        {
            get { return "f36.amf"; }
        }
        /// <summary>
        /// G, Gcb, H, Hcb, I, I2 and J fill slots 36 to 42 of the helper's array, in the order they
        /// are declared here.
        /// </summary>
        public string AnejoG
        {
            get { return "g6.amf"; }
        }
        public string AnejoGcb
        {
            get { return "gk6.amf"; }
        }
        public string AnejoH
        {
            get { return "h6.amf"; }
        }
        public string AnejoHcb
        {
            get { return "hcb6.amf"; }
        }
        public string AnejoI
        {
            get { return "i6.amf"; }
        }
        public string AnejoI2
        {
            get { return "i26.amf"; }
        }
        public string AnejoJ
        {
            get { return "j6.amf"; }
        }
        /// <summary>
        /// K, L, M, N, O, P and R take slots 43 to 49 of the helper's array. AnejoR2, AnejoT and
        /// AnejoT2 are not included.
        /// </summary>
        public string AnejoK
        {
            get { return "k6.amf"; }
        }
        public string AnejoL
        {
            get { return "L6.amf"; }
        }
        public string AnejoM
        {
            get { return "m6.amf"; }
        }
        public string AnejoN
        {
            get { return "n6.amf"; }
        }
        public string AnejoO
        {
            get { return "o6.amf"; }
        }
        public string AnejoP
        {
            get { return "p6.amf"; }
        }
        public string AnejoR
        {
            get { return "r6.amf"; }
        }
        public string AnejoR2
        {
            get { return "r62.amf"; }
        }
        public string AnejoT
        {
            get { return "T6.amf"; }
        }
        public string AnejoT2
        {
            get { return "ttT6.amf"; }
        }
        /// <summary>
        /// Of the corporate annex names, AnejoRcorp is left out of the helper's array. AnejoACorp,
        /// AnejoB1Corp and AnejoB1p2Corp go to slots 52 to 54. AnejoBCorp, AnejoBCorpcb and
        /// AnejoBp2Corp go to slots 55 to 57.
        /// </summary>
        public string AnejoRcorp
        {
            get { return "rc6.amf"; }
        }
        public string AnejoACorp
        {
            get { return "ac6.amf"; }
        }
        public string AnejoBCorp
        {
            get { return "bc6.amf"; }
        }
        public string AnejoBCorpcb
        {
            get { return "bc16.amf"; }
        }
        public string AnejoBp2Corp
        {
            get { return "bbc6.amf"; }
        }
        public string AnejoB1Corp
        {
            get { return "b1c6.amf"; }
        }
        public string AnejoB1p2Corp
        {
            get { return "b1p2c6.amf"; }
        }
        /// <summary>
        /// AnejoCCorp takes slot 58. The D corporate names follow in the order D2Corp, D3Corp,
        /// D4Corp, DCorp at slots 59 to 62, so AnejoDCorp comes last despite being declared first.
        /// </summary>
        public string AnejoCCorp
        {
            get { return "cc6.amf"; }
        }
        public string AnejoDCorp
        {
            get { return "dc6.amf"; }
        }
        public string AnejoD2Corp
        {
            get { return "d2c6.amf"; }
        }
        public string AnejoD3Corp
        {
            get { return "d3c6.amf"; }
        }
        public string AnejoD4Corp
        {
            get { return "d4c6.amf"; }
        }
        /// <summary>
        /// AnejoECorp is not in the helper's array. AnejoFCorp's name differs from FCorta1's only
        /// in the case of its first letter, so a comparison that ignores case treats the two as
        /// equal.
        /// </summary>
        public string AnejoECorp
        {
            get { return "Ec6.amf"; }
        }
        public string AnejoFCorp
        {
            get { return "Fc6.amf"; }
        }
        /// <summary>
        /// AnejoSCorp is the last annex name in the helper's array, at slot 63. AnejoTCorp and
        /// AnejoT2Corp are left out.
        /// </summary>
        public string AnejoSCorp
        {
            get { return "sc6.amf"; }
        }        
        public string AnejoTCorp
        {
            get { return "T6.amf"; }
        }
        public string AnejoT2Corp
        {
            get { return "TT.amf"; }
        }

        /// <summary>
        /// FormaCorp1 to FormaCorp4 fill slots 64 to 67 of the helper's array. FormaSoci3 and
        /// FormaSoci4 follow at slots 68 and 69.
        /// </summary>
        public string FormaCorp1
        {
            get { return "corp6.amf"; }
        }
        public string FormaCorp2
        {
            get { return "corp26.amf"; }
        }
        public string FormaCorp3
        {
            get { return "corp36.amf"; }
        }
        public string FormaCorp4
        {
            get { return "corp46.amf"; }
        }
        public string FormaSoci3
        {
            get { return "sos36.amf"; }
        }
        public string FormaSoci4
        {
            get { return "sos46.amf"; }
        }

        /// <summary>
        /// SetupCdomina and Autordomina are among the few names here without the ".amf" ending, so
        /// a check on that extension will not pick them up. None of the setup names is in the
        /// helper's array.
        /// </summary>
        public string SetupyConfig
        {
            get { return "setup.amf"; }
        }
        public string SetupCdomina
        {
            get { return "setdm"; }
        }
        public string Autordomina
        {
            get { return "au"; }
        }
        public string SetupyCon
        {
            get { return "setup1.amf"; }
        }
        public string SetupsERVER
        {
            get { return "SEVIDOR.amf"; }
        }
        public string Preparadort
        {
            get { return "prep.amf"; }
        }
        /// <summary>
        /// Forma1040cb is placed after the numbered 1040 names in the helper's array, at slot 15.
        /// Forma1040, Forma10402, Forma10403 and Forma10404 take slots 11 to 14.
        /// </summary>
        public string Forma1040cb
        {
            get { return "1040c6.amf"; }
        }
        public string Forma1040
        {
            get { return "10406.amf"; }
        }
        public string Forma10402
        {
            get { return "10426.amf"; }
        }
        /// <summary>
        /// Each C variant returns the name of its plain form with "c" inserted after the leading
        /// "10". For example, Forma10402 gives "10426.amf" and Forma10402C gives "10c426.amf". The
        /// C variants are not in the helper's array.
        /// </summary>
        public string Forma10402C
        {
            get { return "10c426.amf"; }
        }

        public string Forma10403
        {
            get { return "10436.amf"; }
        }
        public string Forma10403C
        {
            get { return "10c436.amf"; }
        }
        public string Forma10404
        {
            get { return "10446.amf"; }
        }
        public string Forma10404C
        {
            get { return "10c446.amf"; }
        }
        /// <summary>
        /// The 1040 names from here on, along with Forma1116 and Forma8812, are not gathered by
        /// traeFormacortaylarga.
        /// </summary>
        public string For1040hojatrab
        {
            get { return "11446.amf"; }
        }
        public string Forma1040Rc
        {
            get { return "1040.amf"; }
        }
        public string Forma1040R
        {
            get { return "1040C.amf"; }
        }
        public string Forma1040aA
        {
            get { return "1040aa.amf"; }
        }
        public string Forma1040aB
        {
            get { return "1040ab.amf"; }
        }
        public string Forma1116
        {
            get { return "1116ab.amf"; }
        }
        public string Forma8812
        {
            get { return "8812.amf"; }
        }
        /// <summary>
        /// FormaPatente, FormaPatente2corp and FormaPatentecb end the helper's array at slots 70,
        /// 71 and 72. The remaining patent names are reached only through their properties.
        /// </summary>
        public string FormaPatente
        {
            get { return "pa16.amf"; }
        }
        public string FormaPatentecb
        {
            get { return "pack6.amf"; }
        }
        public string FormaPatente2corp
        {
            get { return "Pat6.amf"; }
        }
        public string FormaPatente2
        {
            get { return "pa26.amf"; }
        }
        /// <summary>
        /// The k, l, m and n variants in this group and in the Anejo1, Anejo2 and Anejo3 groups
        /// below each return the base name with that letter added at the front. For example,
        /// FormaPatente2k gives "k" plus "pa26.amf".
        /// </summary>
        public string FormaPatente2k
        {
            get { return "kpa26.amf"; }
        }
        public string FormaPatente2l
        {
            get { return "lpa26.amf"; }
        }
        public string FormaPatente2m
        {
            get { return "mpa26.amf"; }
        }
        public string FormaPatente2n
        {
            get { return "npa26.amf"; }
        }
        public string FormaPatenteAnejo1
        {
            get { return "an1p6.amf"; }
        }
        public string FormaPatenteAnejo1k
        {
            get { return "kan1p6.amf"; }
        }
        public string FormaPatenteAnejo1l
        {
            get { return "lan1p6.amf"; }
        }
        public string FormaPatenteAnejo1m
        {
            get { return "man1p6.amf"; }
        }
        public string FormaPatenteAnejo1n
        {
            get { return "nan1p6.amf"; }
        }
        public string FormaPatenteAnejo2
        {
            get { return "patan26.amf"; }
        }
        public string FormaPatenteAnejo2k
        {
            get { return "kpatan26.amf"; }
        }
        public string FormaPatenteAnejo2l
        {
            get { return "lpatan26.amf"; }
        }
        public string FormaPatenteAnejo2m
        {
            get { return "mpatan26.amf"; }
        }
        public string FormaPatenteAnejo2n
        {
            get { return "npatan26.amf"; }
        }
        public string FormaPatenteAnejo3
        {
            get { return "patan36.amf"; }
        }
        public string FormaPatenteAnejo3k
        {
            get { return "kpatan36.amf"; }
        }
        public string FormaPatenteAnejo3l
        {
            get { return "lpatan36.amf"; }
        }
        public string FormaPatenteAnejo3m
        {
            get { return "mpatan36.amf"; }
        }
        public string FormaPatenteAnejo3n
        {
            get { return "npatan36.amf"; }
        }
        /// <summary>
        /// FormaPatenteAnejo4 and FormaPatenteGasolinagene have no lettered variants.
        /// </summary>
        public string FormaPatenteAnejo4
        {
            get { return "patanej46.amf"; }
        }
        public string FormaPatenteGasolinagene
        {
            get { return "patanej56.amf"; }
        }
        /// <summary>
        /// Neither state department name is in the helper's array.
        /// </summary>
        public string DepartamentoEstado
        {
            get { return "DE6.amf"; }
        }
        public string DepartamentoEstado2
        {
            get { return "DE26.amf"; }
        }
        /// <summary>
        /// The FormaCrim names are digits followed by ".amf", so they share their form with the
        /// DataGenerica names below. Each literal must stay distinct from those to keep the names
        /// apart. None of them is in the helper's array.
        /// </summary>
        public string FormaCrim
        {
            get { return "16.amf"; }
        }
        public string FormaCrim2
        {
            get { return "26.amf"; }
        }
        public string FormaCrim3
        {
            get { return "36.amf"; }
        }
        public string FormaCrim4
        {
            get { return "46.amf"; }
        }
        public string FormaCrim5
        {
            get { return "56.amf"; }
        }
        public string FormaCrim6
        {
            get { return "66.amf"; }
        }
        public string FormaCrim7
        {
            get { return "76.amf"; }
        }
        public string FormaCrim8
        {
            get { return "86.amf"; }
        }
        public string FormaCrim9
        {
            get { return "96.amf"; }
        }
        public string FormaCrim10
        {
            get { return "106.amf"; }
        }
        public string FormaCrim11
        {
            get { return "116.amf"; }
        }
        public string FormaCrim12
        {
            get { return "1226.amf"; }
        }
        public string FormaCrim13
        {
            get { return "136.amf"; }
        }
        public string FormaCrim14
        {
            get { return "146.amf"; }
        }
        public string FormaCrim15
        {
            get { return "156.amf"; }
        }
        public string FormaCrim16
        {
            get { return "166.amf"; }
        }
        public string FormaCrim17
        {
            get { return "176.amf"; }
        }
        public string FormaCrim18
        {
            get { return "186.amf"; }
        }
        public string FormaCrim19
        {
            get { return "986.amf"; }
        }


        /// <summary>
        /// DataGenerica1 to DataGenerica14 return digit-only names. For DataGenerica3 to
        /// DataGenerica10, each Conyu property below returns the same name with "c" inserted before
        /// ".amf".
        /// </summary>
        public string DataGenerica1
        {
            get { return "126.amf"; }
        }
        public string DataGenerica2
        {
            get { return "226.amf"; }
        }
        public string DataGenerica3
        {
            get { return "124566.amf"; }
        }
        public string DataGenerica4
        {
            get { return "224566.amf"; }
        }
        public string DataGenerica5
        {
            get { return "324566.amf"; }
        }
        public string DataGenerica6
        {
            get { return "424566.amf"; }
        }
        public string DataGenerica7
        {
            get { return "524566.amf"; }
        }
        public string DataGenerica8
        {
            get { return "624566.amf"; }
        }
        public string DataGenerica9
        {
            get { return "724566.amf"; }
        }
        public string DataGenerica10
        {
            get { return "824566.amf"; }
        }
        public string DataGenerica11
        {
            get { return "1863336.amf"; }
        }
        public string DataGenerica12
        {
            get { return "1864447.amf"; }
        }
        
        public string DataGenerica13
        {
            get { return "1864448.amf"; }
        }
        public string DataGenerica14
        {
            get { return "1864449.amf"; }
        }
        

        /// <summary>
        /// Each Conyu name here matches its plain DataGenerica counterpart except for the added
        /// "c". For example, DataGenerica3 gives "124566.amf" and DataGenerica3Conyu gives
        /// "124566c.amf".
        /// </summary>
        public string DataGenerica3Conyu
        {
            get { return "124566c.amf"; }
        }
        public string DataGenerica4Conyu
        {
            get { return "224566c.amf"; }
        }
        public string DataGenerica5Conyu
        {
            get { return "324566c.amf"; }
        }
        public string DataGenerica6Conyu
        {
            get { return "424566c.amf"; }
        }
        public string DataGenerica7Conyu
        {
            get { return "524566c.amf"; }
        }
        public string DataGenerica8Conyu
        {
            get { return "624566c.amf"; }
        }
        public string DataGenerica9Conyu
        {
            get { return "724566c.amf"; }
        }
        public string DataGenerica10Conyu
        {
            get { return "824566c.amf"; }
        }
        /// <summary>
        /// Most names from DataGenerica15 through DataGenerica37 end in "ci.amf". DataGenerica17 is
        /// the exception in this run.
        /// </summary>
        public string DataGenerica15
        {
            get { return "1849ci.amf"; }
        }
        public string DataGenerica16
        {
            get { return "12849ci.amf"; }
        }
        public string DataGenerica17
        {
            get { return "abvfi.amf"; }
        }
        public string DataGenerica18
        {
            get { return "1xxx9ci.amf"; }
        }
        public string DataGenerica19
        {
            get { return "654ci.amf"; }
        }
        public string DataGenerica20
        {
            get { return "655ci.amf"; }
        }
        public string DataGenerica21
        {
            get { return "656ci.amf"; }
        }
        public string DataGenerica22
        {
            get { return "657ci.amf"; }
        }
        
        public string DataGenerica23
        {
            get { return "659ci.amf"; }
        }
        public string DataGenerica24
        {
            get { return "679ci.amf"; }
        }
        public string DataGenerica25
        {
            get { return "689ci.amf"; }
        }
        public string DataGenerica26
        {
            get { return "699ci.amf"; }
        }
        public string DataGenerica27
        {
            get { return "799ci.amf"; }
        }
        public string DataGenerica28
        {
            get { return "899ci.amf"; }
        }
        public string DataGenerica29
        {
            get { return "999ci.amf"; }
        }
        public string DataGenerica30
        {
            get { return "111ci.amf"; }
        }
        public string DataGenerica31
        {
            get { return "112ci.amf"; }
        }
        public string DataGenerica32
        {
            get { return "113ci.amf"; }
        }
        
        public string DataGenerica33
        {
            get { return "114ci.amf"; }
        }
        public string DataGenerica34
        {
            get { return "115ci.amf"; }
        }
        public string DataGenerica35
        {
            get { return "116ci.amf"; }
        }
        public string DataGenerica36
        {
            get { return "117ci.amf"; }
        }
        public string DataGenerica37
        {
            get { return "118ci.amf"; }
        }

        /// <summary>
        /// The temp property is lower-case like the inform names that follow. C# treats these names
        /// as case-sensitive, so a reference must use exactly this casing.
        /// </summary>
        public string temp
        {
            get { return "test.amf"; }
        }
        /// <summary>
        /// Every inform and info name ends in "if6.amf" except infoExentaorga2, which ends in
        /// "if16.amf". The prefix before "if" tells the names apart, so "1if6.amf" and "1if16.amf"
        /// are different names.
        /// </summary>
        public string informsos3
        {
            get { return "2if6.amf"; }
        }
        public string informsos3b
        {
            get { return "b2if6.amf"; }
        }
        public string infoAnejoU
        {
            get { return "5if6.amf"; }
        }
        public string informCurp
        {
            get { return "7if6.amf"; }
        }
        public string informCurp1
        {
            get { return "8if6.amf"; }
        }
        public string informCurp2
        {
            get { return "9if6.amf"; }
        }
        public string informCurp3
        {
            get { return "10if6.amf"; }
        }
        public string informCurp4
        {
            get { return "11if6.amf"; }
        }

        public string inforLcorp
        {
            get { return "12if6.amf"; }
        }
        public string infoExentaorga
        {
            get { return "13if6.amf"; }
        }
        public string infoExentaorga1
        {
            get { return "1if6.amf"; }
        }
        public string infoExentaorga2
        {
            get { return "1if16.amf"; }
        }
        /// <summary>
        /// The Saletax names do not follow one pattern. Saletax to Saletax3 are longer word-like
        /// names, and Saletax4 and Saletax5 are short alphanumeric ones.
        /// </summary>
        public string Saletax
        {
            get { return "tributacliVentamun.amf"; }
        }
        public string Saletax1
        {
            get { return "tributacliVentah.amf"; }
        }
        public string Saletax2
        {
            get { return "Saletaxcli.amf"; }
        }
        public string Saletax3
        {
            get { return "SAlethacienda.amf"; }
        }
        public string Saletax4
        {
            get { return "Cf2916.amf"; }
        }
        public string Saletax5
        {
            get { return "st2914.amf"; }
        }

        /// <summary>
        /// The Efile properties are not in the helper's array, so only direct property reads reach
        /// them.
        /// </summary>
        public string Efile1
        {
            get { return "efdt.amf"; }
        }
        public string Efile2
        {
            get { return "Efildata.amf"; }
        }
        public string Efile3
        {
            get { return "Efildata.amf"; }
        }
        public string Efile4
        {
            get { return "Efildata2.amf"; }
        }
        public string Efile5
        {
            get { return ".amf"; }
        }

        public string Datacom
        {
            get { return "InterA.amf"; }
        }

        /// <summary>
        /// LineaX through LineaX6 return "z41.amf" through "z47.amf" in step, and LineaXC continues
        /// the sequence with "z48.amf".
        /// </summary>
        public string LineaX
        {
            get { return "z41.amf"; }
        }
        public string LineaX1
        {
            get { return "z42.amf"; }
        }
        public string LineaX2
        {
            get { return "z43.amf"; }
        }
        public string LineaX3
        {
            get { return "z44.amf"; }
        }
        public string LineaX4
        {
            get { return "z45.amf"; }
        }
        public string LineaX5
        {
            get { return "z46.amf"; }
        }
        public string LineaX6
        {
            get { return "z47.amf"; }
        }
        public string LineaXC
        {
            get { return "z48.amf"; }
        }
        /// <summary>
        /// W2data, d480sdata, PRorogaPatente, forma4806se and PawerA are standalone names that none
        /// of the patterns above covers.
        /// </summary>
        public string W2data
        {
            get { return "prsmlm6.amf"; }
        }
        public string d480sdata
        {
            get { return "480sm6.amf"; }
        }
        public string PRorogaPatente
        {
            get { return "456216.amf"; }
        }       
        public string forma4806se
        {
            get { return "4806.amf"; }
        }
        public string PawerA
        {
            get { return "pwa.amf"; }
        }
        /// <summary>
        /// DSP returns a plain word with no ".amf" ending.
        /// </summary>
        public string DSP
        {
            get { return "separador"; }
        }

        /// <summary>
        /// Builds a 1-based array of 72 names by reading the properties one by one in a fixed
        /// order. Slot 0 is left null and slots 1 to 72 hold the names. Each call allocates a new
        /// array, so a caller may modify its copy without affecting later calls.
        /// </summary>
        private string[] traeFormacortaylarga()
        {
            // Starting at 1 leaves slot 0 as the default null. A loop over the result starting at
            // index 0 meets a null before the first name.
            int indice = 1;
            // Size 73 is exactly 72 names plus the unused slot 0. Adding one more assignment
            // without enlarging this would write to slot 73 and throw IndexOutOfRangeException.
            string[] unNo = new string[73];

            // Every assignment is followed by an increment, so each name gets the next slot. The
            // first block fills slots 1 to 6.
            unNo[indice] = FCorta1;
            indice = indice + 1;
            unNo[indice] = FCorta2;
            indice = indice + 1;
            unNo[indice] = FCorta3;
            indice = indice + 1;
            unNo[indice] = FCortacb;
            indice = indice + 1;
            unNo[indice] = FCortaco2;
            indice = indice + 1;
            unNo[indice] = FCortaco;
            indice = indice + 1;

            // After the six FCorta names, indice is 7, so FLarga lands at slot 7 and FLargaco2 at
            // slot 10.
            unNo[indice] = FLarga;
            indice = indice + 1;
            unNo[indice] = FLarga2;
            indice = indice + 1;
            unNo[indice] = FLargaco;
            indice = indice + 1;
            unNo[indice] = FLargaco2;
            indice = indice + 1;

            // Slots 11 to 15 take the 1040 names, and the cb variant comes last.
            unNo[indice] = Forma1040;
            indice = indice + 1;
            unNo[indice] = Forma10402;
            indice = indice + 1;
            unNo[indice] = Forma10403;
            indice = indice + 1;
            unNo[indice] = Forma10404;
            indice = indice + 1;
            unNo[indice] = Forma1040cb;
            indice = indice + 1;

            // Intro goes to slot 16 and the A and B annexes follow at slots 17 to 19.
            unNo[indice] = Intro;
            indice = indice + 1;
            unNo[indice] = AnejA1;
            indice = indice + 1;
            unNo[indice] = AnejA;
            indice = indice + 1;
            unNo[indice] = AnejoB;
            indice = indice + 1;
            
            // This run fills slots 20 to 42, from AnejoB2 through AnejoJ. Inserting a name
            // anywhere in it shifts the slot of every later entry by one.
            unNo[indice] = AnejoB2;
            indice = indice + 1;
            unNo[indice] = AnejoB2cb;
            indice = indice + 1;
            unNo[indice] = AnejoBcb;
            indice = indice + 1;
            unNo[indice] = AnejoC;
            indice = indice + 1;
            unNo[indice] = AnejoCH;
            indice = indice + 1;
            unNo[indice] = AnejoD;
            indice = indice + 1;
            unNo[indice] = AnejoD1;
            indice = indice + 1;
            unNo[indice] = AnejoD1cb;
            indice = indice + 1;
            unNo[indice] = AnejoD2;
            indice = indice + 1;
            unNo[indice] = AnejoDcb;
            indice = indice + 1;
            unNo[indice] = AnejoDp3;
            indice = indice + 1;
            unNo[indice] = AnejoDp4;
            indice = indice + 1;
            unNo[indice] = AnejoF;
            indice = indice + 1;
            unNo[indice] = AnejoFcb;
            indice = indice + 1;
            unNo[indice] = AnejoFp2;
            indice = indice + 1;
            unNo[indice] = AnejoFp3;
            indice = indice + 1;
            unNo[indice] = AnejoG;
            indice = indice + 1;
            unNo[indice] = AnejoGcb;
            indice = indice + 1;
            unNo[indice] = AnejoH;
            indice = indice + 1;
            unNo[indice] = AnejoHcb;
            indice = indice + 1;
            unNo[indice] = AnejoI;
            indice = indice + 1;
            unNo[indice] = AnejoI2;
            indice = indice + 1;
            unNo[indice] = AnejoJ;
            indice = indice + 1;

            // Slots 43 to 54 run from AnejoK to AnejoB1p2Corp. AneProroga at 50 and Aemmendada at
            // 51 sit between the individual and the corporate annexes.
            unNo[indice] = AnejoK;
            indice = indice + 1;
            unNo[indice] = AnejoL;
            indice = indice + 1;
            unNo[indice] = AnejoM;
            indice = indice + 1;
            unNo[indice] = AnejoN;
            indice = indice + 1;
            unNo[indice] = AnejoO;
            indice = indice + 1;
            unNo[indice] = AnejoP;
            indice = indice + 1;
            unNo[indice] = AnejoR;
            indice = indice + 1;
            unNo[indice] = AneProroga;
            indice = indice + 1;
            unNo[indice] = Aemmendada;
            indice = indice + 1;
            unNo[indice] = AnejoACorp;
            indice = indice + 1;
            unNo[indice] = AnejoB1Corp;
            indice = indice + 1;
            unNo[indice] = AnejoB1p2Corp;
            indice = indice + 1;

            // Slots 55 to 65 take the rest of the corporate annexes and the first two FormaCorp
            // names.
            unNo[indice] = AnejoBCorp;
            indice = indice + 1;
            unNo[indice] = AnejoBCorpcb;
            indice = indice + 1;
            unNo[indice] = AnejoBp2Corp;
            indice = indice + 1;
            unNo[indice] = AnejoCCorp;
            indice = indice + 1;
            unNo[indice] = AnejoD2Corp;
            indice = indice + 1;
            unNo[indice] = AnejoD3Corp;
            indice = indice + 1;
            unNo[indice] = AnejoD4Corp;
            indice = indice + 1;
            unNo[indice] = AnejoDCorp;
            indice = indice + 1;
            unNo[indice] = AnejoSCorp;
            indice = indice + 1;
            unNo[indice] = FormaCorp1;
            indice = indice + 1;
            unNo[indice] = FormaCorp2;
            indice = indice + 1;

            // The last block fills slots 66 to 72. Its final increment leaves indice at 73, which
            // equals the array length.
            unNo[indice] = FormaCorp3;
            indice = indice + 1;
            unNo[indice] = FormaCorp4;
            indice = indice + 1;
            unNo[indice] = FormaSoci3;
            indice = indice + 1;
            unNo[indice] = FormaSoci4;
            indice = indice + 1;
            unNo[indice] = FormaPatente;
            indice = indice + 1;
            unNo[indice] = FormaPatente2corp;
            indice = indice + 1;
            unNo[indice] = FormaPatentecb;
            indice = indice + 1;

            // The array is returned with slot 0 null and all 72 other slots set.
            return unNo;
        }
    }
}
