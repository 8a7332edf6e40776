/*
 * Checks two optional application ids against the gam.Application table. A row must match the
 * cached repository's id, the given id and the given application type. The parent id
 * (AV9AppParAppId) only has to exist. The base id (AV8AppBaseAppId) must also be flagged
 * AppIsBaseApplication. When a check fails, either an ErrorSDT with code 81, 82 or 83 is appended
 * (GiveErrors true) or that id is reset to 0, and the ids go back to the caller through ref
 * parameters. Callers set the fields, then initialize wires the result buffers to the two cursors
 * of gamapplicationvalidapprelated__default, and executePrivate then reads them by cursor index 0
 * and 1.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using RGeneXus = GeneXus;
   using RGeneXus_Utils = GeneXus.Utils;
   using GeneXus.Programs.genexussecuritycommon;
   using RSoapService = System.Web.Services;
   using System.Threading;
   using Npgsql;
   using NpgsqlTypes;
   using GeneXus.Programs;
   public class gamapplicationvalidapprelated : GXProcedure
   {
      public gamapplicationvalidapprelated( )
      {
         // The standalone constructor builds its own context and loads the data stores; IsMain =
         // true makes cleanup close this context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain = false keeps cleanup from closing connections that
      /// the caller still uses.
      /// </summary>
      public gamapplicationvalidapprelated( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public  void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the row
      /// buffers that executePrivate reads; the ref ids come back either unchanged or reset to 0.
      /// </summary>
      public  void execute( SdtCacheRepository aP0_CAcheRepository ,
                            short aP1_AppType ,
                            ref long aP2_AppBaseAppId ,
                            ref long aP3_AppParAppId ,
                            bool aP4_GiveErrors ,
                            out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV11CAcheRepository = aP0_CAcheRepository;
         this.AV10AppType = aP1_AppType;
         this.AV8AppBaseAppId = aP2_AppBaseAppId;
         this.AV9AppParAppId = aP3_AppParAppId;
         this.AV14GiveErrors = aP4_GiveErrors;
         // A new collection on each call keeps errors from an earlier run on this instance out of
         // the result.
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_AppBaseAppId=this.AV8AppBaseAppId;
         aP3_AppParAppId=this.AV9AppParAppId;
         aP5_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Runs the same steps as execute, but hands the error collection back as the return value
      /// instead of through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
                                                       short aP1_AppType ,
                                                       ref long aP2_AppBaseAppId ,
                                                       ref long aP3_AppParAppId ,
                                                       bool aP4_GiveErrors )
      {
         this.AV11CAcheRepository = aP0_CAcheRepository;
         this.AV10AppType = aP1_AppType;
         this.AV8AppBaseAppId = aP2_AppBaseAppId;
         this.AV9AppParAppId = aP3_AppParAppId;
         this.AV14GiveErrors = aP4_GiveErrors;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_AppBaseAppId=this.AV8AppBaseAppId;
         aP3_AppParAppId=this.AV9AppParAppId;
         aP5_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      /// <summary>
      /// The work runs on a second instance with its own context, queued to the thread pool through
      /// executePrivateCatch; this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
                                 short aP1_AppType ,
                                 ref long aP2_AppBaseAppId ,
                                 ref long aP3_AppParAppId ,
                                 bool aP4_GiveErrors ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         gamapplicationvalidapprelated objgamapplicationvalidapprelated;
         objgamapplicationvalidapprelated = new gamapplicationvalidapprelated();
         objgamapplicationvalidapprelated.AV11CAcheRepository = aP0_CAcheRepository;
         objgamapplicationvalidapprelated.AV10AppType = aP1_AppType;
         objgamapplicationvalidapprelated.AV8AppBaseAppId = aP2_AppBaseAppId;
         objgamapplicationvalidapprelated.AV9AppParAppId = aP3_AppParAppId;
         objgamapplicationvalidapprelated.AV14GiveErrors = aP4_GiveErrors;
         objgamapplicationvalidapprelated.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamapplicationvalidapprelated.context.SetSubmitInitialConfig(context);
         objgamapplicationvalidapprelated.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgamapplicationvalidapprelated);
         aP2_AppBaseAppId=objgamapplicationvalidapprelated.AV8AppBaseAppId;
         aP3_AppParAppId=objgamapplicationvalidapprelated.AV9AppParAppId;
         aP5_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Runs on a pool thread; the exception is written to the event log before it is rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapplicationvalidapprelated)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Cursor 0 is P00IS2 (parent lookup) and cursor 1 is P00IS3 (base lookup), in the order
      /// given in gamapplicationvalidapprelated__default.getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short AV10AppType ;
      /// <summary>
      /// Set to 1 when the parent lookup returned a row; a value of 0 after the loop means not
      /// found.
      /// </summary>
      private short AV17GXLvl5 ;
      private short A897AppType ;
      /// <summary>
      /// Set to 1 when the base lookup returned a row.
      /// </summary>
      private short AV18GXLvl28 ;
      private int A1RepId ;
      private long AV8AppBaseAppId ;
      private long AV9AppParAppId ;
      private long A131AppId ;
      private String scmdbuf ;
      private bool AV14GiveErrors ;
      private bool A748AppIsBaseApplication ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One-element buffers that getResults overwrites on each fetch; executePrivate always reads
      /// index 0.
      /// </summary>
      private short[] P00IS2_A897AppType ;
      private long[] P00IS2_A131AppId ;
      private int[] P00IS2_A1RepId ;
      private short[] P00IS3_A897AppType ;
      private long[] P00IS3_A131AppId ;
      private int[] P00IS3_A1RepId ;
      private bool[] P00IS3_A748AppIsBaseApplication ;
      private long aP2_AppBaseAppId ;
      private long aP3_AppParAppId ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CAcheRepository ;
      private SdtErrorSDT AV12Error ;

      private void executePrivate( )
      {
         // An id of 0 means no parent was given, so no query runs and the id stays 0.
         if ( ( 0 == AV9AppParAppId ) || ( 0 == AV9AppParAppId ) )
         {
            AV9AppParAppId = 0;
         }
         else
         {
            AV17GXLvl5 = 0;
            /* Using cursor P00IS2 */
            pr_default.execute(0, new Object[] {AV11CAcheRepository.gxTpr_Id, AV9AppParAppId, AV10AppType});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A897AppType = P00IS2_A897AppType[0];
               A131AppId = P00IS2_A131AppId[0];
               A1RepId = P00IS2_A1RepId[0];
               AV17GXLvl5 = 1;
               // Only existence matters, so the loop stops after the first row and runs at most
               // once.
               if (true) break;
            }
            pr_default.close(0);
            // Example: parent id 7 exists but with a different AppType, so no row comes back; with
            // GiveErrors code 81 is added and the id is kept, otherwise the id becomes 0.
            if ( AV17GXLvl5 == 0 )
            {
               if ( AV14GiveErrors )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 81;
                  AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  AV9AppParAppId = 0;
               }
            }
         }
         // The base id goes through the same zero test; 0 skips the check.
         if ( ( 0 == AV8AppBaseAppId ) || ( 0 == AV8AppBaseAppId ) )
         {
            AV8AppBaseAppId = 0;
         }
         else
         {
            AV18GXLvl28 = 0;
            /* Using cursor P00IS3 */
            pr_default.execute(1, new Object[] {AV11CAcheRepository.gxTpr_Id, AV8AppBaseAppId, AV10AppType});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A897AppType = P00IS3_A897AppType[0];
               A131AppId = P00IS3_A131AppId[0];
               A1RepId = P00IS3_A1RepId[0];
               A748AppIsBaseApplication = P00IS3_A748AppIsBaseApplication[0];
               AV18GXLvl28 = 1;
               // The row exists and is a base application, so the id is kept and no error is
               // added.
               if ( A748AppIsBaseApplication )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               else
               {
                  // The row exists but is not a base application: code 82 is added, or the id is
                  // cleared when errors are not wanted.
                  if ( AV14GiveErrors )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 82;
                     AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
                  else
                  {
                     AV8AppBaseAppId = 0;
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
            pr_default.close(1);
            // No row matched: code 83 is added, or the id is cleared.
            if ( AV18GXLvl28 == 0 )
            {
               if ( AV14GiveErrors )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 83;
                  AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  AV8AppBaseAppId = 0;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The buffer order in each inner array must match the buf indexes that getResults writes for
      /// that cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00IS2_A897AppType = new short[1] ;
         P00IS2_A131AppId = new long[1] ;
         P00IS2_A1RepId = new int[1] ;
         AV12Error = new SdtErrorSDT(context);
         P00IS3_A897AppType = new short[1] ;
         P00IS3_A131AppId = new long[1] ;
         P00IS3_A1RepId = new int[1] ;
         P00IS3_A748AppIsBaseApplication = new bool[] {false} ;
         // The outer array index is the cursor number that is passed to pr_default.execute and
         // close.
         pr_default = new DataStoreProvider(context, new gamapplicationvalidapprelated__default(),
            new Object[][] {
                new Object[] {
               P00IS2_A897AppType, P00IS2_A131AppId, P00IS2_A1RepId
               }
               , new Object[] {
               P00IS3_A897AppType, P00IS3_A131AppId, P00IS3_A1RepId, P00IS3_A748AppIsBaseApplication
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the SQL, the parameter binding and the column mapping for the two lookups against
   /// the GAM data store.
   /// </summary>
   public class gamapplicationvalidapprelated__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every instance shares the definitions; they are built only on the first
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00IS2;
          prmP00IS2 = new Object[] {
          new Object[] {"AV11CAcheRepository__Id",NpgsqlDbType.Integer,9,0} ,
          new Object[] {"AV9AppParAppId",NpgsqlDbType.Bigint,12,0} ,
          new Object[] {"AV10AppType",NpgsqlDbType.Smallint,1,0}
          } ;
          Object[] prmP00IS3;
          prmP00IS3 = new Object[] {
          new Object[] {"AV11CAcheRepository__Id",NpgsqlDbType.Integer,9,0} ,
          new Object[] {"AV8AppBaseAppId",NpgsqlDbType.Bigint,12,0} ,
          new Object[] {"AV10AppType",NpgsqlDbType.Smallint,1,0}
          } ;
          // Both queries filter on RepId, AppId and AppType; P00IS3 also returns
          // AppIsBaseApplication for the base check.
          def= new CursorDef[] {
              new CursorDef("P00IS2", "SELECT AppType, AppId, RepId FROM gam.Application WHERE (RepId = :AV11CAcheRepository__Id and AppId = :AV9AppParAppId) AND (AppType = :AV10AppType) ORDER BY RepId, AppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00IS3", "SELECT AppType, AppId, RepId, AppIsBaseApplication FROM gam.Application WHERE (RepId = :AV11CAcheRepository__Id and AppId = :AV8AppBaseAppId) AND (AppType = :AV10AppType) ORDER BY RepId, AppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Columns are read by 1-based position in SELECT order into slot 0 of the matching buffer.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.getBool(4);
                return;
       }
    }

    /// <summary>
    /// The casts unbox, so each parameter must arrive boxed as exactly int, long and short, in that
    /// order.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

    /// <summary>
    /// Binds both cursors to the "GAM" data store.
    /// </summary>
    public String getDataStoreName( )
    {
       return "GAM";
    }

 }

}
