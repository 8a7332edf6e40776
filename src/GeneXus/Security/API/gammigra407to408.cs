/*
 * Migrates the data of a GAM repository database. It first runs a per-repository update procedure.
 * It then adds one autocomplete-virtual-directory property row, valued "1" with token "*", for
 * each authentication type matching seven fixed type values, and finally records "4.0.8" as the
 * GAMVersion system parameter. The main class does all SQL work through a DataStoreProvider built
 * in initialize, which finds its statements and row mapping by cursor index in the __default
 * helper; the __gam helper defines no cursors. Row values pass through one-element arrays that the
 * procedure and the helper's getResults share. initialize must run before executePrivate, each
 * batch of inserts is committed before the next starts, and cleanup commits once more, closing
 * connections only for an instance that owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure with two entry paths: execute runs this instance, while executeSubmit hands a fresh
   /// instance to the base class's Submit. Values for each insert are staged in the A-prefixed
   /// fields before the insert cursor runs.
   /// </summary>
   public class gammigra407to408 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public gammigra407to408( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         // Loads the data stores first so the two GetDataStore lookups below run against a
         // populated context.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor used when another procedure passes its context in; IsMain stays false, so
      /// cleanup leaves connections open for that caller.
      /// </summary>
      public gammigra407to408( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The parameter is reassigned to the result of UtlClone before being stored, so
         // this.context holds that result rather than the object passed in.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. initialize has to come first because it creates pr_default and
      /// the row buffers that executePrivate and S111 read.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the migration on a new standalone instance (IsMain true) prepared with this context's
      /// submit settings; the current instance only launches it.
      /// </summary>
      public void executeSubmit( )
      {
         gammigra407to408 objgammigra407to408;
         objgammigra407to408 = new gammigra407to408();
         // The new instance gets its own context from the parameterless constructor, so only the
         // submit configuration is taken over from this one.
         objgammigra407to408.context.SetSubmitInitialConfig(context);
         objgammigra407to408.initialize();
         // Submit receives executePrivateCatch as the callback and the prepared instance as its
         // state object.
         Submit( executePrivateCatch,objgammigra407to408);
      }

      /// <summary>
      /// Callback given to Submit: it casts the state back to the procedure and runs it, writing
      /// any exception to the event log and then rethrowing it so the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra407to408)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main body: runs the repository update procedure, then the property inserts of S111, then
      /// writes the new version to SysPar as an update-or-insert, and commits.
      /// </summary>
      void executePrivate( )
      {
         AV8IsOk = true;
         // Shows a status message, localized through GetMessage, before any data is changed.
         context.StatusMessage( context.GetMessage( "Data migration from 4.0.7 to 4.0.8", ""));
         AV9NewVersion = "4.0.8";
         // Runs to completion before S111 starts, and receives this procedure's context.
         new gamupdatesgamapplicationallrepositories(context ).execute();
         /* Execute user subroutine: 'updates' */
         S111 ();
         // If the subroutine asked for an early return, cleanup still commits and closes, and the
         // GAMVersion parameter is left unchanged.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Optimized UPDATE. */
         AV11GXLvl14 = 0;
         /* Using cursor P00R22 */
         pr_default.execute(0, new Object[] {AV9NewVersion});
         // Status 101 means the UPDATE matched no row. Any other status means a GAMVersion row
         // existed and now holds the new version, so AV11GXLvl14 becomes 1 and the insert is
         // skipped. Example: on a database without that row the status is 101, the flag stays 0,
         // and the row ("GAMVersion", "4.0.8") is inserted.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV11GXLvl14 = 1;
         }
         pr_default.close(0);
         // Flags SysPar as modified to the provider's smart cache; this runs whether or not a row
         // matched.
         pr_default.SmartCacheProvider.SetUpdated("SysPar");
         /* End optimized UPDATE. */
         if ( AV11GXLvl14 == 0 )
         {
            // Key and value are staged in the fields bound to cursor 1. The key text is the same
            // literal the UPDATE hard-codes in its WHERE clause, so both statements address one
            // row.
            A36SysParId = "GAMVersion";
            A37SysParVal = AV9NewVersion;
            /*
               INSERT RECORD ON TABLE SysPar

            */
            if ( true )
            {
               /* Using cursor P00R23 */
               pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("SysPar");
               // A status of 1 from the insert is reported by setting context.Gx_err to 1 with the
               // localized GXM_noupdate message; any other status resets both. Nothing is thrown
               // either way.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Commits the version row before cleanup runs.
         context.CommitDataStores("gammigra407to408",pr_default);
         cleanup();
      }

      /// <summary>
      /// Inserts one property row per matching authentication type, in seven passes over cursors 2,
      /// 4, ..., 14, each paired with the insert cursor one index higher. Each pass reads
      /// AuthenticationType rows having one fixed type value, ordered by RepId then AutTypeName.
      /// For each row it writes a row with the same RepId and AutTypeName, a fixed property id,
      /// token "*" and value "1". A commit follows each pass, so rows from earlier passes stay
      /// committed if a later pass throws.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATES' Routine */
         returnInSub = false;
         /* Using cursor P00R24 */
         pr_default.execute(2);
         // Status 101 marks the end of the result set. An empty result skips the body, and the
         // pass only closes and commits.
         while ( (pr_default.getStatus(2) != 101) )
         {
            // getResults has just filled index 0 of each P00R24 buffer with the current row. The
            // values are copied out here, before the next readNext overwrites them.
            A1RepId = P00R24_A1RepId[0];
            A340AutTypeType = P00R24_A340AutTypeType[0];
            A357AutTypeIsEna = P00R24_A357AutTypeIsEna[0];
            A344AutTypeName = P00R24_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            // The read value of AutTypeName is saved in W344AutTypeName before the field is
            // reassigned for the insert, and restored afterwards, so the current row's value is
            // intact when readNext runs. Assigning it from AV10AutTypeName leaves it equal to what
            // was read.
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            // Example: a row with RepId 3 and name "X" yields the insert (3, "X",
            // "SiteURL_AutocompleteVirtualDirectory", "*", "1").
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            // Clears the null indicator, which is passed just before the nullable property value
            // in the insert's argument array.
            n343AutTypePropValue = false;
            /*
               INSERT RECORD ON TABLE AuthenticationTypeProp

            */
            if ( true )
            {
               /* Using cursor P00R25 */
               pr_default.execute(3, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
               // Each insert cursor is executed and closed once per source row, inside the read
               // loop.
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
               // A status of 1 sets Gx_err and the GXM_noupdate message but does not stop the
               // loop. The next successful insert clears them again, so after the pass they
               // reflect only the last insert.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Restores the value saved in W344AutTypeName before the read cursor advances.
            A344AutTypeName = W344AutTypeName;
            // Fetches the next row into the P00R24 buffers and updates the status tested by the
            // while.
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Ends the first pass by committing its inserts before the next type value is read.
         context.CommitDataStores("gammigra407to408",pr_default);
         /* Using cursor P00R26 */
         pr_default.execute(4);
         // Second pass: same steps with the read on cursor 4 and the insert on cursor 5, writing
         // the same property id as the first pass.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1RepId = P00R26_A1RepId[0];
            A340AutTypeType = P00R26_A340AutTypeType[0];
            A357AutTypeIsEna = P00R26_A357AutTypeIsEna[0];
            A344AutTypeName = P00R26_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            /*
               INSERT RECORD ON TABLE AuthenticationTypeProp

            */
            if ( true )
            {
               /* Using cursor P00R27 */
               pr_default.execute(5, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         context.CommitDataStores("gammigra407to408",pr_default);
         /* Using cursor P00R28 */
         pr_default.execute(6);
         // Third pass over cursor 6, inserting through cursor 7 with the same property id again.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1RepId = P00R28_A1RepId[0];
            A340AutTypeType = P00R28_A340AutTypeType[0];
            A357AutTypeIsEna = P00R28_A357AutTypeIsEna[0];
            A344AutTypeName = P00R28_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            /*
               INSERT RECORD ON TABLE AuthenticationTypeProp

            */
            if ( true )
            {
               /* Using cursor P00R29 */
               pr_default.execute(7, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(6);
         }
         pr_default.close(6);
         context.CommitDataStores("gammigra407to408",pr_default);
         /* Using cursor P00R210 */
         pr_default.execute(8);
         // Fourth pass over cursor 8. It differs from the first three only in the property id it
         // writes, RedirectURL_AutocompleteVirtualDirectory, through cursor 9.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1RepId = P00R210_A1RepId[0];
            A340AutTypeType = P00R210_A340AutTypeType[0];
            A357AutTypeIsEna = P00R210_A357AutTypeIsEna[0];
            A344AutTypeName = P00R210_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "RedirectURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            /*
               INSERT RECORD ON TABLE AuthenticationTypeProp

            */
            if ( true )
            {
               /* Using cursor P00R211 */
               pr_default.execute(9, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
               if ( (pr_default.getStatus(9) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(8);
         }
         pr_default.close(8);
         context.CommitDataStores("gammigra407to408",pr_default);
         /* Using cursor P00R212 */
         pr_default.execute(10);
         // Fifth pass over cursor 10, writing the LocalSiteURL_AutocompleteVirtualDirectory
         // property through cursor 11.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1RepId = P00R212_A1RepId[0];
            A340AutTypeType = P00R212_A340AutTypeType[0];
            A357AutTypeIsEna = P00R212_A357AutTypeIsEna[0];
            A344AutTypeName = P00R212_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "LocalSiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            /*
               INSERT RECORD ON TABLE AuthenticationTypeProp

            */
            if ( true )
            {
               /* Using cursor P00R213 */
               pr_default.execute(11, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
               if ( (pr_default.getStatus(11) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(10);
         }
         pr_default.close(10);
         context.CommitDataStores("gammigra407to408",pr_default);
         /* Using cursor P00R214 */
         pr_default.execute(12);
         // Sixth pass over cursor 12, writing CallbackURL_AutocompleteVirtualDirectory through
         // cursor 13.
         while ( (pr_default.getStatus(12) != 101) )
         {
            A1RepId = P00R214_A1RepId[0];
            A340AutTypeType = P00R214_A340AutTypeType[0];
            A357AutTypeIsEna = P00R214_A357AutTypeIsEna[0];
            A344AutTypeName = P00R214_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "CallbackURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            /*
               INSERT RECORD ON TABLE AuthenticationTypeProp

            */
            if ( true )
            {
               /* Using cursor P00R215 */
               pr_default.execute(13, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
               pr_default.close(13);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
               if ( (pr_default.getStatus(13) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(12);
         }
         pr_default.close(12);
         context.CommitDataStores("gammigra407to408",pr_default);
         /* Using cursor P00R216 */
         pr_default.execute(14);
         // Seventh pass over cursor 14, writing the SiteURL_AutocompleteVirtualDirectory property
         // again, through cursor 15.
         while ( (pr_default.getStatus(14) != 101) )
         {
            A1RepId = P00R216_A1RepId[0];
            A340AutTypeType = P00R216_A340AutTypeType[0];
            A357AutTypeIsEna = P00R216_A357AutTypeIsEna[0];
            A344AutTypeName = P00R216_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            /*
               INSERT RECORD ON TABLE AuthenticationTypeProp

            */
            if ( true )
            {
               /* Using cursor P00R217 */
               pr_default.execute(15, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
               pr_default.close(15);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
               if ( (pr_default.getStatus(15) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(14);
         }
         pr_default.close(14);
         // Last commit of the subroutine. Control returns to executePrivate, which then writes the
         // version row.
         context.CommitDataStores("gammigra407to408",pr_default);
      }

      /// <summary>
      /// Ends every run: commits pending work, and closes connections only when IsMain is true,
      /// that is, for an instance made by the parameterless constructor, before calling ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gammigra407to408",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has nothing to do, because each cursor in this procedure is closed right after its loop or
      /// execute.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the staged values, allocates the one-element result buffers and then builds both
      /// providers. The buffers must exist before pr_default is created, because the provider is
      /// handed these array references and getResults writes through them.
      /// </summary>
      public override void initialize( )
      {
         AV9NewVersion = "";
         A37SysParVal = "";
         A36SysParId = "";
         Gx_emsg = "";
         scmdbuf = "";
         // Each P00R2x group has four arrays in the order RepId, AutTypeType, AutTypeIsEna,
         // AutTypeName. This is the same order as buf[0..3] in getResults and as the SELECT
         // columns.
         P00R24_A1RepId = new int[1] ;
         P00R24_A340AutTypeType = new string[] {""} ;
         P00R24_A357AutTypeIsEna = new bool[] {false} ;
         P00R24_A344AutTypeName = new string[] {""} ;
         A340AutTypeType = "";
         A344AutTypeName = "";
         AV10AutTypeName = "";
         W344AutTypeName = "";
         A341AutTypePropId = "";
         A752AutTypePropToken = "";
         A343AutTypePropValue = "";
         P00R26_A1RepId = new int[1] ;
         P00R26_A340AutTypeType = new string[] {""} ;
         P00R26_A357AutTypeIsEna = new bool[] {false} ;
         P00R26_A344AutTypeName = new string[] {""} ;
         P00R28_A1RepId = new int[1] ;
         P00R28_A340AutTypeType = new string[] {""} ;
         P00R28_A357AutTypeIsEna = new bool[] {false} ;
         P00R28_A344AutTypeName = new string[] {""} ;
         P00R210_A1RepId = new int[1] ;
         P00R210_A340AutTypeType = new string[] {""} ;
         P00R210_A357AutTypeIsEna = new bool[] {false} ;
         P00R210_A344AutTypeName = new string[] {""} ;
         P00R212_A1RepId = new int[1] ;
         P00R212_A340AutTypeType = new string[] {""} ;
         P00R212_A357AutTypeIsEna = new bool[] {false} ;
         P00R212_A344AutTypeName = new string[] {""} ;
         P00R214_A1RepId = new int[1] ;
         P00R214_A340AutTypeType = new string[] {""} ;
         P00R214_A357AutTypeIsEna = new bool[] {false} ;
         P00R214_A344AutTypeName = new string[] {""} ;
         P00R216_A1RepId = new int[1] ;
         P00R216_A340AutTypeType = new string[] {""} ;
         P00R216_A357AutTypeIsEna = new bool[] {false} ;
         P00R216_A344AutTypeName = new string[] {""} ;
         // The provider for the "GAM" store gets no buffer groups because its helper defines no
         // cursors.
         pr_gam = new DataStoreProvider(context, new gammigra407to408__gam(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor number 0 to 15 and has to line up with getCursors.
         // Update cursors get empty groups, and each read cursor at an even index from 2 to 14
         // gets its four buffers.
         pr_default = new DataStoreProvider(context, new gammigra407to408__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00R24_A1RepId, P00R24_A340AutTypeType, P00R24_A357AutTypeIsEna, P00R24_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R26_A1RepId, P00R26_A340AutTypeType, P00R26_A357AutTypeIsEna, P00R26_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R28_A1RepId, P00R28_A340AutTypeType, P00R28_A357AutTypeIsEna, P00R28_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R210_A1RepId, P00R210_A340AutTypeType, P00R210_A357AutTypeIsEna, P00R210_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R212_A1RepId, P00R212_A340AutTypeType, P00R212_A357AutTypeIsEna, P00R212_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R214_A1RepId, P00R214_A340AutTypeType, P00R214_A357AutTypeIsEna, P00R214_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R216_A1RepId, P00R216_A340AutTypeType, P00R216_A357AutTypeIsEna, P00R216_A344AutTypeName
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Starts at 0 and becomes 1 once the UPDATE of the GAMVersion row reports a matched row; it
      /// decides whether the insert runs.
      /// </summary>
      private short AV11GXLvl14 ;
      private int GX_INS6 ;
      /// <summary>
      /// A-prefixed fields hold the current row, either read from the buffers or staged for an
      /// insert.
      /// </summary>
      private int A1RepId ;
      private int GX_INS152 ;
      private string A37SysParVal ;
      private string A36SysParId ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A340AutTypeType ;
      private string A344AutTypeName ;
      private string AV10AutTypeName ;
      /// <summary>
      /// Holds AutTypeName across the insert so the read row's value can be put back.
      /// </summary>
      private string W344AutTypeName ;
      private string A341AutTypePropId ;
      private string A752AutTypePropToken ;
      private bool AV8IsOk ;
      /// <summary>
      /// Early-exit signal from S111 checked by executePrivate; S111 sets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool A357AutTypeIsEna ;
      /// <summary>
      /// Null indicator passed along with AutTypePropValue in each insert's argument array.
      /// </summary>
      private bool n343AutTypePropValue ;
      private string AV9NewVersion ;
      private string A343AutTypePropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for every SQL statement of the procedure, built in initialize from
      /// gammigra407to408__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that receive the current row of a read cursor; the number in each
      /// group's name matches its SELECT in the helper.
      /// </summary>
      private int[] P00R24_A1RepId ;
      private string[] P00R24_A340AutTypeType ;
      private bool[] P00R24_A357AutTypeIsEna ;
      private string[] P00R24_A344AutTypeName ;
      private int[] P00R26_A1RepId ;
      private string[] P00R26_A340AutTypeType ;
      private bool[] P00R26_A357AutTypeIsEna ;
      private string[] P00R26_A344AutTypeName ;
      private int[] P00R28_A1RepId ;
      private string[] P00R28_A340AutTypeType ;
      private bool[] P00R28_A357AutTypeIsEna ;
      private string[] P00R28_A344AutTypeName ;
      private int[] P00R210_A1RepId ;
      private string[] P00R210_A340AutTypeType ;
      private bool[] P00R210_A357AutTypeIsEna ;
      private string[] P00R210_A344AutTypeName ;
      private int[] P00R212_A1RepId ;
      private string[] P00R212_A340AutTypeType ;
      private bool[] P00R212_A357AutTypeIsEna ;
      private string[] P00R212_A344AutTypeName ;
      private int[] P00R214_A1RepId ;
      private string[] P00R214_A340AutTypeType ;
      private bool[] P00R214_A357AutTypeIsEna ;
      private string[] P00R214_A344AutTypeName ;
      private int[] P00R216_A1RepId ;
      private string[] P00R216_A340AutTypeType ;
      private bool[] P00R216_A357AutTypeIsEna ;
      private string[] P00R216_A344AutTypeName ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the "GAM" store. It defines no statements, so pr_gam has no cursor index to
   /// execute.
   /// </summary>
   public class gammigra407to408__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once and kept in a static field, so later instances reuse the same empty array.
         if ( def == null )
         {
            def = new CursorDef[] {
           };
         }
      }

      /// <summary>
      /// Empty because no cursor of this store returns rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Statement catalog for pr_default: cursor index N used in executePrivate and S111 maps to
   /// entry N of getCursors and of def, and the two arrays must stay in the same order.
   /// </summary>
   public class gammigra407to408__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Even indices from 2 to 14 are ForEachCursor reads. Indices 0 and 1 and the odd indices
         // from 3 to 15 are UpdateCursor statements that return no rows.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
       };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // All seven read cursors share one column layout, so every case makes the same four
         // reads. Cursor numbers not listed, the update cursors, leave the buffers untouched.
         switch ( cursor )
         {
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 512);
                  return;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 512);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 512);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 512);
                  return;
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 512);
                  return;
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 512);
                  return;
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 512);
                  return;
         }
      }

      /// <summary>
      /// Statement definitions shared by all instances; they are built on the first call to
      /// getCursors and reused while the field is non-null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00R22;
            // Each parameter list matches the @ placeholders of its SQL by name and the argument
            // array passed to execute by position.
            prmP00R22 = new Object[] {
            new ParDef("@AV9NewVersion",GXType.NVarChar,40,0)
            };
            Object[] prmP00R23;
            prmP00R23 = new Object[] {
            new ParDef("@SysParId",GXType.NVarChar,40,0) ,
            new ParDef("@SysParVal",GXType.NVarChar,40,0)
            };
            // The SELECT cursors take no parameters; their type filter is a literal inside the
            // SQL.
            Object[] prmP00R24;
            prmP00R24 = new Object[] {
            };
            Object[] prmP00R25;
            // The five insert parameters are identical for cursors 3, 5, ..., 15. Only
            // @AutTypePropValue is nullable, up to 2048 characters, while the property id is
            // capped at 60 and the token at 40.
            prmP00R25 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,512,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,60,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,40,0) ,
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true}
            };
            Object[] prmP00R26;
            prmP00R26 = new Object[] {
            };
            Object[] prmP00R27;
            prmP00R27 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,512,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,60,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,40,0) ,
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true}
            };
            Object[] prmP00R28;
            prmP00R28 = new Object[] {
            };
            Object[] prmP00R29;
            prmP00R29 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,512,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,60,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,40,0) ,
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true}
            };
            Object[] prmP00R210;
            prmP00R210 = new Object[] {
            };
            Object[] prmP00R211;
            prmP00R211 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,512,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,60,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,40,0) ,
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true}
            };
            Object[] prmP00R212;
            prmP00R212 = new Object[] {
            };
            Object[] prmP00R213;
            prmP00R213 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,512,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,60,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,40,0) ,
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true}
            };
            Object[] prmP00R214;
            prmP00R214 = new Object[] {
            };
            Object[] prmP00R215;
            prmP00R215 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,512,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,60,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,40,0) ,
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true}
            };
            Object[] prmP00R216;
            prmP00R216 = new Object[] {
            };
            Object[] prmP00R217;
            prmP00R217 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,512,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,60,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,40,0) ,
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true}
            };
            // Each read uses the WITH (NOLOCK) table hint, so it takes no shared locks, and OPTION
            // (FAST 500), which asks SQL Server to plan for returning the first 500 rows quickly.
            // The UPDATE at index 0 hard-codes the 'GAMVersion' key, while the INSERT at index 1
            // takes the key as a parameter.
            def = new CursorDef[] {
                new CursorDef("P00R22", "UPDATE [SysPar] SET [SysParVal]=@AV9NewVersion  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK,prmP00R22)
               ,new CursorDef("P00R23", "INSERT INTO [SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00R23)
               ,new CursorDef("P00R24", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM [AuthenticationType] WITH (NOLOCK) WHERE [AutTypeType] = 'AppleID' ORDER BY [RepId], [AutTypeName]  OPTION (FAST 500)",true, GxErrorMask.GX_NOMASK, false, this,prmP00R24,500, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00R25", "INSERT INTO [AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R25)
               ,new CursorDef("P00R26", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM [AuthenticationType] WITH (NOLOCK) WHERE [AutTypeType] = 'Facebook' ORDER BY [RepId], [AutTypeName]  OPTION (FAST 500)",true, GxErrorMask.GX_NOMASK, false, this,prmP00R26,500, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00R27", "INSERT INTO [AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R27)
               ,new CursorDef("P00R28", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM [AuthenticationType] WITH (NOLOCK) WHERE [AutTypeType] = 'Google' ORDER BY [RepId], [AutTypeName]  OPTION (FAST 500)",true, GxErrorMask.GX_NOMASK, false, this,prmP00R28,500, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00R29", "INSERT INTO [AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R29)
               ,new CursorDef("P00R210", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM [AuthenticationType] WITH (NOLOCK) WHERE [AutTypeType] = 'Oauth20' ORDER BY [RepId], [AutTypeName]  OPTION (FAST 500)",true, GxErrorMask.GX_NOMASK, false, this,prmP00R210,500, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00R211", "INSERT INTO [AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R211)
               ,new CursorDef("P00R212", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM [AuthenticationType] WITH (NOLOCK) WHERE [AutTypeType] = 'Saml20' ORDER BY [RepId], [AutTypeName]  OPTION (FAST 500)",true, GxErrorMask.GX_NOMASK, false, this,prmP00R212,500, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00R213", "INSERT INTO [AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R213)
               ,new CursorDef("P00R214", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM [AuthenticationType] WITH (NOLOCK) WHERE [AutTypeType] = 'Twitter' ORDER BY [RepId], [AutTypeName]  OPTION (FAST 500)",true, GxErrorMask.GX_NOMASK, false, this,prmP00R214,500, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00R215", "INSERT INTO [AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R215)
               ,new CursorDef("P00R216", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM [AuthenticationType] WITH (NOLOCK) WHERE [AutTypeType] = 'WeChat' ORDER BY [RepId], [AutTypeName]  OPTION (FAST 500)",true, GxErrorMask.GX_NOMASK, false, this,prmP00R216,500, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00R217", "INSERT INTO [AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R217)
            };
         }
      }

      /// <summary>
      /// Name of the store these statements run on; the constructors look up "GAM" and "Gam" as two
      /// separate stores.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "Gam";
      }

   }

}
