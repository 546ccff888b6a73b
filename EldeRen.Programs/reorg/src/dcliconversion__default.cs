/*
 * Supplies the two SQL statements of a copy from dcli into GXA0033, plus the code that moves
 * values between a result set, a read buffer and insert parameters. getCursors builds the
 * definitions once in the static def array. It returns cursor 0 as a ForEachCursor over the SELECT
 * and cursor 1 as an UpdateCursor over the INSERT. getResults fills buf for cursor 0 and
 * setParameters binds parms for cursor 1; their case labels are these cursor indexes. buf and
 * parms use different layouts, so code copying a read row into the insert must map one index to
 * another.
 */
using System;
using System.Data;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;

namespace EldeRen.Programs {
   /// <summary>
   /// Data-store helper for the client conversion: cursor 0 reads every row of the old dcli, cursor 1
   /// inserts one row into GXA0033. The old dcli has every column of GXA0033 but the four new ones
   /// (dcliID10, dcliIndIEDest, dcliIdEstrangeiro, dcliEmailPista), which the insert leaves NULL.
   /// </summary>
   public class dcliconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so def is filled before it is indexed. The order of the
      /// returned array fixes the cursor numbers: 0 is the SELECT used by getResults and 1 is the
      /// INSERT used by setParameters. A new array of cursors is made on each call, but both wrap
      /// the same shared definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so every instance shares one pair of definitions built by whichever instance calls
      /// cursorDefinitions first. The SELECT definition keeps the this reference of that first
      /// instance.
      /// </summary>
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         // The definitions are built only while def is null; later calls reuse them untouched.
         if ( def == null )
         {
            // The SELECT has no placeholders, so its parameter list is an empty array.
            Object[] prmDCLICONVER2;
            prmDCLICONVER2 = new Object[] {
            } ;
            // Holds 205 entries, from @AV2dclicod to @AV206dcliPar908, in the same order as the
            // VALUES placeholders. Entry n gives the name and SqlDbType for insert position n in
            // setParameters. For example, position 139 is @AV140drotacod with Int, and position
            // 148 is @AV149dcliFotoB with VarBinary. Adding, removing or reordering an entry
            // shifts every later position, and it must be matched in the INSERT text and in
            // setParameters.
            Object[] prmDCLICONVER3;
            prmDCLICONVER3 = new Object[] {
            new Object[] {"@AV2dclicod",SqlDbType.Int,8,0} ,
            new Object[] {"@AV3dclinome",SqlDbType.Char,40,0} ,
            new Object[] {"@AV4dcepcod",SqlDbType.Int,8,0} ,
            new Object[] {"@AV5dclimd",SqlDbType.Int,8,0} ,
            new Object[] {"@AV6dclirep",SqlDbType.Int,8,0} ,
            new Object[] {"@AV7dclifan",SqlDbType.Char,30,0} ,
            new Object[] {"@AV8dcliend",SqlDbType.Char,40,0} ,
            new Object[] {"@AV9dclibai",SqlDbType.Char,30,0} ,
            new Object[] {"@AV10dcliddd",SqlDbType.Char,4,0} ,
            new Object[] {"@AV11dclitel",SqlDbType.Decimal,14,0} ,
            new Object[] {"@AV12dclifax",SqlDbType.Decimal,14,0} ,
            new Object[] {"@AV13dclisite",SqlDbType.VarChar,50,0} ,
            new Object[] {"@AV14dcliemailfat",SqlDbType.VarChar,50,0} ,
            new Object[] {"@AV15dclitipofjc",SqlDbType.Char,1,0} ,
            new Object[] {"@AV16dclicgccpf",SqlDbType.Char,14,0} ,
            new Object[] {"@AV17dcliinscest",SqlDbType.Char,17,0} ,
            new Object[] {"@AV18dcliinscmun",SqlDbType.Char,12,0} ,
            new Object[] {"@AV19dcliicms",SqlDbType.Char,2,0} ,
            new Object[] {"@AV20dcliipi",SqlDbType.Char,2,0} ,
            new Object[] {"@AV21dclimaifat",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV22dclimaiacu",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV23dclidtmaifat",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV24dclidtmaiacu",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV25dclivrultcom",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV26dclidtultcom",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV27dcliendcob",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV28dclibaicob",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV29dclicidcob",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV30dcliufcob",SqlDbType.Char,2,0} ,
            new Object[] {"@AV31dclicepcob",SqlDbType.Int,8,0} ,
            new Object[] {"@AV32dclidddcob",SqlDbType.Char,4,0} ,
            new Object[] {"@AV33dclitelcob",SqlDbType.Decimal,14,0} ,
            new Object[] {"@AV34dcliemail",SqlDbType.VarChar,80,0} ,
            new Object[] {"@AV35dclisuframa",SqlDbType.Char,15,0} ,
            new Object[] {"@AV36dclidtsuframa",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV37dclidtcad",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV38dclidtnas",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV39dclibco1",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV40dclibco2",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV41dclibco3",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV42dcliqtpro",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV43dclidtpro",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV44dclipervis",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV45dclidtvis",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV46dcliecivil",SqlDbType.Char,1,0} ,
            new Object[] {"@AV47dclipai",SqlDbType.VarChar,80,0} ,
            new Object[] {"@AV48dclimae",SqlDbType.VarChar,80,0} ,
            new Object[] {"@AV49dclicon",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV50dcliprof",SqlDbType.VarChar,20,0} ,
            new Object[] {"@AV51dclirenda",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV52dclirendac",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV53dclici",SqlDbType.VarChar,18,0} ,
            new Object[] {"@AV54dcliciorgemi",SqlDbType.Char,10,0} ,
            new Object[] {"@AV55dclicidtemi",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV56dcliloctra",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV57dcliendtra",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV58dclibaitra",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV59dclicidtra",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV60dcliuftra",SqlDbType.Char,2,0} ,
            new Object[] {"@AV61dcliceptra",SqlDbType.Int,8,0} ,
            new Object[] {"@AV62dclidddtra",SqlDbType.Char,4,0} ,
            new Object[] {"@AV63dcliteltra",SqlDbType.Decimal,14,0} ,
            new Object[] {"@AV64dcliramaltra",SqlDbType.Char,5,0} ,
            new Object[] {"@AV65dclidtadm",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV66dclificha",SqlDbType.Char,15,0} ,
            new Object[] {"@AV67dcliref1",SqlDbType.VarChar,500,0} ,
            new Object[] {"@AV68dcliref2",SqlDbType.VarChar,500,0} ,
            new Object[] {"@AV69dcliref3",SqlDbType.VarChar,500,0} ,
            new Object[] {"@AV70dclirefD1",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV71dclirefD2",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV72dclirefD3",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV73dcliconsci",SqlDbType.Char,2,0} ,
            new Object[] {"@AV74dcliconspc",SqlDbType.VarChar,500,0} ,
            new Object[] {"@AV75dcliparref",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV76dcliendref",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV77dclibairef",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV78dcliaval",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV79dclicontato",SqlDbType.VarChar,20,0} ,
            new Object[] {"@AV80dclimsgfat",SqlDbType.VarChar,60,0} ,
            new Object[] {"@AV81dclirotaSeq",SqlDbType.Int,8,0} ,
            new Object[] {"@AV82dcliobs",SqlDbType.VarChar,1000,0} ,
            new Object[] {"@AV83dclicasaP",SqlDbType.Char,1,0} ,
            new Object[] {"@AV84dclidesctoNF",SqlDbType.Decimal,7,4} ,
            new Object[] {"@AV85dclitipocre",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV86dclicredito",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV87dclisaldodv",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV88dcliger",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV89dcliadm1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV90dclidtger",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV91dclidta1",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV92dcliProd",SqlDbType.VarChar,70,0} ,
            new Object[] {"@AV93dcliCprod",SqlDbType.Char,1,0} ,
            new Object[] {"@AV94dcliCrede",SqlDbType.Char,1,0} ,
            new Object[] {"@AV95dcliCcons",SqlDbType.Char,1,0} ,
            new Object[] {"@AV96dcliVrprod",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV97dcliIndex",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV98dcliTemp",SqlDbType.Char,1,0} ,
            new Object[] {"@AV99dcliID",SqlDbType.Char,4,0} ,
            new Object[] {"@AV100dcliDB",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV101dcliPlat",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV102dclidtProc",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV103dcliTcob",SqlDbType.Char,1,0} ,
            new Object[] {"@AV104dcliETav",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV105dcliETdp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV106dclidtalt",SqlDbType.DateTime,10,8} ,
            new Object[] {"@AV107dcliusr",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV108dclidiasfat",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV109dcli2grau",SqlDbType.VarChar,60,0} ,
            new Object[] {"@AV110dcli2ano",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV111dclisede2",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV112dclicreserva",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV113dcliteleitor",SqlDbType.VarChar,13,0} ,
            new Object[] {"@AV114dclitzona",SqlDbType.Char,5,0} ,
            new Object[] {"@AV115dclitsecao",SqlDbType.Char,5,0} ,
            new Object[] {"@AV116dclisexo",SqlDbType.Char,1,0} ,
            new Object[] {"@AV117dclisenha",SqlDbType.Char,10,0} ,
            new Object[] {"@AV118dcliSitCPDF",SqlDbType.Char,1,0} ,
            new Object[] {"@AV119dcliVrAluguel",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV120dcliufnas",SqlDbType.Char,2,0} ,
            new Object[] {"@AV121dclicidnas",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV122dcliGrec",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV123dcliExport",SqlDbType.Char,4,0} ,
            new Object[] {"@AV124dcliSitTit",SqlDbType.Char,1,0} ,
            new Object[] {"@AV125dcliCatTit",SqlDbType.Char,1,0} ,
            new Object[] {"@AV126dclidtconcl",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV127dcliVano",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV128dcliVetapa",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV129dcliVprot",SqlDbType.Int,8,0} ,
            new Object[] {"@AV130dclilocnas",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV131dcliciuf",SqlDbType.VarChar,2,0} ,
            new Object[] {"@AV132dclisede2uf",SqlDbType.Char,2,0} ,
            new Object[] {"@AV133dclilocTE",SqlDbType.VarChar,30,0} ,
            new Object[] {"@AV134dclinomeH",SqlDbType.VarChar,80,0} ,
            new Object[] {"@AV135dclidtlim",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV136dclirefaux",SqlDbType.Char,15,0} ,
            new Object[] {"@AV137dclimsg1fat",SqlDbType.Int,8,0} ,
            new Object[] {"@AV138dclimsg2fat",SqlDbType.Int,8,0} ,
            new Object[] {"@AV139dclimsg3fat",SqlDbType.Int,8,0} ,
            new Object[] {"@AV140drotacod",SqlDbType.Int,8,0} ,
            new Object[] {"@AV141dclibonus",SqlDbType.Decimal,14,0} ,
            new Object[] {"@AV142dcliXvr1",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV143dcliXvr2",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV144dclifatorRH",SqlDbType.Char,2,0} ,
            new Object[] {"@AV145dcliIngresso",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV146dcliEmiBloq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV147dcliRPL",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV148dclidiaNas",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV149dcliFotoB",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@AV150dcliFotoBext",SqlDbType.Char,4,0} ,
            new Object[] {"@AV151dcliAEturma",SqlDbType.Char,25,0} ,
            new Object[] {"@AV152dcliCPFconj",SqlDbType.Char,14,0} ,
            new Object[] {"@AV153dclidtcadUsr",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV154dcliBio1",SqlDbType.VarChar,140,0} ,
            new Object[] {"@AV155dcliBio2",SqlDbType.VarChar,140,0} ,
            new Object[] {"@AV156dcliTransp",SqlDbType.Int,8,0} ,
            new Object[] {"@AV157dcliTxAdm",SqlDbType.Decimal,6,4} ,
            new Object[] {"@AV158dcliRPLb",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV159dclipar54",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV160dcliNFeEmail",SqlDbType.VarChar,200,0} ,
            new Object[] {"@AV161dcliNFeExp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV162dcliendNR",SqlDbType.VarChar,10,0} ,
            new Object[] {"@AV163dcliendCompl",SqlDbType.VarChar,20,0} ,
            new Object[] {"@AV164dcliendcobNR",SqlDbType.Char,6,0} ,
            new Object[] {"@AV165dcliTipoDoc",SqlDbType.Char,2,0} ,
            new Object[] {"@AV166dclipar40",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV167dclipar41",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV168dclipar42",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV169dcliendCobCompl",SqlDbType.VarChar,20,0} ,
            new Object[] {"@AV170dcliPais",SqlDbType.VarChar,20,0} ,
            new Object[] {"@AV171dcliPar51",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV172dcliPar52",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV173dcliPar53",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV174dcliGPmedia",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV175dcliISS",SqlDbType.Char,2,0} ,
            new Object[] {"@AV176dcliGeraNFfatura",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV177dcliDocTIpo",SqlDbType.Char,2,0} ,
            new Object[] {"@AV178dcliAEgrade",SqlDbType.Char,15,0} ,
            new Object[] {"@AV179dcliCEL",SqlDbType.Decimal,14,0} ,
            new Object[] {"@AV180dcliCELddd",SqlDbType.Char,4,0} ,
            new Object[] {"@AV181dcliContrato",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV182dcliRegimeTributacao",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV183dcliID10",SqlDbType.Char,10,0} ,
            new Object[] {"@AV184dcliIndIEDest",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV185dcliIdEstrangeiro",SqlDbType.Char,20,0} ,
            new Object[] {"@AV186dcliEmailPista",SqlDbType.VarChar,60,0} ,
            new Object[] {"@AV187dcliEstab",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV188dcliPercom",SqlDbType.Decimal,7,4} ,
            new Object[] {"@AV189dcliPar90",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV190dcliPar91",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV191dcliPar92",SqlDbType.Int,8,0} ,
            new Object[] {"@AV192dcliPar93",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV193dcliPar94",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV194dcliPar95",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV195dcliPar96",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV196dcliPar97",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV197dcliPar98",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV198dcliPar99",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV199dcliPar901",SqlDbType.VarChar,10,0} ,
            new Object[] {"@AV200dcliPar902",SqlDbType.Char,5,0} ,
            new Object[] {"@AV201dcliPar903",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV202dcliPar904",SqlDbType.Int,8,0} ,
            new Object[] {"@AV203dcliPar905",SqlDbType.Decimal,14,4} ,
            new Object[] {"@AV204dcliPar906",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV205dcliPar907",SqlDbType.VarChar,500,0} ,
            new Object[] {"@AV206dcliPar908",SqlDbType.DateTime,8,0}
            } ;
            // The SELECT lists 201 columns in the INSERT's order but leaves out dcliID10,
            // dcliIndIEDest, dcliIdEstrangeiro and dcliEmailPista, and returns rows in ascending
            // dclicod. The INSERT lists all 205 columns. As a result, the first 181 read columns
            // feed insert positions 1 to 181, and read columns 182 to 201 feed positions 186 to
            // 205. Caching is OFF for the SELECT.
            def = new CursorDef[] {
                new CursorDef("DCLICONVER2", "SELECT [dclicod], [dclinome], [dcepcod], [dclimd], [dclirep], [dclifan], [dcliend], [dclibai], [dcliddd], [dclitel], [dclifax], [dclisite], [dcliemailfat], [dclitipofjc], [dclicgccpf], [dcliinscest], [dcliinscmun], [dcliicms], [dcliipi], [dclimaifat], [dclimaiacu], [dclidtmaifat], [dclidtmaiacu], [dclivrultcom], [dclidtultcom], [dcliendcob], [dclibaicob], [dclicidcob], [dcliufcob], [dclicepcob], [dclidddcob], [dclitelcob], [dcliemail], [dclisuframa], [dclidtsuframa], [dclidtcad], [dclidtnas], [dclibco1], [dclibco2], [dclibco3], [dcliqtpro], [dclidtpro], [dclipervis], [dclidtvis], [dcliecivil], [dclipai], [dclimae], [dclicon], [dcliprof], [dclirenda], [dclirendac], [dclici], [dcliciorgemi], [dclicidtemi], [dcliloctra], [dcliendtra], [dclibaitra], [dclicidtra], [dcliuftra], [dcliceptra], [dclidddtra], [dcliteltra], [dcliramaltra], [dclidtadm], [dclificha], [dcliref1], [dcliref2], [dcliref3], [dclirefD1], [dclirefD2], [dclirefD3], [dcliconsci], [dcliconspc], [dcliparref], [dcliendref], [dclibairef], [dcliaval], [dclicontato], [dclimsgfat], [dclirotaSeq], [dcliobs], [dclicasaP], [dclidesctoNF], [dclitipocre], [dclicredito], [dclisaldodv], [dcliger], [dcliadm1], [dclidtger], [dclidta1], [dcliProd], [dcliCprod], [dcliCrede], [dcliCcons], [dcliVrprod], [dcliIndex], [dcliTemp], [dcliID], [dcliDB], [dcliPlat], [dclidtProc], [dcliTcob], [dcliETav], [dcliETdp], [dclidtalt], [dcliusr], [dclidiasfat], [dcli2grau], [dcli2ano], [dclisede2], [dclicreserva], [dcliteleitor], [dclitzona], [dclitsecao], [dclisexo], [dclisenha], [dcliSitCPDF], [dcliVrAluguel], [dcliufnas], [dclicidnas], [dcliGrec], [dcliExport], [dcliSitTit], [dcliCatTit], [dclidtconcl], [dcliVano], [dcliVetapa], [dcliVprot], [dclilocnas], [dcliciuf], [dclisede2uf], [dclilocTE], [dclinomeH], [dclidtlim], [dclirefaux], [dclimsg1fat], [dclimsg2fat], [dclimsg3fat], [drotacod], [dclibonus], [dcliXvr1], [dcliXvr2], [dclifatorRH], [dcliIngresso], [dcliEmiBloq], [dcliRPL], [dclidiaNas], [dcliFotoB], [dcliFotoBext], [dcliAEturma], [dcliCPFconj], [dclidtcadUsr], [dcliBio1], [dcliBio2], [dcliTransp], [dcliTxAdm], [dcliRPLb], [dclipar54], [dcliNFeEmail], [dcliNFeExp], [dcliendNR], [dcliendCompl], [dcliendcobNR], [dcliTipoDoc], [dclipar40], [dclipar41], [dclipar42], [dcliendCobCompl], [dcliPais], [dcliPar51], [dcliPar52], [dcliPar53], [dcliGPmedia], [dcliISS], [dcliGeraNFfatura], [dcliDocTIpo], [dcliAEgrade], [dcliCEL], [dcliCELddd], [dcliContrato], [dcliRegimeTributacao], [dcliEstab], [dcliPercom], [dcliPar90], [dcliPar91], [dcliPar92], [dcliPar93], [dcliPar94], [dcliPar95], [dcliPar96], [dcliPar97], [dcliPar98], [dcliPar99], [dcliPar901], [dcliPar902], [dcliPar903], [dcliPar904], [dcliPar905], [dcliPar906], [dcliPar907], [dcliPar908] FROM [dcli] ORDER BY [dclicod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmDCLICONVER2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("DCLICONVER3", "INSERT INTO [GXA0033]([dclicod], [dclinome], [dcepcod], [dclimd], [dclirep], [dclifan], [dcliend], [dclibai], [dcliddd], [dclitel], [dclifax], [dclisite], [dcliemailfat], [dclitipofjc], [dclicgccpf], [dcliinscest], [dcliinscmun], [dcliicms], [dcliipi], [dclimaifat], [dclimaiacu], [dclidtmaifat], [dclidtmaiacu], [dclivrultcom], [dclidtultcom], [dcliendcob], [dclibaicob], [dclicidcob], [dcliufcob], [dclicepcob], [dclidddcob], [dclitelcob], [dcliemail], [dclisuframa], [dclidtsuframa], [dclidtcad], [dclidtnas], [dclibco1], [dclibco2], [dclibco3], [dcliqtpro], [dclidtpro], [dclipervis], [dclidtvis], [dcliecivil], [dclipai], [dclimae], [dclicon], [dcliprof], [dclirenda], [dclirendac], [dclici], [dcliciorgemi], [dclicidtemi], [dcliloctra], [dcliendtra], [dclibaitra], [dclicidtra], [dcliuftra], [dcliceptra], [dclidddtra], [dcliteltra], [dcliramaltra], [dclidtadm], [dclificha], [dcliref1], [dcliref2], [dcliref3], [dclirefD1], [dclirefD2], [dclirefD3], [dcliconsci], [dcliconspc], [dcliparref], [dcliendref], [dclibairef], [dcliaval], [dclicontato], [dclimsgfat], [dclirotaSeq], [dcliobs], [dclicasaP], [dclidesctoNF], [dclitipocre], [dclicredito], [dclisaldodv], [dcliger], [dcliadm1], [dclidtger], [dclidta1], [dcliProd], [dcliCprod], [dcliCrede], [dcliCcons], [dcliVrprod], [dcliIndex], [dcliTemp], [dcliID], [dcliDB], [dcliPlat], [dclidtProc], [dcliTcob], [dcliETav], [dcliETdp], [dclidtalt], [dcliusr], [dclidiasfat], [dcli2grau], [dcli2ano], [dclisede2], [dclicreserva], [dcliteleitor], [dclitzona], [dclitsecao], [dclisexo], [dclisenha], [dcliSitCPDF], [dcliVrAluguel], [dcliufnas], [dclicidnas], [dcliGrec], [dcliExport], [dcliSitTit], [dcliCatTit], [dclidtconcl], [dcliVano], [dcliVetapa], [dcliVprot], [dclilocnas], [dcliciuf], [dclisede2uf], [dclilocTE], [dclinomeH], [dclidtlim], [dclirefaux], [dclimsg1fat], [dclimsg2fat], [dclimsg3fat], [drotacod], [dclibonus], [dcliXvr1], [dcliXvr2], [dclifatorRH], [dcliIngresso], [dcliEmiBloq], [dcliRPL], [dclidiaNas], [dcliFotoB], [dcliFotoBext], [dcliAEturma], [dcliCPFconj], [dclidtcadUsr], [dcliBio1], [dcliBio2], [dcliTransp], [dcliTxAdm], [dcliRPLb], [dclipar54], [dcliNFeEmail], [dcliNFeExp], [dcliendNR], [dcliendCompl], [dcliendcobNR], [dcliTipoDoc], [dclipar40], [dclipar41], [dclipar42], [dcliendCobCompl], [dcliPais], [dcliPar51], [dcliPar52], [dcliPar53], [dcliGPmedia], [dcliISS], [dcliGeraNFfatura], [dcliDocTIpo], [dcliAEgrade], [dcliCEL], [dcliCELddd], [dcliContrato], [dcliRegimeTributacao], [dcliID10], [dcliIndIEDest], [dcliIdEstrangeiro], [dcliEmailPista], [dcliEstab], [dcliPercom], [dcliPar90], [dcliPar91], [dcliPar92], [dcliPar93], [dcliPar94], [dcliPar95], [dcliPar96], [dcliPar97], [dcliPar98], [dcliPar99], [dcliPar901], [dcliPar902], [dcliPar903], [dcliPar904], [dcliPar905], [dcliPar906], [dcliPar907], [dcliPar908]) VALUES(@AV2dclicod, @AV3dclinome, @AV4dcepcod, @AV5dclimd, @AV6dclirep, @AV7dclifan, @AV8dcliend, @AV9dclibai, @AV10dcliddd, @AV11dclitel, @AV12dclifax, @AV13dclisite, @AV14dcliemailfat, @AV15dclitipofjc, @AV16dclicgccpf, @AV17dcliinscest, @AV18dcliinscmun, @AV19dcliicms, @AV20dcliipi, @AV21dclimaifat, @AV22dclimaiacu, @AV23dclidtmaifat, @AV24dclidtmaiacu, @AV25dclivrultcom, @AV26dclidtultcom, @AV27dcliendcob, @AV28dclibaicob, @AV29dclicidcob, @AV30dcliufcob, @AV31dclicepcob, @AV32dclidddcob, @AV33dclitelcob, @AV34dcliemail, @AV35dclisuframa, @AV36dclidtsuframa, @AV37dclidtcad, @AV38dclidtnas, @AV39dclibco1, @AV40dclibco2, @AV41dclibco3, @AV42dcliqtpro, @AV43dclidtpro, @AV44dclipervis, @AV45dclidtvis, @AV46dcliecivil, @AV47dclipai, @AV48dclimae, @AV49dclicon, @AV50dcliprof, @AV51dclirenda, @AV52dclirendac, @AV53dclici, @AV54dcliciorgemi, @AV55dclicidtemi, @AV56dcliloctra, @AV57dcliendtra, @AV58dclibaitra, @AV59dclicidtra, @AV60dcliuftra, @AV61dcliceptra, @AV62dclidddtra, @AV63dcliteltra, @AV64dcliramaltra, @AV65dclidtadm, @AV66dclificha, @AV67dcliref1, @AV68dcliref2, @AV69dcliref3, @AV70dclirefD1, @AV71dclirefD2, @AV72dclirefD3, @AV73dcliconsci, @AV74dcliconspc, @AV75dcliparref, @AV76dcliendref, @AV77dclibairef, @AV78dcliaval, @AV79dclicontato, @AV80dclimsgfat, @AV81dclirotaSeq, @AV82dcliobs, @AV83dclicasaP, @AV84dclidesctoNF, @AV85dclitipocre, @AV86dclicredito, @AV87dclisaldodv, @AV88dcliger, @AV89dcliadm1, @AV90dclidtger, @AV91dclidta1, @AV92dcliProd, @AV93dcliCprod, @AV94dcliCrede, @AV95dcliCcons, @AV96dcliVrprod, @AV97dcliIndex, @AV98dcliTemp, @AV99dcliID, @AV100dcliDB, @AV101dcliPlat, @AV102dclidtProc, @AV103dcliTcob, @AV104dcliETav, @AV105dcliETdp, @AV106dclidtalt, @AV107dcliusr, @AV108dclidiasfat, @AV109dcli2grau, @AV110dcli2ano, @AV111dclisede2, @AV112dclicreserva, @AV113dcliteleitor, @AV114dclitzona, @AV115dclitsecao, @AV116dclisexo, @AV117dclisenha, @AV118dcliSitCPDF, @AV119dcliVrAluguel, @AV120dcliufnas, @AV121dclicidnas, @AV122dcliGrec, @AV123dcliExport, @AV124dcliSitTit, @AV125dcliCatTit, @AV126dclidtconcl, @AV127dcliVano, @AV128dcliVetapa, @AV129dcliVprot, @AV130dclilocnas, @AV131dcliciuf, @AV132dclisede2uf, @AV133dclilocTE, @AV134dclinomeH, @AV135dclidtlim, @AV136dclirefaux, @AV137dclimsg1fat, @AV138dclimsg2fat, @AV139dclimsg3fat, @AV140drotacod, @AV141dclibonus, @AV142dcliXvr1, @AV143dcliXvr2, @AV144dclifatorRH, @AV145dcliIngresso, @AV146dcliEmiBloq, @AV147dcliRPL, @AV148dclidiaNas, @AV149dcliFotoB, @AV150dcliFotoBext, @AV151dcliAEturma, @AV152dcliCPFconj, @AV153dclidtcadUsr, @AV154dcliBio1, @AV155dcliBio2, @AV156dcliTransp, @AV157dcliTxAdm, @AV158dcliRPLb, @AV159dclipar54, @AV160dcliNFeEmail, @AV161dcliNFeExp, @AV162dcliendNR, @AV163dcliendCompl, @AV164dcliendcobNR, @AV165dcliTipoDoc, @AV166dclipar40, @AV167dclipar41, @AV168dclipar42, @AV169dcliendCobCompl, @AV170dcliPais, @AV171dcliPar51, @AV172dcliPar52, @AV173dcliPar53, @AV174dcliGPmedia, @AV175dcliISS, @AV176dcliGeraNFfatura, @AV177dcliDocTIpo, @AV178dcliAEgrade, @AV179dcliCEL, @AV180dcliCELddd, @AV181dcliContrato, @AV182dcliRegimeTributacao, @AV183dcliID10, @AV184dcliIndIEDest, @AV185dcliIdEstrangeiro, @AV186dcliEmailPista, @AV187dcliEstab, @AV188dcliPercom, @AV189dcliPar90, @AV190dcliPar91, @AV191dcliPar92, @AV192dcliPar93, @AV193dcliPar94, @AV194dcliPar95, @AV195dcliPar96, @AV196dcliPar97, @AV197dcliPar98, @AV198dcliPar99, @AV199dcliPar901, @AV200dcliPar902, @AV201dcliPar903, @AV202dcliPar904, @AV203dcliPar905, @AV204dcliPar906, @AV205dcliPar907, @AV206dcliPar908)", GxErrorMask.GX_NOMASK,prmDCLICONVER3)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into buf. Each buf slot must already hold a one-element
      /// array of the cast type, such as int[] for getInt, decimal[] for getDecimal and DateTime[]
      /// for the date getters; a slot of another type throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 returns rows. Any other cursor number leaves buf as it was.
         switch ( cursor )
         {
               // Columns 1 to 139 go to buf[0] to buf[138], and wasNull for column 139 goes to
               // buf[139]. Columns 140 to 150 go to buf[140] to buf[150], and wasNull for column
               // 150 goes to buf[151]. Columns 151 to 201 go to buf[152] to buf[202]. So buf needs
               // 203 slots. For example, dcliEstab, read column 182, lands in buf[183]. Each null
               // test is read right after the value of its column.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  ((string[]) buf[7])[0] = rslt.getString(8, 30);
                  ((string[]) buf[8])[0] = rslt.getString(9, 4);
                  ((long[]) buf[9])[0] = rslt.getLong(10);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getString(14, 1);
                  ((string[]) buf[14])[0] = rslt.getString(15, 14);
                  ((string[]) buf[15])[0] = rslt.getString(16, 17);
                  ((string[]) buf[16])[0] = rslt.getString(17, 12);
                  ((string[]) buf[17])[0] = rslt.getString(18, 2);
                  ((string[]) buf[18])[0] = rslt.getString(19, 2);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(22);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(23);
                  ((decimal[]) buf[23])[0] = rslt.getDecimal(24);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(25);
                  ((string[]) buf[25])[0] = rslt.getVarchar(26);
                  ((string[]) buf[26])[0] = rslt.getVarchar(27);
                  ((string[]) buf[27])[0] = rslt.getVarchar(28);
                  ((string[]) buf[28])[0] = rslt.getString(29, 2);
                  ((int[]) buf[29])[0] = rslt.getInt(30);
                  ((string[]) buf[30])[0] = rslt.getString(31, 4);
                  ((long[]) buf[31])[0] = rslt.getLong(32);
                  ((string[]) buf[32])[0] = rslt.getVarchar(33);
                  ((string[]) buf[33])[0] = rslt.getString(34, 15);
                  ((DateTime[]) buf[34])[0] = rslt.getGXDate(35);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(36);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDate(37);
                  ((short[]) buf[37])[0] = rslt.getShort(38);
                  ((short[]) buf[38])[0] = rslt.getShort(39);
                  ((short[]) buf[39])[0] = rslt.getShort(40);
                  ((short[]) buf[40])[0] = rslt.getShort(41);
                  ((DateTime[]) buf[41])[0] = rslt.getGXDate(42);
                  ((short[]) buf[42])[0] = rslt.getShort(43);
                  ((DateTime[]) buf[43])[0] = rslt.getGXDate(44);
                  ((string[]) buf[44])[0] = rslt.getString(45, 1);
                  ((string[]) buf[45])[0] = rslt.getVarchar(46);
                  ((string[]) buf[46])[0] = rslt.getVarchar(47);
                  ((string[]) buf[47])[0] = rslt.getVarchar(48);
                  ((string[]) buf[48])[0] = rslt.getVarchar(49);
                  ((decimal[]) buf[49])[0] = rslt.getDecimal(50);
                  ((decimal[]) buf[50])[0] = rslt.getDecimal(51);
                  ((string[]) buf[51])[0] = rslt.getVarchar(52);
                  ((string[]) buf[52])[0] = rslt.getString(53, 10);
                  ((DateTime[]) buf[53])[0] = rslt.getGXDate(54);
                  ((string[]) buf[54])[0] = rslt.getVarchar(55);
                  ((string[]) buf[55])[0] = rslt.getVarchar(56);
                  ((string[]) buf[56])[0] = rslt.getVarchar(57);
                  ((string[]) buf[57])[0] = rslt.getVarchar(58);
                  ((string[]) buf[58])[0] = rslt.getString(59, 2);
                  ((int[]) buf[59])[0] = rslt.getInt(60);
                  ((string[]) buf[60])[0] = rslt.getString(61, 4);
                  ((long[]) buf[61])[0] = rslt.getLong(62);
                  ((string[]) buf[62])[0] = rslt.getString(63, 5);
                  ((DateTime[]) buf[63])[0] = rslt.getGXDate(64);
                  ((string[]) buf[64])[0] = rslt.getString(65, 15);
                  ((string[]) buf[65])[0] = rslt.getVarchar(66);
                  ((string[]) buf[66])[0] = rslt.getVarchar(67);
                  ((string[]) buf[67])[0] = rslt.getVarchar(68);
                  ((short[]) buf[68])[0] = rslt.getShort(69);
                  ((short[]) buf[69])[0] = rslt.getShort(70);
                  ((short[]) buf[70])[0] = rslt.getShort(71);
                  ((string[]) buf[71])[0] = rslt.getString(72, 2);
                  ((string[]) buf[72])[0] = rslt.getVarchar(73);
                  ((string[]) buf[73])[0] = rslt.getVarchar(74);
                  ((string[]) buf[74])[0] = rslt.getVarchar(75);
                  ((string[]) buf[75])[0] = rslt.getVarchar(76);
                  ((string[]) buf[76])[0] = rslt.getVarchar(77);
                  ((string[]) buf[77])[0] = rslt.getVarchar(78);
                  ((string[]) buf[78])[0] = rslt.getVarchar(79);
                  ((int[]) buf[79])[0] = rslt.getInt(80);
                  ((string[]) buf[80])[0] = rslt.getVarchar(81);
                  ((string[]) buf[81])[0] = rslt.getString(82, 1);
                  ((decimal[]) buf[82])[0] = rslt.getDecimal(83);
                  ((short[]) buf[83])[0] = rslt.getShort(84);
                  ((decimal[]) buf[84])[0] = rslt.getDecimal(85);
                  ((decimal[]) buf[85])[0] = rslt.getDecimal(86);
                  ((string[]) buf[86])[0] = rslt.getVarchar(87);
                  ((string[]) buf[87])[0] = rslt.getVarchar(88);
                  ((DateTime[]) buf[88])[0] = rslt.getGXDate(89);
                  ((DateTime[]) buf[89])[0] = rslt.getGXDate(90);
                  ((string[]) buf[90])[0] = rslt.getVarchar(91);
                  ((string[]) buf[91])[0] = rslt.getString(92, 1);
                  ((string[]) buf[92])[0] = rslt.getString(93, 1);
                  ((string[]) buf[93])[0] = rslt.getString(94, 1);
                  ((decimal[]) buf[94])[0] = rslt.getDecimal(95);
                  ((short[]) buf[95])[0] = rslt.getShort(96);
                  ((string[]) buf[96])[0] = rslt.getString(97, 1);
                  ((string[]) buf[97])[0] = rslt.getString(98, 4);
                  ((string[]) buf[98])[0] = rslt.getVarchar(99);
                  ((string[]) buf[99])[0] = rslt.getVarchar(100);
                  ((DateTime[]) buf[100])[0] = rslt.getGXDate(101);
                  ((string[]) buf[101])[0] = rslt.getString(102, 1);
                  ((short[]) buf[102])[0] = rslt.getShort(103);
                  ((short[]) buf[103])[0] = rslt.getShort(104);
                  ((DateTime[]) buf[104])[0] = rslt.getGXDateTime(105);
                  ((short[]) buf[105])[0] = rslt.getShort(106);
                  ((short[]) buf[106])[0] = rslt.getShort(107);
                  ((string[]) buf[107])[0] = rslt.getVarchar(108);
                  ((short[]) buf[108])[0] = rslt.getShort(109);
                  ((string[]) buf[109])[0] = rslt.getVarchar(110);
                  ((string[]) buf[110])[0] = rslt.getVarchar(111);
                  ((string[]) buf[111])[0] = rslt.getVarchar(112);
                  ((string[]) buf[112])[0] = rslt.getString(113, 5);
                  ((string[]) buf[113])[0] = rslt.getString(114, 5);
                  ((string[]) buf[114])[0] = rslt.getString(115, 1);
                  ((string[]) buf[115])[0] = rslt.getString(116, 10);
                  ((string[]) buf[116])[0] = rslt.getString(117, 1);
                  ((decimal[]) buf[117])[0] = rslt.getDecimal(118);
                  ((string[]) buf[118])[0] = rslt.getString(119, 2);
                  ((string[]) buf[119])[0] = rslt.getVarchar(120);
                  ((short[]) buf[120])[0] = rslt.getShort(121);
                  ((string[]) buf[121])[0] = rslt.getString(122, 4);
                  ((string[]) buf[122])[0] = rslt.getString(123, 1);
                  ((string[]) buf[123])[0] = rslt.getString(124, 1);
                  ((DateTime[]) buf[124])[0] = rslt.getGXDate(125);
                  ((short[]) buf[125])[0] = rslt.getShort(126);
                  ((short[]) buf[126])[0] = rslt.getShort(127);
                  ((int[]) buf[127])[0] = rslt.getInt(128);
                  ((string[]) buf[128])[0] = rslt.getVarchar(129);
                  ((string[]) buf[129])[0] = rslt.getVarchar(130);
                  ((string[]) buf[130])[0] = rslt.getString(131, 2);
                  ((string[]) buf[131])[0] = rslt.getVarchar(132);
                  ((string[]) buf[132])[0] = rslt.getVarchar(133);
                  ((DateTime[]) buf[133])[0] = rslt.getGXDate(134);
                  ((string[]) buf[134])[0] = rslt.getString(135, 15);
                  ((int[]) buf[135])[0] = rslt.getInt(136);
                  ((int[]) buf[136])[0] = rslt.getInt(137);
                  ((int[]) buf[137])[0] = rslt.getInt(138);
                  ((int[]) buf[138])[0] = rslt.getInt(139);
                  ((bool[]) buf[139])[0] = rslt.wasNull(139);
                  ((long[]) buf[140])[0] = rslt.getLong(140);
                  ((decimal[]) buf[141])[0] = rslt.getDecimal(141);
                  ((decimal[]) buf[142])[0] = rslt.getDecimal(142);
                  ((string[]) buf[143])[0] = rslt.getString(143, 2);
                  ((short[]) buf[144])[0] = rslt.getShort(144);
                  ((short[]) buf[145])[0] = rslt.getShort(145);
                  ((short[]) buf[146])[0] = rslt.getShort(146);
                  ((short[]) buf[147])[0] = rslt.getShort(147);
                  ((string[]) buf[148])[0] = rslt.getBLOBFile(148, "tmp", "");
                  ((string[]) buf[149])[0] = rslt.getString(149, 4);
                  ((string[]) buf[150])[0] = rslt.getString(150, 25);
                  ((bool[]) buf[151])[0] = rslt.wasNull(150);
                  ((string[]) buf[152])[0] = rslt.getString(151, 14);
                  ((short[]) buf[153])[0] = rslt.getShort(152);
                  ((string[]) buf[154])[0] = rslt.getVarchar(153);
                  ((string[]) buf[155])[0] = rslt.getVarchar(154);
                  ((int[]) buf[156])[0] = rslt.getInt(155);
                  ((decimal[]) buf[157])[0] = rslt.getDecimal(156);
                  ((short[]) buf[158])[0] = rslt.getShort(157);
                  ((short[]) buf[159])[0] = rslt.getShort(158);
                  ((string[]) buf[160])[0] = rslt.getVarchar(159);
                  ((short[]) buf[161])[0] = rslt.getShort(160);
                  ((string[]) buf[162])[0] = rslt.getVarchar(161);
                  ((string[]) buf[163])[0] = rslt.getVarchar(162);
                  ((string[]) buf[164])[0] = rslt.getString(163, 6);
                  ((string[]) buf[165])[0] = rslt.getString(164, 2);
                  ((short[]) buf[166])[0] = rslt.getShort(165);
                  ((short[]) buf[167])[0] = rslt.getShort(166);
                  ((short[]) buf[168])[0] = rslt.getShort(167);
                  ((string[]) buf[169])[0] = rslt.getVarchar(168);
                  ((string[]) buf[170])[0] = rslt.getVarchar(169);
                  ((decimal[]) buf[171])[0] = rslt.getDecimal(170);
                  ((DateTime[]) buf[172])[0] = rslt.getGXDate(171);
                  ((string[]) buf[173])[0] = rslt.getVarchar(172);
                  ((short[]) buf[174])[0] = rslt.getShort(173);
                  ((string[]) buf[175])[0] = rslt.getString(174, 2);
                  ((short[]) buf[176])[0] = rslt.getShort(175);
                  ((string[]) buf[177])[0] = rslt.getString(176, 2);
                  ((string[]) buf[178])[0] = rslt.getString(177, 15);
                  ((long[]) buf[179])[0] = rslt.getLong(178);
                  ((string[]) buf[180])[0] = rslt.getString(179, 4);
                  ((short[]) buf[181])[0] = rslt.getShort(180);
                  ((short[]) buf[182])[0] = rslt.getShort(181);
                  ((short[]) buf[183])[0] = rslt.getShort(182);
                  ((decimal[]) buf[184])[0] = rslt.getDecimal(183);
                  ((short[]) buf[185])[0] = rslt.getShort(184);
                  ((short[]) buf[186])[0] = rslt.getShort(185);
                  ((int[]) buf[187])[0] = rslt.getInt(186);
                  ((long[]) buf[188])[0] = rslt.getLong(187);
                  ((decimal[]) buf[189])[0] = rslt.getDecimal(188);
                  ((decimal[]) buf[190])[0] = rslt.getDecimal(189);
                  ((decimal[]) buf[191])[0] = rslt.getDecimal(190);
                  ((DateTime[]) buf[192])[0] = rslt.getGXDate(191);
                  ((string[]) buf[193])[0] = rslt.getVarchar(192);
                  ((string[]) buf[194])[0] = rslt.getVarchar(193);
                  ((string[]) buf[195])[0] = rslt.getVarchar(194);
                  ((string[]) buf[196])[0] = rslt.getString(195, 5);
                  ((short[]) buf[197])[0] = rslt.getShort(196);
                  ((int[]) buf[198])[0] = rslt.getInt(197);
                  ((decimal[]) buf[199])[0] = rslt.getDecimal(198);
                  ((short[]) buf[200])[0] = rslt.getShort(199);
                  ((string[]) buf[201])[0] = rslt.getVarchar(200);
                  ((DateTime[]) buf[202])[0] = rslt.getGXDate(201);
                  // Char columns are read with getString and the length their parameter declares,
                  // such as 40 for dclinome and 14 for dclicgccpf; VarChar columns use getVarchar
                  // with no length. Column 105 alone is read with getGXDateTime, and column 148 is
                  // taken as a string through getBLOBFile with "tmp".
                  return;
         }
      }

      /// <summary>
      /// Binds the values for one INSERT. parms holds 205 values and 6 null flags, so it needs 211
      /// entries, indexes 0 to 210. Each flag sits just before the value it guards, and that is why
      /// a parameter position and its parms index drift apart further on.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Only cursor 1 takes parameters; for cursor 0, whose SELECT has none, the switch binds
         // nothing.
         switch ( cursor )
         {
               // Index map: positions 1 to 138 come from parms[n-1], position 139 is a flag plus
               // value, and positions 140 to 149 come from parms[n]. Position 150 is a flag plus
               // value, and positions 151 to 181 come from parms[n+1]. Positions 182 to 185 are
               // flag plus value pairs, and positions 186 to 205 come from parms[n+5].
               case 1 :
                  // Position 1 is @AV2dclicod from parms[0]. Every cast here unboxes, and C#
                  // unboxing needs the exact boxed type, so parms[0] must hold an int; a boxed
                  // long or decimal throws InvalidCastException.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  // Position 10, @AV11dclitel, is declared Decimal with 14 but is bound from a
                  // long. This matches getResults reading read column 10 with getLong, so the
                  // caller must box a long here, not a decimal.
                  stmt.SetParameter(10, (long)parms[9]);
                  stmt.SetParameter(11, (long)parms[10]);
                  // VarChar and Char parameters alike are bound from strings. Position 12 is
                  // @AV13dclisite, declared VarChar 50.
                  stmt.SetParameter(12, (string)parms[11]);
                  stmt.SetParameter(13, (string)parms[12]);
                  stmt.SetParameter(14, (string)parms[13]);
                  stmt.SetParameter(15, (string)parms[14]);
                  stmt.SetParameter(16, (string)parms[15]);
                  stmt.SetParameter(17, (string)parms[16]);
                  stmt.SetParameter(18, (string)parms[17]);
                  stmt.SetParameter(19, (string)parms[18]);
                  // Position 20, @AV21dclimaifat, is a Decimal 14,4 and takes a boxed decimal;
                  // read column 20 is read with getDecimal into buf[19], the same index.
                  stmt.SetParameter(20, (decimal)parms[19]);
                  stmt.SetParameter(21, (decimal)parms[20]);
                  // Date parameters such as position 22, @AV23dclidtmaifat, take a DateTime. Their
                  // read columns use getGXDate.
                  stmt.SetParameter(22, (DateTime)parms[21]);
                  stmt.SetParameter(23, (DateTime)parms[22]);
                  stmt.SetParameter(24, (decimal)parms[23]);
                  stmt.SetParameter(25, (DateTime)parms[24]);
                  stmt.SetParameter(26, (string)parms[25]);
                  stmt.SetParameter(27, (string)parms[26]);
                  stmt.SetParameter(28, (string)parms[27]);
                  stmt.SetParameter(29, (string)parms[28]);
                  stmt.SetParameter(30, (int)parms[29]);
                  stmt.SetParameter(31, (string)parms[30]);
                  // Position 32, @AV33dclitelcob, is another Decimal 14 bound from a long, like
                  // positions 10 and 11.
                  stmt.SetParameter(32, (long)parms[31]);
                  stmt.SetParameter(33, (string)parms[32]);
                  stmt.SetParameter(34, (string)parms[33]);
                  stmt.SetParameter(35, (DateTime)parms[34]);
                  stmt.SetParameter(36, (DateTime)parms[35]);
                  stmt.SetParameter(37, (DateTime)parms[36]);
                  // SmallInt parameters such as position 38, @AV39dclibco1, need a boxed short; on
                  // the read side they come from getShort into short[] slots.
                  stmt.SetParameter(38, (short)parms[37]);
                  stmt.SetParameter(39, (short)parms[38]);
                  stmt.SetParameter(40, (short)parms[39]);
                  stmt.SetParameter(41, (short)parms[40]);
                  stmt.SetParameter(42, (DateTime)parms[41]);
                  stmt.SetParameter(43, (short)parms[42]);
                  stmt.SetParameter(44, (DateTime)parms[43]);
                  stmt.SetParameter(45, (string)parms[44]);
                  stmt.SetParameter(46, (string)parms[45]);
                  stmt.SetParameter(47, (string)parms[46]);
                  stmt.SetParameter(48, (string)parms[47]);
                  stmt.SetParameter(49, (string)parms[48]);
                  stmt.SetParameter(50, (decimal)parms[49]);
                  stmt.SetParameter(51, (decimal)parms[50]);
                  stmt.SetParameter(52, (string)parms[51]);
                  stmt.SetParameter(53, (string)parms[52]);
                  stmt.SetParameter(54, (DateTime)parms[53]);
                  stmt.SetParameter(55, (string)parms[54]);
                  stmt.SetParameter(56, (string)parms[55]);
                  stmt.SetParameter(57, (string)parms[56]);
                  stmt.SetParameter(58, (string)parms[57]);
                  stmt.SetParameter(59, (string)parms[58]);
                  stmt.SetParameter(60, (int)parms[59]);
                  stmt.SetParameter(61, (string)parms[60]);
                  // Position 62, @AV63dcliteltra, is also a Decimal 14 taken as a long.
                  stmt.SetParameter(62, (long)parms[61]);
                  stmt.SetParameter(63, (string)parms[62]);
                  stmt.SetParameter(64, (DateTime)parms[63]);
                  stmt.SetParameter(65, (string)parms[64]);
                  stmt.SetParameter(66, (string)parms[65]);
                  stmt.SetParameter(67, (string)parms[66]);
                  stmt.SetParameter(68, (string)parms[67]);
                  stmt.SetParameter(69, (short)parms[68]);
                  stmt.SetParameter(70, (short)parms[69]);
                  stmt.SetParameter(71, (short)parms[70]);
                  stmt.SetParameter(72, (string)parms[71]);
                  stmt.SetParameter(73, (string)parms[72]);
                  stmt.SetParameter(74, (string)parms[73]);
                  stmt.SetParameter(75, (string)parms[74]);
                  stmt.SetParameter(76, (string)parms[75]);
                  stmt.SetParameter(77, (string)parms[76]);
                  stmt.SetParameter(78, (string)parms[77]);
                  stmt.SetParameter(79, (string)parms[78]);
                  // Int parameters such as position 80, @AV81dclirotaSeq, take a boxed int; the
                  // read buffer holds it as int[] at buf[79], the same index.
                  stmt.SetParameter(80, (int)parms[79]);
                  stmt.SetParameter(81, (string)parms[80]);
                  stmt.SetParameter(82, (string)parms[81]);
                  // Position 83, @AV84dclidesctoNF, is a Decimal 7,4 bound from a decimal.
                  stmt.SetParameter(83, (decimal)parms[82]);
                  stmt.SetParameter(84, (short)parms[83]);
                  stmt.SetParameter(85, (decimal)parms[84]);
                  stmt.SetParameter(86, (decimal)parms[85]);
                  stmt.SetParameter(87, (string)parms[86]);
                  stmt.SetParameter(88, (string)parms[87]);
                  stmt.SetParameter(89, (DateTime)parms[88]);
                  stmt.SetParameter(90, (DateTime)parms[89]);
                  stmt.SetParameter(91, (string)parms[90]);
                  stmt.SetParameter(92, (string)parms[91]);
                  stmt.SetParameter(93, (string)parms[92]);
                  stmt.SetParameter(94, (string)parms[93]);
                  stmt.SetParameter(95, (decimal)parms[94]);
                  stmt.SetParameter(96, (short)parms[95]);
                  stmt.SetParameter(97, (string)parms[96]);
                  stmt.SetParameter(98, (string)parms[97]);
                  stmt.SetParameter(99, (string)parms[98]);
                  stmt.SetParameter(100, (string)parms[99]);
                  stmt.SetParameter(101, (DateTime)parms[100]);
                  stmt.SetParameter(102, (string)parms[101]);
                  stmt.SetParameter(103, (short)parms[102]);
                  stmt.SetParameter(104, (short)parms[103]);
                  // Position 105, @AV106dclidtalt, is the only parameter bound with
                  // SetParameterDatetime. Its declaration, DateTime 10,8, differs from the other
                  // dates, which are 8,0. It matches the getGXDateTime read of column 105.
                  stmt.SetParameterDatetime(105, (DateTime)parms[104]);
                  stmt.SetParameter(106, (short)parms[105]);
                  stmt.SetParameter(107, (short)parms[106]);
                  stmt.SetParameter(108, (string)parms[107]);
                  stmt.SetParameter(109, (short)parms[108]);
                  stmt.SetParameter(110, (string)parms[109]);
                  stmt.SetParameter(111, (string)parms[110]);
                  stmt.SetParameter(112, (string)parms[111]);
                  stmt.SetParameter(113, (string)parms[112]);
                  stmt.SetParameter(114, (string)parms[113]);
                  stmt.SetParameter(115, (string)parms[114]);
                  stmt.SetParameter(116, (string)parms[115]);
                  stmt.SetParameter(117, (string)parms[116]);
                  stmt.SetParameter(118, (decimal)parms[117]);
                  stmt.SetParameter(119, (string)parms[118]);
                  stmt.SetParameter(120, (string)parms[119]);
                  stmt.SetParameter(121, (short)parms[120]);
                  stmt.SetParameter(122, (string)parms[121]);
                  stmt.SetParameter(123, (string)parms[122]);
                  stmt.SetParameter(124, (string)parms[123]);
                  stmt.SetParameter(125, (DateTime)parms[124]);
                  stmt.SetParameter(126, (short)parms[125]);
                  stmt.SetParameter(127, (short)parms[126]);
                  // Position 128, @AV129dcliVprot, is an Int from parms[127]; up to position 138
                  // the parms index is still one less than the position.
                  stmt.SetParameter(128, (int)parms[127]);
                  stmt.SetParameter(129, (string)parms[128]);
                  stmt.SetParameter(130, (string)parms[129]);
                  stmt.SetParameter(131, (string)parms[130]);
                  stmt.SetParameter(132, (string)parms[131]);
                  stmt.SetParameter(133, (string)parms[132]);
                  stmt.SetParameter(134, (DateTime)parms[133]);
                  stmt.SetParameter(135, (string)parms[134]);
                  // Positions 136 to 138 take parms[135] to parms[137]. parms[138] is the first
                  // null flag and holds no column value.
                  stmt.SetParameter(136, (int)parms[135]);
                  stmt.SetParameter(137, (int)parms[136]);
                  stmt.SetParameter(138, (int)parms[137]);
                  // Position 139, @AV140drotacod, is bound as NULL when parms[138] is true, and
                  // otherwise from parms[139]. The read side stores these in the opposite order:
                  // the value in buf[138] and the wasNull flag in buf[139]. So copying buf to
                  // parms by index would swap flag and value.
                  if ( (bool)parms[138] )
                  {
                     // The NULL is typed Int, matching the declared type of @AV140drotacod.
                     stmt.setNull( 139 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(139, (int)parms[139]);
                  }
                  // Position 140, @AV141dclibonus, is a Decimal 14 bound from a long. From here to
                  // position 149 the parms index equals the position, and read columns 140 to 149
                  // also sit at the same buf indexes.
                  stmt.SetParameter(140, (long)parms[140]);
                  stmt.SetParameter(141, (decimal)parms[141]);
                  stmt.SetParameter(142, (decimal)parms[142]);
                  stmt.SetParameter(143, (string)parms[143]);
                  stmt.SetParameter(144, (short)parms[144]);
                  stmt.SetParameter(145, (short)parms[145]);
                  stmt.SetParameter(146, (short)parms[146]);
                  stmt.SetParameter(147, (short)parms[147]);
                  // Position 148, @AV149dcliFotoB, is declared VarBinary 1024 but passed as a
                  // string to SetParameterBlob. This pairs with getBLOBFile, which hands the read
                  // column over as a string in buf[148].
                  stmt.SetParameterBlob(148, (string)parms[148], true);
                  stmt.SetParameter(149, (string)parms[149]);
                  // Position 150, @AV151dcliAEturma, is a Char 25 bound as NULL when parms[150] is
                  // true, and otherwise from parms[151]. On the read side the value is in buf[150]
                  // and the wasNull flag in buf[151], which is again the opposite order.
                  if ( (bool)parms[150] )
                  {
                     stmt.setNull( 150 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(150, (string)parms[151]);
                  }
                  // Position 151, @AV152dcliCPFconj, comes from parms[152]. From here to position
                  // 181 parms[n+1] is used, which is also where getResults put read columns 151 to
                  // 181, so buf and parms indexes agree again.
                  stmt.SetParameter(151, (string)parms[152]);
                  stmt.SetParameter(152, (short)parms[153]);
                  stmt.SetParameter(153, (string)parms[154]);
                  stmt.SetParameter(154, (string)parms[155]);
                  // Position 155, @AV156dcliTransp, is an Int from parms[156].
                  stmt.SetParameter(155, (int)parms[156]);
                  // Position 156, @AV157dcliTxAdm, is a Decimal 6,4 from parms[157].
                  stmt.SetParameter(156, (decimal)parms[157]);
                  stmt.SetParameter(157, (short)parms[158]);
                  stmt.SetParameter(158, (short)parms[159]);
                  stmt.SetParameter(159, (string)parms[160]);
                  stmt.SetParameter(160, (short)parms[161]);
                  stmt.SetParameter(161, (string)parms[162]);
                  stmt.SetParameter(162, (string)parms[163]);
                  stmt.SetParameter(163, (string)parms[164]);
                  stmt.SetParameter(164, (string)parms[165]);
                  stmt.SetParameter(165, (short)parms[166]);
                  stmt.SetParameter(166, (short)parms[167]);
                  stmt.SetParameter(167, (short)parms[168]);
                  stmt.SetParameter(168, (string)parms[169]);
                  stmt.SetParameter(169, (string)parms[170]);
                  stmt.SetParameter(170, (decimal)parms[171]);
                  // Position 171, @AV172dcliPar52, is a date from parms[172]; read column 171 was
                  // stored by getGXDate in buf[172].
                  stmt.SetParameter(171, (DateTime)parms[172]);
                  stmt.SetParameter(172, (string)parms[173]);
                  stmt.SetParameter(173, (short)parms[174]);
                  stmt.SetParameter(174, (string)parms[175]);
                  stmt.SetParameter(175, (short)parms[176]);
                  stmt.SetParameter(176, (string)parms[177]);
                  stmt.SetParameter(177, (string)parms[178]);
                  // Position 178, @AV179dcliCEL, is a Decimal 14 bound from a long in parms[179],
                  // like the other whole-number decimals.
                  stmt.SetParameter(178, (long)parms[179]);
                  stmt.SetParameter(179, (string)parms[180]);
                  stmt.SetParameter(180, (short)parms[181]);
                  stmt.SetParameter(181, (short)parms[182]);
                  // Positions 182 to 185, @AV183dcliID10 to @AV186dcliEmailPista, have no read
                  // column. Each takes a flag and then a value: parms[183]/[184], [185]/[186],
                  // [187]/[188] and [189]/[190]. A true flag binds NULL in that column's declared
                  // type. buf[183] holds read column 182, so buf cannot be copied straight into
                  // this part of parms.
                  if ( (bool)parms[183] )
                  {
                     stmt.setNull( 182 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(182, (string)parms[184]);
                  }
                  if ( (bool)parms[185] )
                  {
                     // The NULL for position 183, @AV184dcliIndIEDest, is typed SmallInt; its
                     // non-null value must be a boxed short in parms[186].
                     stmt.setNull( 183 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(183, (short)parms[186]);
                  }
                  if ( (bool)parms[187] )
                  {
                     stmt.setNull( 184 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(184, (string)parms[188]);
                  }
                  if ( (bool)parms[189] )
                  {
                     // Position 185, @AV186dcliEmailPista, gets a VarChar NULL, and its value
                     // otherwise comes from parms[190].
                     stmt.setNull( 185 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(185, (string)parms[190]);
                  }
                  // Position 186, @AV187dcliEstab, comes from parms[191], and positions 186 to 205
                  // all use parms[n+5]. The value comes from read column 182 in buf[183], so the
                  // buf index is 8 less than the parms index for every position from here on.
                  stmt.SetParameter(186, (short)parms[191]);
                  stmt.SetParameter(187, (decimal)parms[192]);
                  stmt.SetParameter(188, (short)parms[193]);
                  stmt.SetParameter(189, (short)parms[194]);
                  // Position 190, @AV191dcliPar92, is an Int from parms[195].
                  stmt.SetParameter(190, (int)parms[195]);
                  // Position 191, @AV192dcliPar93, is declared Decimal 10 but is bound from a long
                  // in parms[196]; getResults read its column with getLong into buf[188].
                  stmt.SetParameter(191, (long)parms[196]);
                  stmt.SetParameter(192, (decimal)parms[197]);
                  stmt.SetParameter(193, (decimal)parms[198]);
                  stmt.SetParameter(194, (decimal)parms[199]);
                  // Position 195, @AV196dcliPar97, is a date from parms[200]; read column 191 was
                  // stored by getGXDate in buf[192].
                  stmt.SetParameter(195, (DateTime)parms[200]);
                  stmt.SetParameter(196, (string)parms[201]);
                  stmt.SetParameter(197, (string)parms[202]);
                  stmt.SetParameter(198, (string)parms[203]);
                  stmt.SetParameter(199, (string)parms[204]);
                  stmt.SetParameter(200, (short)parms[205]);
                  // Position 201, @AV202dcliPar904, is an Int from parms[206].
                  stmt.SetParameter(201, (int)parms[206]);
                  stmt.SetParameter(202, (decimal)parms[207]);
                  stmt.SetParameter(203, (short)parms[208]);
                  stmt.SetParameter(204, (string)parms[209]);
                  // The last parameter, position 205 @AV206dcliPar908, comes from parms[210], so
                  // parms needs 211 entries; read column 201 sat in buf[202].
                  stmt.SetParameter(205, (DateTime)parms[210]);
                  // All 205 positions are bound before this return; none is skipped, and the
                  // flagged ones get either NULL or their value.
                  return;
         }
      }

   }

}
