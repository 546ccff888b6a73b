/*
 * Defines two SQL commands: a read of every row of [mpro] in [mprocod] order, and a parameterised
 * INSERT of one row into [GXA0077]. It also moves values between those commands and the caller's
 * buffers. getCursors wraps the two definitions as cursor 0 (read) and cursor 1 (insert). For each
 * fetched row, getResults with cursor 0 unpacks the columns into typed one-element arrays. Before
 * each insert, setParameters with cursor 1 binds an Object[] of values and null flags to the 170
 * INSERT placeholders. The definitions live in one static array that is built on the first
 * getCursors call and shared by every instance afterwards.
 */
using System;
using System.Data;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Programs;
namespace EldeRen.Programs {
   /// <summary>
   /// The cursor numbers are array indexes, and all three public members must agree on them: 0 is
   /// the SELECT cursor, 1 is the INSERT cursor. getResults handles only 0, because the INSERT
   /// returns no rows. setParameters handles only 1, because the SELECT has no placeholders.
   /// </summary>
   public class mproconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Null until cursorDefinitions first runs, then holds the SELECT definition at index 0 and
      /// the INSERT definition at index 1. Being static, it is shared by all instances, so one edit
      /// to either command affects every user of this helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns new cursor objects on every call, but each one wraps the same shared CursorDef.
      /// Their positions in the returned array are the cursor numbers that the data layer later
      /// passes back to getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first. On the very first call def is still null, and indexing it below would
         // throw NullReferenceException.
         cursorDefinitions();
         ICursor[] cmds ;
         cmds = new ICursor[2];
         // A ForEachCursor iterates the SELECT result. Each fetched row is handed to getResults
         // with cursor 0, so its column layout must stay in step with case 0 there.
         cmds[0] = new ForEachCursor(def[0]);
         // An UpdateCursor runs the INSERT, which yields no result set. Its 170 placeholder values
         // are supplied through setParameters case 1.
         cmds[1] = new UpdateCursor(def[1]);
         return cmds;
      }

      /// <summary>
      /// Builds both CursorDef entries once. Every later call returns immediately because def is no
      /// longer null.
      /// </summary>
      private void cursorDefinitions( )
      {
         // This null check is the only guard. Once def is assigned, the SQL text and parameter
         // metadata are never rebuilt for the rest of the process.
         if ( def == null )
         {
            // Empty because the SELECT below contains no @ placeholders. That is also why
            // setParameters has no case for cursor 0.
            Object[] prmP000R2 = new Object[] {
            } ;
            String cmdBufferP000R2 ;
            // The position of each name in this SELECT list is the 1-based column number that
            // getResults reads: [mprofor] is column 1, [mprosis] column 2, [mproativo] column 41,
            // [mprocod] column 55, and [mproFotoB] the last, column 155. Inserting, dropping or
            // moving a name shifts every later index in getResults. ORDER BY [mprocod] makes rows
            // arrive sorted by that code.
            cmdBufferP000R2=" SELECT [mprofor], [mprosis], [mprodocser], [mprodoc], [mproentrega], [mprotam], [mprocmc], [mprocms], [mprocmspcn], [mproqtpcn], [mproqtcom], [mproqtven], [mproqtres], [mproqtdis], [mproqtmax], [mproqtmin], [mproqtembc], [mprodtprconco], [mproprconco], [mproprmer], [mprodtvalpro], [mproprvenpro], [mprodtApreco], [mproprAven], [mprodtprven], [mproprvend], [mproprven], [mprodtcr], [mprocr], [mprodtcp], [mprocp], [mproprcusM], [mproprcusd], [mproprcus], [mprofretecom], [mproipicom], [mproicmcom], [mprodtcom], [mproprcom], [mpropeso], [mproativo], [mprocodaux], [mproapli], [mumcod], [mcfcod], [mctcod], [dforcod], [mpropercom], [mprobascal], [mfamcod], [mgrcod], [mtipcod], [mpronomec], [mpronome], [mprocod], [mproDtValProInicio], [mpropar86], [mpropar85], [mpropar84], [mpropar83], [mpropar82], [mpropar81], [mpropar80], [mproPMixGN], [mproYtpRest], [mproYlota], [mproYcCorDENATRAN], [mproYcMod], [mproYcondVeic], [mproYvin], [mproYespVeic], [mproYtpVeic], [mproYtpPint], [mproYanoFab], [mproYanoMod], [mproYdist], [mproYCMT], [mproYnMotor], [mproYtpComb], [mproYnSerie], [mproYpesoB], [mproYpesoL], [mproYcilin], [mproYpot], [mproYxCor], [mproYcCor], [mproYchassi], [mproYtpOP], [mpropar77], [mpropar76], [mpropar75], [mpropar74], [mpropar73], [mpropar72], [mpropar71], [mpropar70], [mproprVenUsr], [mproprVenAusr], [mproTabCOFINS], [mproTabPIS], [mproTabCOFINSaliq], [mproTabPISaliq], [mNatRcod], [mproMD5], [mpropar24], [mpropar23], [mpropar22], [mpropar21], [mpropar20], [mproPermiteDescto], [mproInternet], [mproEAN], [mproProdEspecifico], [mproANP], [mproCodSER], [mproNCM], [mproRPLb], [mproDtPrPromoU], [mcolecao], [mproPerDescto], [mproFotoBext], [mproXprcusM], [mproXprcus], [mproXqtaux3], [mproXqtaux2], [mproXvraux3], [mproXvraux2], [mproCor], [mGrade], [mproGradeP01], [mproprcusV],  [mproIAT], [mproRPL], [mproABC], [mpropcf3], [mpropcf2], [mpropcf1], [mprotamP], [mproXqtaux], [mproXvraux], [mprovrcom], [mproSEQexp], [mproBpdv], [mprofoto], [mprousr], [mprodtalt], [mproobs], [mprocompro], [mproperlucro], [mpropermarkup], [mproloteco], [mproVricmSub], [mprotfrete], [mproffrete], [mproFotoB] FROM [mpro] ORDER BY [mprocod]" ;
            Object[] prmP000R3 ;
            // One metadata entry per INSERT placeholder: a name, a SqlDbType and two size numbers,
            // such as Decimal 16,4 or Char 15,0. The order must match the VALUES list and the
            // positions in setParameters: @AV2mprocod is position 1 and @AV171mproQtdeDesconto is
            // position 170. The placeholder names run two ahead of their positions, for example
            // @AV65mprodtalt is position 64.
            prmP000R3 = new Object[] {
            new Object[] {"@AV2mprocod",SqlDbType.Char,15,0} ,
            new Object[] {"@AV3mpronome",SqlDbType.Char,40,0} ,
            new Object[] {"@AV4mpronomec",SqlDbType.Char,120,0} ,
            new Object[] {"@AV5mtipcod",SqlDbType.Char,1,0} ,
            new Object[] {"@AV6mgrcod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV7mfamcod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV8mprobascal",SqlDbType.Char,1,0} ,
            new Object[] {"@AV9mpropercom",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV10dforcod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV11mctcod",SqlDbType.Char,3,0} ,
            new Object[] {"@AV12mcfcod",SqlDbType.Char,2,0} ,
            new Object[] {"@AV13mumcod",SqlDbType.Char,2,0} ,
            new Object[] {"@AV14mproapli",SqlDbType.Char,60,0} ,
            new Object[] {"@AV15mprocodaux",SqlDbType.Char,15,0} ,
            new Object[] {"@AV16mproativo",SqlDbType.Char,1,0} ,
            new Object[] {"@AV17mpropeso",SqlDbType.Decimal,9,3} ,
            new Object[] {"@AV18mproprcom",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV19mprodtcom",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV20mproicmcom",SqlDbType.Decimal,8,4} ,
            new Object[] {"@AV21mproipicom",SqlDbType.Decimal,8,4} ,
            new Object[] {"@AV22mprofretecom",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV23mproprcus",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV24mproprcusd",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV25mproprcusM",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV26mprocp",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV27mprodtcp",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV28mprocr",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV29mprodtcr",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV30mproprven",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV31mproprvend",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV32mprodtprven",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV33mproprAven",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV34mprodtApreco",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV35mproprvenpro",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV36mprodtvalpro",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV37mproprmer",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV38mproprconco",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV39mprodtprconco",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV40mproqtembc",SqlDbType.Decimal,8,3} ,
            new Object[] {"@AV41mproqtmin",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV42mproqtmax",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV43mproqtdis",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV44mproqtres",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV45mproqtven",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV46mproqtcom",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV47mproqtpcn",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV48mprocmspcn",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV49mprocms",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV50mprocmc",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV51mprotam",SqlDbType.Char,3,0} ,
            new Object[] {"@AV52mproentrega",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV53mprodoc",SqlDbType.Int,8,0} ,
            new Object[] {"@AV54mprodocser",SqlDbType.Char,2,0} ,
            new Object[] {"@AV55mprosis",SqlDbType.Char,3,0} ,
            new Object[] {"@AV56mprofor",SqlDbType.Int,6,0} ,
            new Object[] {"@AV57mproffrete",SqlDbType.Decimal,12,4} ,
            new Object[] {"@AV58mprotfrete",SqlDbType.Char,1,0} ,
            new Object[] {"@AV59mproVricmSub",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV60mproloteco",SqlDbType.Int,8,0} ,
            new Object[] {"@AV61mpropermarkup",SqlDbType.Decimal,7,2} ,
            new Object[] {"@AV62mproperlucro",SqlDbType.Decimal,7,2} ,
            new Object[] {"@AV63mprocompro",SqlDbType.Char,1,0} ,
            new Object[] {"@AV64mproobs",SqlDbType.VarChar,1000,0} ,
            new Object[] {"@AV65mprodtalt",SqlDbType.DateTime,10,8} ,
            new Object[] {"@AV66mprousr",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV67mprofoto",SqlDbType.Char,20,0} ,
            new Object[] {"@AV68mproBpdv",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV69mproSEQexp",SqlDbType.Int,8,0} ,
            new Object[] {"@AV70mprovrcom",SqlDbType.Decimal,10,2} ,
            new Object[] {"@AV71mproXvraux",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV72mproXqtaux",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV73mprotamP",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV74mpropcf1",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV75mpropcf2",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV76mpropcf3",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV77mproABC",SqlDbType.Char,1,0} ,
            new Object[] {"@AV78mproRPL",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV79mproIAT",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV80mproprcusV",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV81mproGradeP01",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV82mGrade",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV83mproCor",SqlDbType.Char,10,0} ,
            new Object[] {"@AV84mproFotoB",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@AV85mproXvraux2",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV86mproXvraux3",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV87mproXqtaux2",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV88mproXqtaux3",SqlDbType.Decimal,16,3} ,
            new Object[] {"@AV89mproXprcus",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV90mproXprcusM",SqlDbType.Decimal,16,4} ,
            new Object[] {"@AV91mproFotoBext",SqlDbType.Char,4,0} ,
            new Object[] {"@AV92mproPerDescto",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV93mcolecao",SqlDbType.Int,6,0} ,
            new Object[] {"@AV94mproDtPrPromoU",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV95mproRPLb",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV96mproNCM",SqlDbType.Char,13,0} ,
            new Object[] {"@AV97mproCodSER",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV98mproANP",SqlDbType.Int,9,0} ,
            new Object[] {"@AV99mproProdEspecifico",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@AV100mproEAN",SqlDbType.Char,14,0} ,
            new Object[] {"@AV101mproInternet",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV102mproPermiteDescto",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV103mpropar20",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV104mpropar21",SqlDbType.Int,8,0} ,
            new Object[] {"@AV105mpropar22",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV106mpropar23",SqlDbType.Decimal,5,2} ,
            new Object[] {"@AV107mpropar24",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV108mproMD5",SqlDbType.Char,32,0} ,
            new Object[] {"@AV109mNatRcod",SqlDbType.Char,8,0} ,
            new Object[] {"@AV110mproTabPISaliq",SqlDbType.Decimal,9,4} ,
            new Object[] {"@AV111mproTabCOFINSaliq",SqlDbType.Decimal,9,4} ,
            new Object[] {"@AV112mproTabPIS",SqlDbType.Char,2,0} ,
            new Object[] {"@AV113mproTabCOFINS",SqlDbType.Char,2,0} ,
            new Object[] {"@AV114mproprVenAusr",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV115mproprVenUsr",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV116mpropar70",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@AV117mpropar71",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV118mpropar72",SqlDbType.Int,8,0} ,
            new Object[] {"@AV119mpropar73",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV120mpropar74",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV121mpropar75",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV122mpropar76",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV123mpropar77",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV124mproYtpOP",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV125mproYchassi",SqlDbType.Char,20,0} ,
            new Object[] {"@AV126mproYcCor",SqlDbType.Char,4,0} ,
            new Object[] {"@AV127mproYxCor",SqlDbType.Char,40,0} ,
            new Object[] {"@AV128mproYpot",SqlDbType.Char,4,0} ,
            new Object[] {"@AV129mproYcilin",SqlDbType.Char,4,0} ,
            new Object[] {"@AV130mproYpesoL",SqlDbType.Char,9,0} ,
            new Object[] {"@AV131mproYpesoB",SqlDbType.Char,9,0} ,
            new Object[] {"@AV132mproYnSerie",SqlDbType.Char,9,0} ,
            new Object[] {"@AV133mproYtpComb",SqlDbType.Char,2,0} ,
            new Object[] {"@AV134mproYnMotor",SqlDbType.Char,21,0} ,
            new Object[] {"@AV135mproYCMT",SqlDbType.Char,9,0} ,
            new Object[] {"@AV136mproYdist",SqlDbType.Char,4,0} ,
            new Object[] {"@AV137mproYanoMod",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV138mproYanoFab",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV139mproYtpPint",SqlDbType.Char,1,0} ,
            new Object[] {"@AV140mproYtpVeic",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@AV141mproYespVeic",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV142mproYvin",SqlDbType.Char,1,0} ,
            new Object[] {"@AV143mproYcondVeic",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV144mproYcMod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV145mproYcCorDENATRAN",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@AV146mproYlota",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@AV147mproYtpRest",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV148mproPMixGN",SqlDbType.Decimal,6,2} ,
            new Object[] {"@AV149mpropar80",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV150mpropar81",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV151mpropar82",SqlDbType.Decimal,8,4} ,
            new Object[] {"@AV152mpropar83",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV153mpropar84",SqlDbType.Decimal,15,4} ,
            new Object[] {"@AV154mpropar85",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV155mpropar86",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV156mproDtValProInicio",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV157mproCEST",SqlDbType.Char,10,0} ,
            new Object[] {"@AV158mproPar90",SqlDbType.Char,20,0} ,
            new Object[] {"@AV159mproPar91",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@AV160mproPar92",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV161mproPar93",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV162mproPar94",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV163mproPar95",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV164mproPar96",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV165mproPar97",SqlDbType.Decimal,8,4} ,
            new Object[] {"@AV166mproPar98",SqlDbType.Decimal,14,3} ,
            new Object[] {"@AV167mproVolume",SqlDbType.Decimal,14,3} ,
            new Object[] {"@AV168mproReplica",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@AV169mproPar99",SqlDbType.VarChar,500,0} ,
            new Object[] {"@AV170mproQtdePromocao",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV171mproQtdeDesconto",SqlDbType.Int,8,0}
            } ;
            // Holds the INSERT text that pairs the column list with the VALUES list purely by
            // position. Both lists follow the same order as the metadata array above.
            String cmdBufferP000R3;
            // The columns are listed in a different order from the SELECT, starting with [mprocod]
            // rather than [mprofor], so a value read from getResults slot n does not go to INSERT
            // position n. The last fifteen columns, [mproCEST] through [mproQtdeDesconto]
            // (positions 156 to 170), are not in the SELECT list at all. Their values can only
            // come from whatever the caller places in parms.
            cmdBufferP000R3=" INSERT INTO [GXA0077]([mprocod], [mpronome], [mpronomec], [mtipcod], [mgrcod], [mfamcod], [mprobascal], [mpropercom], [dforcod], [mctcod], [mcfcod], [mumcod], [mproapli], [mprocodaux], [mproativo], [mpropeso], [mproprcom], [mprodtcom], [mproicmcom], [mproipicom], [mprofretecom], [mproprcus], [mproprcusd], [mproprcusM], [mprocp], [mprodtcp], [mprocr], [mprodtcr], [mproprven], [mproprvend], [mprodtprven], [mproprAven], [mprodtApreco], [mproprvenpro], [mprodtvalpro], [mproprmer], [mproprconco], [mprodtprconco], [mproqtembc], [mproqtmin], [mproqtmax], [mproqtdis], [mproqtres], [mproqtven], [mproqtcom], [mproqtpcn], [mprocmspcn], [mprocms], [mprocmc], [mprotam], [mproentrega], [mprodoc], [mprodocser], [mprosis], [mprofor], [mproffrete], [mprotfrete], [mproVricmSub], [mproloteco], [mpropermarkup], [mproperlucro], [mprocompro], [mproobs], [mprodtalt], [mprousr], [mprofoto], [mproBpdv], [mproSEQexp], [mprovrcom], [mproXvraux], [mproXqtaux], [mprotamP], [mpropcf1], [mpropcf2], [mpropcf3], [mproABC], [mproRPL], [mproIAT], [mproprcusV], [mproGradeP01], [mGrade], [mproCor], [mproFotoB], [mproXvraux2], [mproXvraux3], [mproXqtaux2], [mproXqtaux3], [mproXprcus], [mproXprcusM], [mproFotoBext], [mproPerDescto], [mcolecao], [mproDtPrPromoU], [mproRPLb], [mproNCM], [mproCodSER], [mproANP], [mproProdEspecifico], [mproEAN], [mproInternet], [mproPermiteDescto], [mpropar20], [mpropar21], [mpropar22], [mpropar23], [mpropar24], [mproMD5], [mNatRcod], [mproTabPISaliq], [mproTabCOFINSaliq], [mproTabPIS], [mproTabCOFINS], [mproprVenAusr], [mproprVenUsr], [mpropar70], [mpropar71], [mpropar72], [mpropar73], [mpropar74], [mpropar75], [mpropar76], [mpropar77], [mproYtpOP], [mproYchassi], [mproYcCor], [mproYxCor], [mproYpot], [mproYcilin], [mproYpesoL], [mproYpesoB], [mproYnSerie], [mproYtpComb], [mproYnMotor],  [mproYCMT], [mproYdist], [mproYanoMod], [mproYanoFab], [mproYtpPint], [mproYtpVeic], [mproYespVeic], [mproYvin], [mproYcondVeic], [mproYcMod], [mproYcCorDENATRAN], [mproYlota], [mproYtpRest], [mproPMixGN], [mpropar80], [mpropar81], [mpropar82], [mpropar83], [mpropar84], [mpropar85], [mpropar86], [mproDtValProInicio], [mproCEST], [mproPar90], [mproPar91], [mproPar92], [mproPar93], [mproPar94], [mproPar95], [mproPar96], [mproPar97], [mproPar98], [mproVolume], [mproReplica], [mproPar99], [mproQtdePromocao], [mproQtdeDesconto]) VALUES(@AV2mprocod, @AV3mpronome, @AV4mpronomec, @AV5mtipcod, @AV6mgrcod, @AV7mfamcod, @AV8mprobascal, @AV9mpropercom, @AV10dforcod, @AV11mctcod, @AV12mcfcod, @AV13mumcod, @AV14mproapli, @AV15mprocodaux, @AV16mproativo, @AV17mpropeso, @AV18mproprcom, @AV19mprodtcom, @AV20mproicmcom, @AV21mproipicom, @AV22mprofretecom, @AV23mproprcus, @AV24mproprcusd, @AV25mproprcusM, @AV26mprocp, @AV27mprodtcp, @AV28mprocr, @AV29mprodtcr, @AV30mproprven, @AV31mproprvend, @AV32mprodtprven, @AV33mproprAven, @AV34mprodtApreco, @AV35mproprvenpro, @AV36mprodtvalpro, @AV37mproprmer, @AV38mproprconco, @AV39mprodtprconco, @AV40mproqtembc, @AV41mproqtmin, @AV42mproqtmax, @AV43mproqtdis, @AV44mproqtres, @AV45mproqtven, @AV46mproqtcom, @AV47mproqtpcn, @AV48mprocmspcn, @AV49mprocms, @AV50mprocmc, @AV51mprotam, @AV52mproentrega, @AV53mprodoc, @AV54mprodocser, @AV55mprosis, @AV56mprofor, @AV57mproffrete, @AV58mprotfrete, @AV59mproVricmSub, @AV60mproloteco, @AV61mpropermarkup, @AV62mproperlucro, @AV63mprocompro, @AV64mproobs, @AV65mprodtalt, @AV66mprousr, @AV67mprofoto, @AV68mproBpdv, @AV69mproSEQexp, @AV70mprovrcom, @AV71mproXvraux, @AV72mproXqtaux, @AV73mprotamP, @AV74mpropcf1, @AV75mpropcf2, @AV76mpropcf3, @AV77mproABC, @AV78mproRPL, @AV79mproIAT, @AV80mproprcusV, @AV81mproGradeP01, @AV82mGrade, @AV83mproCor, @AV84mproFotoB, @AV85mproXvraux2, @AV86mproXvraux3, @AV87mproXqtaux2, @AV88mproXqtaux3, @AV89mproXprcus, @AV90mproXprcusM, @AV91mproFotoBext, @AV92mproPerDescto, @AV93mcolecao, @AV94mproDtPrPromoU, @AV95mproRPLb, @AV96mproNCM, @AV97mproCodSER, @AV98mproANP, @AV99mproProdEspecifico, @AV100mproEAN, @AV101mproInternet, @AV102mproPermiteDescto, @AV103mpropar20, @AV104mpropar21, @AV105mpropar22, @AV106mpropar23, @AV107mpropar24, @AV108mproMD5, @AV109mNatRcod, @AV110mproTabPISaliq, @AV111mproTabCOFINSaliq, @AV112mproTabPIS, @AV113mproTabCOFINS, @AV114mproprVenAusr, @AV115mproprVenUsr, @AV116mpropar70, @AV117mpropar71, @AV118mpropar72, @AV119mpropar73, @AV120mpropar74, @AV121mpropar75, @AV122mpropar76, @AV123mpropar77, @AV124mproYtpOP, @AV125mproYchassi, @AV126mproYcCor, @AV127mproYxCor, @AV128mproYpot, @AV129mproYcilin, @AV130mproYpesoL, @AV131mproYpesoB, @AV132mproYnSerie, @AV133mproYtpComb, @AV134mproYnMotor, @AV135mproYCMT, @AV136mproYdist, @AV137mproYanoMod, @AV138mproYanoFab, @AV139mproYtpPint, @AV140mproYtpVeic, @AV141mproYespVeic, @AV142mproYvin, @AV143mproYcondVeic, @AV144mproYcMod, @AV145mproYcCorDENATRAN, @AV146mproYlota, @AV147mproYtpRest, @AV148mproPMixGN, @AV149mpropar80, @AV150mpropar81, @AV151mpropar82, @AV152mpropar83, @AV153mpropar84, @AV154mpropar85, @AV155mpropar86, @AV156mproDtValProInicio, @AV157mproCEST, @AV158mproPar90, @AV159mproPar91, @AV160mproPar92, @AV161mproPar93, @AV162mproPar94, @AV163mproPar95, @AV164mproPar96, @AV165mproPar97, @AV166mproPar98, @AV167mproVolume, @AV168mproReplica, @AV169mproPar99, @AV170mproQtdePromocao, @AV171mproQtdeDesconto)" ;
            // The array is assigned in one statement, after both definitions are fully built. The
            // read cursor receives the SQL, this helper, its empty parameter array and further
            // options. The insert cursor receives the error mask GX_NOMASK and the 170-entry
            // metadata. The names MPROCONVER2 and MPROCONVER3 identify the two commands.
            def= new CursorDef[] {
                new CursorDef("MPROCONVER2", cmdBufferP000R2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R2, 100,0,true,false )
               ,new CursorDef("MPROCONVER3", cmdBufferP000R3,GxErrorMask.GX_NOMASK, prmP000R3)
            };
         }
      }

      /// <summary>
      /// Called once per fetched row with the cursor number. rslt exposes the current row by
      /// 1-based column number. buf holds one slot per value or null flag, and each slot is an
      /// array whose element 0 is overwritten. Each slot's array type must match the cast used
      /// below, or the cast throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Any cursor number other than 0 falls through with no case, leaving buf untouched.
         switch ( cursor )
         {
               // Column n lands in buf slot n-1 only until the first null flag. Each wasNull check
               // for the same column takes its own slot right after the value, pushing later slots
               // ahead. For example, column 44 [mumcod] goes to buf[43], column 45 [mcfcod] to
               // buf[44] with its flag in buf[45], and column 46 [mctcod] then lands in buf[46].
               // By column 155 the slot is buf[207]. The second getString argument matches the
               // Char size in the INSERT metadata, for example 15 for [mprocodaux] at column 42.
               // Column 93 [mpropar73] is read with getLong, and column 146 [mprodtalt] with
               // getGXDateTime rather than getGXDate.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, (short)(3));
                  ((string[]) buf[2])[0] = rslt.getString(3, (short)(2));
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, (short)(3));
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(18);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(21);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(22);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(23);
                  ((decimal[]) buf[23])[0] = rslt.getDecimal(24);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(25);
                  ((decimal[]) buf[25])[0] = rslt.getDecimal(26);
                  ((decimal[]) buf[26])[0] = rslt.getDecimal(27);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDate(28);
                  ((decimal[]) buf[28])[0] = rslt.getDecimal(29);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(30);
                  ((decimal[]) buf[30])[0] = rslt.getDecimal(31);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(32);
                  ((decimal[]) buf[32])[0] = rslt.getDecimal(33);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(34);
                  ((decimal[]) buf[34])[0] = rslt.getDecimal(35);
                  ((decimal[]) buf[35])[0] = rslt.getDecimal(36);
                  ((decimal[]) buf[36])[0] = rslt.getDecimal(37);
                  ((DateTime[]) buf[37])[0] = rslt.getGXDate(38);
                  ((decimal[]) buf[38])[0] = rslt.getDecimal(39);
                  ((decimal[]) buf[39])[0] = rslt.getDecimal(40);
                  ((string[]) buf[40])[0] = rslt.getString(41, 1);
                  ((string[]) buf[41])[0] = rslt.getString(42, 15);
                  ((string[]) buf[42])[0] = rslt.getString(43, 60);
                  ((string[]) buf[43])[0] = rslt.getString(44, 2);
                  ((string[]) buf[44])[0] = rslt.getString(45, 2);
                  ((bool[]) buf[45])[0] = rslt.wasNull(45);
                  ((string[]) buf[46])[0] = rslt.getString(46, 3);
                  ((int[]) buf[47])[0] = rslt.getInt(47);
                  ((bool[]) buf[48])[0] = rslt.wasNull(47);
                  ((decimal[]) buf[49])[0] = rslt.getDecimal(48);
                  ((string[]) buf[50])[0] = rslt.getString(49, 1);
                  ((int[]) buf[51])[0] = rslt.getInt(50);
                  ((int[]) buf[52])[0] = rslt.getInt(51);
                  ((string[]) buf[53])[0] = rslt.getString(52, 1);
                  ((string[]) buf[54])[0] = rslt.getString(53, 120);
                  ((string[]) buf[55])[0] = rslt.getString(54, 40);
                  ((string[]) buf[56])[0] = rslt.getString(55, 15);
                  ((DateTime[]) buf[57])[0] = rslt.getGXDate(56);
                  ((bool[]) buf[58])[0] = rslt.wasNull(56);
                  ((string[]) buf[59])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[60])[0] = rslt.wasNull(57);
                  ((DateTime[]) buf[61])[0] = rslt.getGXDate(58);
                  ((bool[]) buf[62])[0] = rslt.wasNull(58);
                  ((decimal[]) buf[63])[0] = rslt.getDecimal(59);
                  ((bool[]) buf[64])[0] = rslt.wasNull(59);
                  ((decimal[]) buf[65])[0] = rslt.getDecimal(60);
                  ((bool[]) buf[66])[0] = rslt.wasNull(60);
                  ((decimal[]) buf[67])[0] = rslt.getDecimal(61);
                  ((bool[]) buf[68])[0] = rslt.wasNull(61);
                  ((short[]) buf[69])[0] = rslt.getShort(62);
                  ((bool[]) buf[70])[0] = rslt.wasNull(62);
                  ((short[]) buf[71])[0] = rslt.getShort(63);
                  ((bool[]) buf[72])[0] = rslt.wasNull(63);
                  ((decimal[]) buf[73])[0] = rslt.getDecimal(64);
                  ((bool[]) buf[74])[0] = rslt.wasNull(64);
                  ((short[]) buf[75])[0] = rslt.getShort(65);
                  ((bool[]) buf[76])[0] = rslt.wasNull(65);
                  ((short[]) buf[77])[0] = rslt.getShort(66);
                  ((bool[]) buf[78])[0] = rslt.wasNull(66);
                  ((short[]) buf[79])[0] = rslt.getShort(67);
                  ((bool[]) buf[80])[0] = rslt.wasNull(67);
                  ((int[]) buf[81])[0] = rslt.getInt(68);
                  ((bool[]) buf[82])[0] = rslt.wasNull(68);
                  ((short[]) buf[83])[0] = rslt.getShort(69);
                  ((bool[]) buf[84])[0] = rslt.wasNull(69);
                  ((string[]) buf[85])[0] = rslt.getString(70, 1);
                  ((bool[]) buf[86])[0] = rslt.wasNull(70);
                  ((short[]) buf[87])[0] = rslt.getShort(71);
                  ((bool[]) buf[88])[0] = rslt.wasNull(71);
                  ((short[]) buf[89])[0] = rslt.getShort(72);
                  ((bool[]) buf[90])[0] = rslt.wasNull(72);
                  ((string[]) buf[91])[0] = rslt.getString(73, 1);
                  ((bool[]) buf[92])[0] = rslt.wasNull(73);
                  ((short[]) buf[93])[0] = rslt.getShort(74);
                  ((bool[]) buf[94])[0] = rslt.wasNull(74);
                  ((short[]) buf[95])[0] = rslt.getShort(75);
                  ((bool[]) buf[96])[0] = rslt.wasNull(75);
                  ((string[]) buf[97])[0] = rslt.getString(76, 4);
                  ((bool[]) buf[98])[0] = rslt.wasNull(76);
                  ((string[]) buf[99])[0] = rslt.getString(77, 9);
                  ((bool[]) buf[100])[0] = rslt.wasNull(77);
                  ((string[]) buf[101])[0] = rslt.getString(78, 21);
                  ((bool[]) buf[102])[0] = rslt.wasNull(78);
                  ((string[]) buf[103])[0] = rslt.getString(79, 2);
                  ((bool[]) buf[104])[0] = rslt.wasNull(79);
                  ((string[]) buf[105])[0] = rslt.getString(80, 9);
                  ((bool[]) buf[106])[0] = rslt.wasNull(80);
                  ((string[]) buf[107])[0] = rslt.getString(81, 9);
                  ((bool[]) buf[108])[0] = rslt.wasNull(81);
                  ((string[]) buf[109])[0] = rslt.getString(82, 9);
                  ((bool[]) buf[110])[0] = rslt.wasNull(82);
                  ((string[]) buf[111])[0] = rslt.getString(83, 4);
                  ((bool[]) buf[112])[0] = rslt.wasNull(83);
                  ((string[]) buf[113])[0] = rslt.getString(84, 4);
                  ((bool[]) buf[114])[0] = rslt.wasNull(84);
                  ((string[]) buf[115])[0] = rslt.getString(85, 40);
                  ((bool[]) buf[116])[0] = rslt.wasNull(85);
                  ((string[]) buf[117])[0] = rslt.getString(86, 4);
                  ((bool[]) buf[118])[0] = rslt.wasNull(86);
                  ((string[]) buf[119])[0] = rslt.getString(87, 20);
                  ((bool[]) buf[120])[0] = rslt.wasNull(87);
                  ((short[]) buf[121])[0] = rslt.getShort(88);
                  ((bool[]) buf[122])[0] = rslt.wasNull(88);
                  ((string[]) buf[123])[0] = rslt.getVarchar(89);
                  ((bool[]) buf[124])[0] = rslt.wasNull(89);
                  ((DateTime[]) buf[125])[0] = rslt.getGXDate(90);
                  ((bool[]) buf[126])[0] = rslt.wasNull(90);
                  ((decimal[]) buf[127])[0] = rslt.getDecimal(91);
                  ((bool[]) buf[128])[0] = rslt.wasNull(91);
                  ((decimal[]) buf[129])[0] = rslt.getDecimal(92);
                  ((bool[]) buf[130])[0] = rslt.wasNull(92);
                  ((long[]) buf[131])[0] = rslt.getLong(93);
                  ((bool[]) buf[132])[0] = rslt.wasNull(93);
                  ((int[]) buf[133])[0] = rslt.getInt(94);
                  ((bool[]) buf[134])[0] = rslt.wasNull(94);
                  ((short[]) buf[135])[0] = rslt.getShort(95);
                  ((bool[]) buf[136])[0] = rslt.wasNull(95);
                  ((short[]) buf[137])[0] = rslt.getShort(96);
                  ((bool[]) buf[138])[0] = rslt.wasNull(96);
                  ((short[]) buf[139])[0] = rslt.getShort(97);
                  ((bool[]) buf[140])[0] = rslt.wasNull(97);
                  ((short[]) buf[141])[0] = rslt.getShort(98);
                  ((bool[]) buf[142])[0] = rslt.wasNull(98);
                  ((string[]) buf[143])[0] = rslt.getString(99, 2);
                  ((bool[]) buf[144])[0] = rslt.wasNull(99);
                  ((string[]) buf[145])[0] = rslt.getString(100, 2);
                  ((bool[]) buf[146])[0] = rslt.wasNull(100);
                  ((decimal[]) buf[147])[0] = rslt.getDecimal(101);
                  ((bool[]) buf[148])[0] = rslt.wasNull(101);
                  ((decimal[]) buf[149])[0] = rslt.getDecimal(102);
                  ((bool[]) buf[150])[0] = rslt.wasNull(102);
                  ((string[]) buf[151])[0] = rslt.getString(103, 8);
                  ((bool[]) buf[152])[0] = rslt.wasNull(103);
                  ((string[]) buf[153])[0] = rslt.getString(104, 32);
                  ((decimal[]) buf[154])[0] = rslt.getDecimal(105);
                  ((decimal[]) buf[155])[0] = rslt.getDecimal(106);
                  ((decimal[]) buf[156])[0] = rslt.getDecimal(107);
                  ((int[]) buf[157])[0] = rslt.getInt(108);
                  ((short[]) buf[158])[0] = rslt.getShort(109);
                  ((short[]) buf[159])[0] = rslt.getShort(110);
                  ((short[]) buf[160])[0] = rslt.getShort(111);
                  ((string[]) buf[161])[0] = rslt.getString(112, 14);
                  ((short[]) buf[162])[0] = rslt.getShort(113);
                  ((int[]) buf[163])[0] = rslt.getInt(114);
                  ((short[]) buf[164])[0] = rslt.getShort(115);
                  ((string[]) buf[165])[0] = rslt.getString(116, 13);
                  ((bool[]) buf[166])[0] = rslt.wasNull(116);
                  ((short[]) buf[167])[0] = rslt.getShort(117);
                  ((DateTime[]) buf[168])[0] = rslt.getGXDate(118);
                  ((int[]) buf[169])[0] = rslt.getInt(119);
                  ((bool[]) buf[170])[0] = rslt.wasNull(119);
                  ((decimal[]) buf[171])[0] = rslt.getDecimal(120);
                  ((string[]) buf[172])[0] = rslt.getString(121, 4);
                  ((decimal[]) buf[173])[0] = rslt.getDecimal(122);
                  ((decimal[]) buf[174])[0] = rslt.getDecimal(123);
                  ((decimal[]) buf[175])[0] = rslt.getDecimal(124);
                  ((decimal[]) buf[176])[0] = rslt.getDecimal(125);
                  ((decimal[]) buf[177])[0] = rslt.getDecimal(126);
                  ((decimal[]) buf[178])[0] = rslt.getDecimal(127);
                  ((string[]) buf[179])[0] = rslt.getString(128, 10);
                  ((short[]) buf[180])[0] = rslt.getShort(129);
                  ((bool[]) buf[181])[0] = rslt.wasNull(129);
                  ((short[]) buf[182])[0] = rslt.getShort(130);
                  ((decimal[]) buf[183])[0] = rslt.getDecimal(131);
                  ((short[]) buf[184])[0] = rslt.getShort(132);
                  ((short[]) buf[185])[0] = rslt.getShort(133);
                  ((string[]) buf[186])[0] = rslt.getString(134, 1);
                  ((decimal[]) buf[187])[0] = rslt.getDecimal(135);
                  ((decimal[]) buf[188])[0] = rslt.getDecimal(136);
                  ((decimal[]) buf[189])[0] = rslt.getDecimal(137);
                  ((decimal[]) buf[190])[0] = rslt.getDecimal(138);
                  ((decimal[]) buf[191])[0] = rslt.getDecimal(139);
                  ((decimal[]) buf[192])[0] = rslt.getDecimal(140);
                  ((decimal[]) buf[193])[0] = rslt.getDecimal(141);
                  ((int[]) buf[194])[0] = rslt.getInt(142);
                  ((short[]) buf[195])[0] = rslt.getShort(143);
                  ((string[]) buf[196])[0] = rslt.getString(144, 20);
                  ((short[]) buf[197])[0] = rslt.getShort(145);
                  ((DateTime[]) buf[198])[0] = rslt.getGXDateTime(146);
                  ((string[]) buf[199])[0] = rslt.getVarchar(147);
                  ((string[]) buf[200])[0] = rslt.getString(148, 1);
                  ((decimal[]) buf[201])[0] = rslt.getDecimal(149);
                  ((decimal[]) buf[202])[0] = rslt.getDecimal(150);
                  ((int[]) buf[203])[0] = rslt.getInt(151);
                  ((decimal[]) buf[204])[0] = rslt.getDecimal(152);
                  ((string[]) buf[205])[0] = rslt.getString(153, 1);
                  ((decimal[]) buf[206])[0] = rslt.getDecimal(154);
                  ((string[]) buf[207])[0] = rslt.getBLOBFile(155, "tmp", "");
                  // Ends the case after the last column. Column 155 [mproFotoB] is read with
                  // getBLOBFile, so buf[207] holds a string rather than raw bytes. On the insert
                  // side, position 83 passes a string of the same kind through SetParameterBlob.
                  return;
         }
      }

      /// <summary>
      /// Called for the INSERT cursor before it runs. parms is a flat array in INSERT column order.
      /// A non-nullable parameter uses one slot. A nullable parameter uses two: a bool flag, then
      /// the value. Every read is an unboxing cast, which requires the exact boxed type: a boxed
      /// int placed where (short) is expected throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The SELECT cursor has no placeholders, so cursor 0 is not handled and returns without
         // binding anything.
         switch ( cursor )
         {
               // Binds positions 1 to 170. Because each nullable parameter takes an extra flag
               // slot, the parms index drifts ahead of the position. Position 10 reads parms[10],
               // position 12 reads parms[13], and position 170 reads its flag from parms[237] and
               // its value from parms[238].
               case 1 :
                  // Position 1 is [mprocod], declared Char 15. It has no null flag, so the caller
                  // must always supply a string in parms[0].
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  // Position 5 [mgrcod] unboxes parms[4] as int, matching the Int declaration of
                  // @AV6mgrcod. A value boxed as short or long would fail here.
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (decimal)parms[7]);
                  // This is the first nullable parameter, position 9 [dforcod]. Its flag is
                  // parms[8] and its value parms[9]. From here on, the parms index runs one ahead
                  // of the position.
                  if ( (bool)parms[8] )
                  {
                     // When the flag is true the value slot parms[9] is never read. It still
                     // occupies an index, so the caller must keep it in place for later indexes to
                     // line up.
                     stmt.setNull( 9 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(9, (int)parms[9]);
                  }
                  stmt.SetParameter(10, (string)parms[10]);
                  // Position 11 [mcfcod] adds a second flag, at parms[11]. Position 12 therefore
                  // reads parms[13], two ahead.
                  if ( (bool)parms[11] )
                  {
                     // The SqlDbType passed to setNull matches the Char type declared for
                     // @AV12mcfcod in the metadata. Each null branch below follows the same rule.
                     stmt.setNull( 11 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[12]);
                  }
                  stmt.SetParameter(12, (string)parms[13]);
                  stmt.SetParameter(13, (string)parms[14]);
                  stmt.SetParameter(14, (string)parms[15]);
                  stmt.SetParameter(15, (string)parms[16]);
                  stmt.SetParameter(16, (decimal)parms[17]);
                  stmt.SetParameter(17, (decimal)parms[18]);
                  // Position 18 [mprodtcom] has no null flag, so a DateTime must always be present
                  // in parms[19].
                  stmt.SetParameter(18, (DateTime)parms[19]);
                  stmt.SetParameter(19, (decimal)parms[20]);
                  stmt.SetParameter(20, (decimal)parms[21]);
                  stmt.SetParameter(21, (decimal)parms[22]);
                  stmt.SetParameter(22, (decimal)parms[23]);
                  stmt.SetParameter(23, (decimal)parms[24]);
                  stmt.SetParameter(24, (decimal)parms[25]);
                  stmt.SetParameter(25, (decimal)parms[26]);
                  stmt.SetParameter(26, (DateTime)parms[27]);
                  stmt.SetParameter(27, (decimal)parms[28]);
                  stmt.SetParameter(28, (DateTime)parms[29]);
                  stmt.SetParameter(29, (decimal)parms[30]);
                  stmt.SetParameter(30, (decimal)parms[31]);
                  stmt.SetParameter(31, (DateTime)parms[32]);
                  stmt.SetParameter(32, (decimal)parms[33]);
                  stmt.SetParameter(33, (DateTime)parms[34]);
                  stmt.SetParameter(34, (decimal)parms[35]);
                  stmt.SetParameter(35, (DateTime)parms[36]);
                  stmt.SetParameter(36, (decimal)parms[37]);
                  stmt.SetParameter(37, (decimal)parms[38]);
                  stmt.SetParameter(38, (DateTime)parms[39]);
                  stmt.SetParameter(39, (decimal)parms[40]);
                  stmt.SetParameter(40, (decimal)parms[41]);
                  stmt.SetParameter(41, (decimal)parms[42]);
                  stmt.SetParameter(42, (decimal)parms[43]);
                  stmt.SetParameter(43, (decimal)parms[44]);
                  stmt.SetParameter(44, (decimal)parms[45]);
                  stmt.SetParameter(45, (decimal)parms[46]);
                  stmt.SetParameter(46, (decimal)parms[47]);
                  stmt.SetParameter(47, (decimal)parms[48]);
                  stmt.SetParameter(48, (decimal)parms[49]);
                  stmt.SetParameter(49, (decimal)parms[50]);
                  stmt.SetParameter(50, (string)parms[51]);
                  // Position 51 [mproentrega] is declared SmallInt, so parms[52] must hold a boxed
                  // short. A boxed int would throw here.
                  stmt.SetParameter(51, (short)parms[52]);
                  stmt.SetParameter(52, (int)parms[53]);
                  stmt.SetParameter(53, (string)parms[54]);
                  stmt.SetParameter(54, (string)parms[55]);
                  stmt.SetParameter(55, (int)parms[56]);
                  stmt.SetParameter(56, (decimal)parms[57]);
                  stmt.SetParameter(57, (string)parms[58]);
                  stmt.SetParameter(58, (decimal)parms[59]);
                  stmt.SetParameter(59, (int)parms[60]);
                  stmt.SetParameter(60, (decimal)parms[61]);
                  stmt.SetParameter(61, (decimal)parms[62]);
                  stmt.SetParameter(62, (string)parms[63]);
                  stmt.SetParameter(63, (string)parms[64]);
                  // Position 64 [mprodtalt] is the only date bound through SetParameterDatetime,
                  // and its metadata is DateTime 10,8. This matches getResults reading the same
                  // column with getGXDateTime while every other date uses getGXDate.
                  stmt.SetParameterDatetime(64, (DateTime)parms[65]);
                  stmt.SetParameter(65, (short)parms[66]);
                  stmt.SetParameter(66, (string)parms[67]);
                  stmt.SetParameter(67, (short)parms[68]);
                  stmt.SetParameter(68, (int)parms[69]);
                  stmt.SetParameter(69, (decimal)parms[70]);
                  stmt.SetParameter(70, (decimal)parms[71]);
                  stmt.SetParameter(71, (decimal)parms[72]);
                  stmt.SetParameter(72, (decimal)parms[73]);
                  stmt.SetParameter(73, (decimal)parms[74]);
                  stmt.SetParameter(74, (decimal)parms[75]);
                  stmt.SetParameter(75, (decimal)parms[76]);
                  stmt.SetParameter(76, (string)parms[77]);
                  stmt.SetParameter(77, (short)parms[78]);
                  stmt.SetParameter(78, (short)parms[79]);
                  stmt.SetParameter(79, (decimal)parms[80]);
                  stmt.SetParameter(80, (short)parms[81]);
                  // Position 81 [mGrade] is nullable, with its flag at parms[82] and its value at
                  // parms[83]. The offset is now three.
                  if ( (bool)parms[82] )
                  {
                     stmt.setNull( 81 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(81, (short)parms[83]);
                  }
                  stmt.SetParameter(82, (string)parms[84]);
                  // Position 83 [mproFotoB] is declared VarBinary 1024 but is passed as a string
                  // through SetParameterBlob, matching the string that getBLOBFile puts in
                  // buf[207].
                  stmt.SetParameterBlob(83, (string)parms[85], true);
                  stmt.SetParameter(84, (decimal)parms[86]);
                  stmt.SetParameter(85, (decimal)parms[87]);
                  stmt.SetParameter(86, (decimal)parms[88]);
                  stmt.SetParameter(87, (decimal)parms[89]);
                  stmt.SetParameter(88, (decimal)parms[90]);
                  stmt.SetParameter(89, (decimal)parms[91]);
                  stmt.SetParameter(90, (string)parms[92]);
                  stmt.SetParameter(91, (decimal)parms[93]);
                  // Position 92 [mcolecao] is nullable and binds as Int when present, taking the
                  // offset to four.
                  if ( (bool)parms[94] )
                  {
                     stmt.setNull( 92 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(92, (int)parms[95]);
                  }
                  stmt.SetParameter(93, (DateTime)parms[96]);
                  stmt.SetParameter(94, (short)parms[97]);
                  // Position 95 [mproNCM], Char 13, is nullable. In getResults the same column is
                  // read with a null flag.
                  if ( (bool)parms[98] )
                  {
                     stmt.setNull( 95 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(95, (string)parms[99]);
                  }
                  stmt.SetParameter(96, (short)parms[100]);
                  // Position 97 [mproANP] is the last nullable parameter before the fully nullable
                  // tail. It brings the offset to five, so position 107 reads parms[112].
                  if ( (bool)parms[101] )
                  {
                     stmt.setNull( 97 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(97, (int)parms[102]);
                  }
                  stmt.SetParameter(98, (short)parms[103]);
                  stmt.SetParameter(99, (string)parms[104]);
                  stmt.SetParameter(100, (short)parms[105]);
                  stmt.SetParameter(101, (short)parms[106]);
                  stmt.SetParameter(102, (short)parms[107]);
                  stmt.SetParameter(103, (int)parms[108]);
                  stmt.SetParameter(104, (decimal)parms[109]);
                  stmt.SetParameter(105, (decimal)parms[110]);
                  stmt.SetParameter(106, (decimal)parms[111]);
                  stmt.SetParameter(107, (string)parms[112]);
                  // From position 108 through 170, every parameter has a flag. For position n the
                  // flag is parms[2n-103] and the value parms[2n-102]. For example, position 108
                  // uses parms[113] and parms[114], and position 170 uses parms[237] and
                  // parms[238].
                  if ( (bool)parms[113] )
                  {
                     stmt.setNull( 108 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(108, (string)parms[114]);
                  }
                  if ( (bool)parms[115] )
                  {
                     stmt.setNull( 109 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(109, (decimal)parms[116]);
                  }
                  if ( (bool)parms[117] )
                  {
                     stmt.setNull( 110 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(110, (decimal)parms[118]);
                  }
                  if ( (bool)parms[119] )
                  {
                     stmt.setNull( 111 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(111, (string)parms[120]);
                  }
                  if ( (bool)parms[121] )
                  {
                     stmt.setNull( 112 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(112, (string)parms[122]);
                  }
                  if ( (bool)parms[123] )
                  {
                     stmt.setNull( 113 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(113, (short)parms[124]);
                  }
                  if ( (bool)parms[125] )
                  {
                     stmt.setNull( 114 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(114, (short)parms[126]);
                  }
                  if ( (bool)parms[127] )
                  {
                     stmt.setNull( 115 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(115, (short)parms[128]);
                  }
                  if ( (bool)parms[129] )
                  {
                     stmt.setNull( 116 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(116, (short)parms[130]);
                  }
                  if ( (bool)parms[131] )
                  {
                     stmt.setNull( 117 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(117, (int)parms[132]);
                  }
                  if ( (bool)parms[133] )
                  {
                     stmt.setNull( 118 , SqlDbType.Decimal );
                  }
                  else
                  {
                     // Position 118 [mpropar73] unboxes a long and binds it to a Decimal 10,0
                     // parameter. The caller must box a long here, matching the getLong used when
                     // the column is read.
                     stmt.SetParameter(118, (long)parms[134]);
                  }
                  if ( (bool)parms[135] )
                  {
                     stmt.setNull( 119 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(119, (decimal)parms[136]);
                  }
                  if ( (bool)parms[137] )
                  {
                     stmt.setNull( 120 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(120, (decimal)parms[138]);
                  }
                  if ( (bool)parms[139] )
                  {
                     // Position 121 [mpropar76] binds through plain SetParameter with a DateTime.
                     // When its flag is set it sends a typed DateTime null instead.
                     stmt.setNull( 121 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(121, (DateTime)parms[140]);
                  }
                  if ( (bool)parms[141] )
                  {
                     // Position 122 [mpropar77], VarChar 40, is one of the few variable-length
                     // strings. The others are [mproobs] at position 63 and [mpropar86] and
                     // [mproPar99] further on.
                     stmt.setNull( 122 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(122, (string)parms[142]);
                  }
                  if ( (bool)parms[143] )
                  {
                     stmt.setNull( 123 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(123, (short)parms[144]);
                  }
                  if ( (bool)parms[145] )
                  {
                     stmt.setNull( 124 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(124, (string)parms[146]);
                  }
                  if ( (bool)parms[147] )
                  {
                     stmt.setNull( 125 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(125, (string)parms[148]);
                  }
                  if ( (bool)parms[149] )
                  {
                     stmt.setNull( 126 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(126, (string)parms[150]);
                  }
                  if ( (bool)parms[151] )
                  {
                     stmt.setNull( 127 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(127, (string)parms[152]);
                  }
                  if ( (bool)parms[153] )
                  {
                     stmt.setNull( 128 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(128, (string)parms[154]);
                  }
                  if ( (bool)parms[155] )
                  {
                     stmt.setNull( 129 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(129, (string)parms[156]);
                  }
                  if ( (bool)parms[157] )
                  {
                     stmt.setNull( 130 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(130, (string)parms[158]);
                  }
                  if ( (bool)parms[159] )
                  {
                     stmt.setNull( 131 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(131, (string)parms[160]);
                  }
                  if ( (bool)parms[161] )
                  {
                     stmt.setNull( 132 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(132, (string)parms[162]);
                  }
                  if ( (bool)parms[163] )
                  {
                     stmt.setNull( 133 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(133, (string)parms[164]);
                  }
                  if ( (bool)parms[165] )
                  {
                     stmt.setNull( 134 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(134, (string)parms[166]);
                  }
                  if ( (bool)parms[167] )
                  {
                     stmt.setNull( 135 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(135, (string)parms[168]);
                  }
                  if ( (bool)parms[169] )
                  {
                     stmt.setNull( 136 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(136, (short)parms[170]);
                  }
                  if ( (bool)parms[171] )
                  {
                     // Position 137 [mproYanoFab] is nullable SmallInt, so the caller must supply
                     // a boxed short in parms[172] whenever parms[171] is false.
                     stmt.setNull( 137 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(137, (short)parms[172]);
                  }
                  if ( (bool)parms[173] )
                  {
                     stmt.setNull( 138 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(138, (string)parms[174]);
                  }
                  if ( (bool)parms[175] )
                  {
                     stmt.setNull( 139 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(139, (short)parms[176]);
                  }
                  if ( (bool)parms[177] )
                  {
                     stmt.setNull( 140 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(140, (short)parms[178]);
                  }
                  if ( (bool)parms[179] )
                  {
                     stmt.setNull( 141 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(141, (string)parms[180]);
                  }
                  if ( (bool)parms[181] )
                  {
                     stmt.setNull( 142 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(142, (short)parms[182]);
                  }
                  if ( (bool)parms[183] )
                  {
                     stmt.setNull( 143 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(143, (int)parms[184]);
                  }
                  if ( (bool)parms[185] )
                  {
                     stmt.setNull( 144 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(144, (short)parms[186]);
                  }
                  if ( (bool)parms[187] )
                  {
                     stmt.setNull( 145 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(145, (short)parms[188]);
                  }
                  if ( (bool)parms[189] )
                  {
                     stmt.setNull( 146 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(146, (short)parms[190]);
                  }
                  if ( (bool)parms[191] )
                  {
                     stmt.setNull( 147 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(147, (decimal)parms[192]);
                  }
                  if ( (bool)parms[193] )
                  {
                     stmt.setNull( 148 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(148, (short)parms[194]);
                  }
                  if ( (bool)parms[195] )
                  {
                     stmt.setNull( 149 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(149, (short)parms[196]);
                  }
                  if ( (bool)parms[197] )
                  {
                     stmt.setNull( 150 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(150, (decimal)parms[198]);
                  }
                  if ( (bool)parms[199] )
                  {
                     stmt.setNull( 151 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(151, (decimal)parms[200]);
                  }
                  if ( (bool)parms[201] )
                  {
                     stmt.setNull( 152 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(152, (decimal)parms[202]);
                  }
                  if ( (bool)parms[203] )
                  {
                     stmt.setNull( 153 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(153, (DateTime)parms[204]);
                  }
                  // Position 154 [mpropar86], VarChar 40, is the last INSERT column that also
                  // appears in the SELECT list. Its flag and value sit at parms[205] and
                  // parms[206].
                  if ( (bool)parms[205] )
                  {
                     stmt.setNull( 154 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(154, (string)parms[206]);
                  }
                  if ( (bool)parms[207] )
                  {
                     stmt.setNull( 155 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(155, (DateTime)parms[208]);
                  }
                  // Position 156 [mproCEST] begins the fifteen columns with no SELECT counterpart.
                  // Their flags and values must be filled by the caller from some other source.
                  if ( (bool)parms[209] )
                  {
                     stmt.setNull( 156 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(156, (string)parms[210]);
                  }
                  if ( (bool)parms[211] )
                  {
                     stmt.setNull( 157 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(157, (string)parms[212]);
                  }
                  if ( (bool)parms[213] )
                  {
                     stmt.setNull( 158 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(158, (short)parms[214]);
                  }
                  if ( (bool)parms[215] )
                  {
                     stmt.setNull( 159 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(159, (short)parms[216]);
                  }
                  if ( (bool)parms[217] )
                  {
                     stmt.setNull( 160 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(160, (short)parms[218]);
                  }
                  if ( (bool)parms[219] )
                  {
                     stmt.setNull( 161 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(161, (decimal)parms[220]);
                  }
                  if ( (bool)parms[221] )
                  {
                     stmt.setNull( 162 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(162, (decimal)parms[222]);
                  }
                  if ( (bool)parms[223] )
                  {
                     stmt.setNull( 163 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(163, (DateTime)parms[224]);
                  }
                  if ( (bool)parms[225] )
                  {
                     stmt.setNull( 164 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(164, (decimal)parms[226]);
                  }
                  if ( (bool)parms[227] )
                  {
                     stmt.setNull( 165 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(165, (decimal)parms[228]);
                  }
                  if ( (bool)parms[229] )
                  {
                     stmt.setNull( 166 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(166, (decimal)parms[230]);
                  }
                  if ( (bool)parms[231] )
                  {
                     stmt.setNull( 167 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(167, (short)parms[232]);
                  }
                  // Position 168 [mproPar99] is declared VarChar 500, so a null here is sent with
                  // SqlDbType.VarChar rather than Char.
                  if ( (bool)parms[233] )
                  {
                     stmt.setNull( 168 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(168, (string)parms[234]);
                  }
                  if ( (bool)parms[235] )
                  {
                     stmt.setNull( 169 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(169, (short)parms[236]);
                  }
                  // Position 170 [mproQtdeDesconto] is the last placeholder. parms must therefore
                  // hold at least 239 entries, with the flag at parms[237] and the value at
                  // parms[238].
                  if ( (bool)parms[237] )
                  {
                     stmt.setNull( 170 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(170, (int)parms[238]);
                  }
                  // Ends case 1 once all 170 positions are bound either to a value or to a typed
                  // null.
                  return;
         }
      }

   }

}
