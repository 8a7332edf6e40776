/*
 * Synchronizes a GAM application's language list into its rows in the ApplicationProp table.
 * executePrivate converts the application's languages into property records. It then looks up each
 * record's stored row by repository, application, property id and token. A non-blank stored value
 * is rewritten with the new second part while keeping its online flag and description. A blank or
 * absent one leads to deleting matching rows for that property id and inserting a fresh row. The
 * gam_gxdevenv_applanguages__default helper holds the four SQL statements, which pr_default runs
 * by index 0 to 3, and cleanup commits all writes once after the loop.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	/// <summary>
	/// Procedure object: execute runs it synchronously, while executeSubmit runs a separate
	/// instance in the background.
	/// </summary>
	public class gam_gxdevenv_applanguages : GeneXus.Procedure.GXProcedure {
		private int AV21GXV1 ;
		private int A1RepId ;
		private int GX_INS138 ;
		private long A131AppId ;
		private string scmdbuf ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		private string Gx_emsg ;
		/// <summary>
		/// Null flag sent just before AppPropValue; it is set to false before each write so the
		/// value, not NULL, is stored.
		/// </summary>
		private bool n347AppPropValue ;
		/// <summary>
		/// Online flag and description taken from the stored value when that value is rewritten.
		/// </summary>
		private bool AV20Online ;
		private string AV8AppPropValue ;
		private string A347AppPropValue ;
		private string AV19OldDescription ;
		private string lV8AppPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element output buffers that getResults fills for cursor 0; index 0 holds the
		/// current row.
		/// </summary>
		private string[] P00RC2_A699AppPropToken ;
		private string[] P00RC2_A345AppPropId ;
		private long[] P00RC2_A131AppId ;
		private int[] P00RC2_A1RepId ;
		private string[] P00RC2_A347AppPropValue ;
		private bool[] P00RC2_n347AppPropValue ;
		/// <summary>
		/// Parts of a value split on ':'; items are read 1-based, so Item(2) is the second part.
		/// </summary>
		private GxSimpleCollection<string> AV18aVar ;
		private GXBaseCollection<SdtPropertySDT> AV15Properties ;
		private GXBaseCollection<SdtPropertySDT> GXt_objcol_SdtPropertySDT1 ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtPropertySDT AV16PropertySDT ;
		private SdtApplicationSDT AV17ApplicationSDT ;
		/// <summary>
		/// Standalone constructor with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public gam_gxdevenv_applanguages( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the connections open in cleanup.
		/// </summary>
		public gam_gxdevenv_applanguages( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the collections, buffers
		/// and pr_default that executePrivate uses.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtApplicationSDT aP1_ApplicationSDT )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV17ApplicationSDT = aP1_ApplicationSDT;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The new instance gets its own context, configured from this one; Submit hands it to
		/// executePrivateCatch, so this call does not wait for the work.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtApplicationSDT aP1_ApplicationSDT )
		{
			gam_gxdevenv_applanguages objgam_gxdevenv_applanguages;
			objgam_gxdevenv_applanguages = new gam_gxdevenv_applanguages();
			objgam_gxdevenv_applanguages.AV12CacheRepository = aP0_CacheRepository;
			objgam_gxdevenv_applanguages.AV17ApplicationSDT = aP1_ApplicationSDT;
			objgam_gxdevenv_applanguages.context.SetSubmitInitialConfig(context);
			objgam_gxdevenv_applanguages.initialize();
			Submit( executePrivateCatch,objgam_gxdevenv_applanguages);
		}

		/// <summary>
		/// Logs a failure of the background run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gam_gxdevenv_applanguages)stateInfo).executePrivate();
			}
			catch ( Exception e) {
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// With no languages nothing is read or written, but cleanup still commits and exits.
			if ( AV17ApplicationSDT.gxTpr_Languages.Count > 0)
			{
				GXt_objcol_SdtPropertySDT1 = AV15Properties;
				// The out result replaces AV15Properties through the temporary.
				new gamlanguage_convertlanguagetoproperty(context ).execute( AV17ApplicationSDT.gxTpr_Languages, out GXt_objcol_SdtPropertySDT1) ;
				AV15Properties = GXt_objcol_SdtPropertySDT1;
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV15Properties.Count )
				{
					AV16PropertySDT = ((SdtPropertySDT)AV15Properties.Item(AV21GXV1));
					// Reset so that a property with no stored row takes the insert branch; cursor
					// 0 selects the row by repository, application, property id and token, reading
					// WITH (NOLOCK).
					AV8AppPropValue = "";
					/* Using cursor P00RC2 */
					pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV17ApplicationSDT.gxTpr_Id, AV16PropertySDT.gxTpr_Id, AV16PropertySDT.gxTpr_Token});
					// Status 101 means no row, which leaves AV8AppPropValue empty; otherwise only
					// the first row is copied before the break.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A699AppPropToken = P00RC2_A699AppPropToken[0];
						A345AppPropId = P00RC2_A345AppPropId[0];
						A131AppId = P00RC2_A131AppId[0];
						A1RepId = P00RC2_A1RepId[0];
						A347AppPropValue = P00RC2_A347AppPropValue[0];
						n347AppPropValue = P00RC2_n347AppPropValue[0];
						AV8AppPropValue = StringUtil.Trim( A347AppPropValue);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
					// A non-blank stored value is updated in place; a blank or absent one is
					// replaced by delete and insert.
					if ( StringUtil.Len( StringUtil.RTrim( AV8AppPropValue)) > 0 )
					{
						// Only the three-part form gives the online flag (part 1) and the
						// description (part 3).
						AV18aVar = GxRegex.Split(AV8AppPropValue,":");
						if ( AV18aVar.Count == 3 )
						{
							AV20Online = BooleanUtil.Val( StringUtil.Trim( ((string)AV18aVar.Item(1))));
							AV19OldDescription = StringUtil.Trim( ((string)AV18aVar.Item(3)));
						}
						// The new value supplies part 2, and also part 3 when no description was
						// kept, so it must have at least three parts.
						AV18aVar = GxRegex.Split(AV16PropertySDT.gxTpr_Value,":");
						if ( StringUtil.Len( StringUtil.RTrim( AV19OldDescription)) <= 0 )
						{
							AV19OldDescription = StringUtil.Trim( ((string)AV18aVar.Item(3)));
						}
						// Example: stored "<flag>:es:Spanish" and new "x:es-UY:Spanish (UY)" give
						// "<flag>:es-UY:Spanish", with the flag re-rendered by BoolToStr.
						AV8AppPropValue = StringUtil.Format( "%1:%2:%3", StringUtil.Trim( StringUtil.BoolToStr( AV20Online)), ((string)AV18aVar.Item(2)), AV19OldDescription, "", "", "", "", "", "");
						// Cursor 1 updates the row selected above, and SetUpdated tells the smart
						// cache that ApplicationProp changed.
						n347AppPropValue = false;
						/* Using cursor P00RC3 */
						pr_default.execute(1, new Object[] {n347AppPropValue, AV8AppPropValue, AV12CacheRepository.gxTpr_Id, AV17ApplicationSDT.gxTpr_Id, AV16PropertySDT.gxTpr_Id, AV16PropertySDT.gxTpr_Token});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
					}
					else
					{
						AV18aVar = GxRegex.Split(AV16PropertySDT.gxTpr_Value,":");
						// "%:%1:%" places part 2 between LIKE wildcards: for part 2 "es" the
						// pattern is "%:es:%".
						AV8AppPropValue = StringUtil.Format( "%:%1:%", ((string)AV18aVar.Item(2)), "", "", "", "", "", "", "", "");
						// Cursor 2 deletes rows of this repository, application and property id
						// whose value matches the pattern, under any token, before the insert.
						lV8AppPropValue = AV8AppPropValue;
						/* Using cursor P00RC4 */
						pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV17ApplicationSDT.gxTpr_Id, AV16PropertySDT.gxTpr_Id, lV8AppPropValue});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
						// The new value is the "true" message text followed by parts 2 and 3 of
						// the property value.
						AV8AppPropValue = StringUtil.Format( "%1:%2:%3", context.GetMessage( "true", ""), ((string)AV18aVar.Item(2)), ((string)AV18aVar.Item(3)), "", "", "", "", "", "");
						A1RepId = AV12CacheRepository.gxTpr_Id;
						A131AppId = AV17ApplicationSDT.gxTpr_Id;
						A345AppPropId = AV16PropertySDT.gxTpr_Id;
						A699AppPropToken = AV16PropertySDT.gxTpr_Token;
						A347AppPropValue = AV8AppPropValue;
						// Cursor 3 inserts the row from the A-fields, in the INSERT's column
						// order.
						n347AppPropValue = false;
						/* Using cursor P00RC5 */
						pr_default.execute(3, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
						// A status of 1 from the insert is recorded as Gx_err 1 with the
						// GXM_noupdate message; any other status clears the error.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits this run's writes before closing cursors and, when standalone, the
			// connections.
			context.CommitDataStores("gam_gxdevenv_applanguages",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The buffers are created before pr_default because pr_default receives references to
		/// them.
		/// </summary>
		public override void initialize( )
		{
			AV15Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			GXt_objcol_SdtPropertySDT1 = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV16PropertySDT = new SdtPropertySDT(context);
			AV8AppPropValue = "";
			scmdbuf = "";
			P00RC2_A699AppPropToken = new string[] {""} ;
			P00RC2_A345AppPropId = new string[] {""} ;
			P00RC2_A131AppId = new long[1] ;
			P00RC2_A1RepId = new int[1] ;
			P00RC2_A347AppPropValue = new string[] {""} ;
			P00RC2_n347AppPropValue = new bool[] {false} ;
			A699AppPropToken = "";
			A345AppPropId = "";
			A347AppPropValue = "";
			AV18aVar = new GxSimpleCollection<string>();
			AV19OldDescription = "";
			lV8AppPropValue = "";
			Gx_emsg = "";
			// The outer array is indexed by cursor as in getCursors; only cursor 0 has output
			// buffers, in the order getResults fills them.
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_applanguages__default(),
				new Object[][] {
					new Object[] {
					P00RC2_A699AppPropToken, P00RC2_A345AppPropId, P00RC2_A131AppId, P00RC2_A1RepId, P00RC2_A347AppPropValue, P00RC2_n347AppPropValue
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

	}

	/// <summary>
	/// SQL for the procedure, indexed 0 select, 1 update, 2 delete, 3 insert; pr_default resolves
	/// execute(n) against this order.
	/// </summary>
	public class gam_gxdevenv_applanguages__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameter definitions match, in order, the Object arrays passed to
				 // pr_default.execute, where each nullable value is preceded by its null flag.
				 def = new CursorDef[] {
						new CursorDef("P00RC2", "SELECT [AppPropToken], [AppPropId], [AppId], [RepId], [AppPropValue] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @AV12CacheRepository__Id and [AppId] = @AV17ApplicationSDT__Id and [AppPropId] = @AV16PropertySDT__Id and [AppPropToken] = @AV16PropertySDT__Token ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("@AV17ApplicationSDT__Id",GXType.Int64,12,0) ,new ParDef("@AV16PropertySDT__Id",GXType.VarChar,60,0) ,new ParDef("@AV16PropertySDT__Token",GXType.VarChar,40,0)}, 1, GxCacheFrequency.HARDLY_EVER, false, true) ,
						new CursorDef("P00RC3", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @AV12CacheRepository__Id and [AppId] = @AV17ApplicationSDT__Id and [AppPropId] = @AV16PropertySDT__Id and [AppPropToken] = @AV16PropertySDT__Token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{
						new ParDef("@AppPropValue",GXType.LongVarChar,2048,100){Nullable=true} ,
						new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
						new ParDef("@AV17ApplicationSDT__Id",GXType.Int64,12,0) ,
						new ParDef("@AV16PropertySDT__Id",GXType.VarChar,60,0) ,
						new ParDef("@AV16PropertySDT__Token",GXType.VarChar,40,0)
						})
						,new CursorDef("P00RC4", "DELETE FROM gam.[ApplicationProp]  WHERE ([RepId] = @AV12CacheRepository__Id and [AppId] = @AV17ApplicationSDT__Id and [AppPropId] = @AV16PropertySDT__Id) AND ([AppPropValue] like @lV8AppPropValue)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{
						new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
						new ParDef("@AV17ApplicationSDT__Id",GXType.Int64,12,0) ,
						new ParDef("@AV16PropertySDT__Id",GXType.VarChar,60,0) ,
						new ParDef("@lV8AppPropValue",GXType.LongVarChar,2048,100)
						})
						,new CursorDef("P00RC5", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK,new ParDef[]{
						new ParDef("@RepId",GXType.Int32,9,0) ,
						new ParDef("@AppId",GXType.Int64,12,0) ,
						new ParDef("@AppPropId",GXType.Char,60,0) ,
						new ParDef("@AppPropToken",GXType.Char,40,0) ,
						new ParDef("@AppPropValue",GXType.LongVarChar,2048,100){Nullable=true}
						})
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 5 go to buffers 0 to 4 in SELECT order, and buffer 5 records
				// whether AppPropValue was NULL; other cursors return no rows.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		/// <summary>
		/// Names the data store that these cursors run on.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
