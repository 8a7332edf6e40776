/*
 * Manages one RoleMemRole record, keyed by RepId plus a parent and a child member id, and loads,
 * validates, inserts, updates and deletes it through numbered cursors on pr_default. Save, Insert,
 * Update, InsertOrUpdate, Check, Load and LoadKey copy the bound SdtRoleMemRole into the
 * A-prefixed fields with RowToVars3, run a chain of steps, and copy the result back with
 * VarsToRow3. Those steps share the A fields, Gx_mode, AnyError and RcdFound3. The Z-prefixed
 * fields hold the values as last read: SaveImpl compares keys against them to choose insert,
 * update or delete, and CheckOptimisticConcurrency023 compares audit columns against them. Those
 * public calls swap context.GX_msglist for LclMsgLst while they run and restore the caller's list
 * before returning. initialize() must run before any data call, because it creates pr_default and
 * the one-element buffers each cursor fills.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// All record state lives in instance fields, so one instance holds a single record at a time.
	/// Each public call inherits what the previous call left behind, notably Gx_mode, the Z
	/// snapshot and the bound SDT.
	/// </summary>
	public class rolememrole_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and loads its data stores. IsMain is set so that cleanup() closes
		/// this context's connections.
		/// </summary>
		public rolememrole_bc()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup() leaves the connections open
		/// for the caller.
		/// </summary>
		public rolememrole_bc(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Set to 1 by Save, Insert, Update and InsertOrUpdate, and by CONFIRM_020 when validation
		/// passes. insert_Check clears it again, so Check leaves it at 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Every failing check in this class sets it to 1, and each later step tests it and skips
		/// its work, so the first failure stops the chain. UpdateImpl instead copies it from the
		/// helper transaction's Errors().
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last key lookup (GetKey023, getByPrimaryKey, Load023 or the cursor 10 scan)
		/// found a row, 0 when it did not. SaveImpl, Check, Load and LoadKey branch on it.
		/// </summary>
		private short RcdFound3 ;
		private short nIsDirty_3 ;
		/// <summary>
		/// Set to 1 by EndLevel023 when a write finished without error. AfterTrn acts only while it
		/// is 1 and then resets it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Z-prefixed fields are the snapshot of the row as read or last saved, and A-prefixed
		/// fields are the values being edited. If the Z keys differ from the A keys, the caller
		/// changed the key, and SaveImpl and Check handle that case separately.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private int Z1052RoleSecPolIdChild ;
		private int A1052RoleSecPolIdChild ;
		private long Z18RoleMemRoleParent ;
		private long A18RoleMemRoleParent ;
		private long Z19RoleMemRoleChild ;
		private long A19RoleMemRoleChild ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Holds "INS", "UPD", "DLT", "DSP" or an empty string. IsIns, IsUpd, IsDlt and IsDsp
		/// compare against it, and VarsToRow3, RowToVars3, GetMode and SetMode keep it mirrored
		/// with the SDT's Mode property.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Success text set by Insert023, Update023 or delete. AfterTrn publishes it and then
		/// always clears it.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z1045RoleGUIDChild ;
		private string A1045RoleGUIDChild ;
		private string Z1047RoleNameChild ;
		private string A1047RoleNameChild ;
		/// <summary>
		/// Filled by getuserguidloged inside standaloneModal. It becomes the creation user on
		/// insert and the update user in AfterConfirm023.
		/// </summary>
		private string AV16UserGUIDLoged ;
		private string GXt_char1 ;
		/// <summary>
		/// Keeps Gx_mode while a step switches to "DSP" for a while, so the caller's mode can be
		/// restored afterwards.
		/// </summary>
		private string sMode3 ;
		private DateTime Z987RoleMemRoleCreDate ;
		private DateTime A987RoleMemRoleCreDate ;
		private DateTime Z989RoleMemRoleUpdDate ;
		private DateTime A989RoleMemRoleUpdDate ;
		private DateTime Z1053RoleCreDateChild ;
		private DateTime A1053RoleCreDateChild ;
		private DateTime Z1055RoleUpdDateChild ;
		private DateTime A1055RoleUpdDateChild ;
		/// <summary>
		/// Clock value taken by standaloneModal outside display mode. It stamps the creation date
		/// on insert and the update date in AfterConfirm023.
		/// </summary>
		private DateTime AV15Now ;
		/// <summary>
		/// Source values for StandaloneModalInsert. initialize() sets them to MinValue and an empty
		/// string.
		/// </summary>
		private DateTime i987RoleMemRoleCreDate ;
		private bool returnInSub ;
		/// <summary>
		/// Each n-prefixed flag travels with the A value of the same number: it is passed beside
		/// that value in cursor parameters and maps to the SDT's matching _N property as a 0 or 1
		/// short.
		/// </summary>
		private bool n988RoleMemRoleCreUser ;
		private bool n987RoleMemRoleCreDate ;
		private bool n1046RoleExtIdChild ;
		private bool n1047RoleNameChild ;
		private bool n1053RoleCreDateChild ;
		private bool n1054RoleCreUserChild ;
		private bool n1055RoleUpdDateChild ;
		private bool n1056RoleUpdUserChild ;
		private bool n989RoleMemRoleUpdDate ;
		private bool n990RoleMemRoleUpdUser ;
		private bool n1052RoleSecPolIdChild ;
		/// <summary>
		/// Only ForceCommitOnExit sets it.
		/// </summary>
		private bool mustCommit;
		private string Z988RoleMemRoleCreUser ;
		private string A988RoleMemRoleCreUser ;
		private string Z990RoleMemRoleUpdUser ;
		private string A990RoleMemRoleUpdUser ;
		private string Z1046RoleExtIdChild ;
		private string A1046RoleExtIdChild ;
		private string Z1054RoleCreUserChild ;
		private string A1054RoleCreUserChild ;
		private string Z1056RoleUpdUserChild ;
		private string A1056RoleUpdUserChild ;
		private string i988RoleMemRoleCreUser ;
		/// <summary>
		/// The SDT bound through SetSDT. Every public call reads its input from this object and
		/// writes its result back into it.
		/// </summary>
		private SdtRoleMemRole bcRoleMemRole ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize(). execute(n) runs the cursor at index n and fills the buffer
		/// arrays registered at that same index in the Object[][] given to the constructor.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers, whose element 0 holds the fetched column after an execute.
		/// The prefix names the cursor and its position in initialize() binds it to an index: for
		/// example, the BC00026 arrays sit at index 4, which Load023 executes.
		/// </summary>
		private string[] BC00026_A1045RoleGUIDChild ;
		private string[] BC00026_A1046RoleExtIdChild ;
		private bool[] BC00026_n1046RoleExtIdChild ;
		private string[] BC00026_A1047RoleNameChild ;
		private bool[] BC00026_n1047RoleNameChild ;
		private DateTime[] BC00026_A1053RoleCreDateChild ;
		private bool[] BC00026_n1053RoleCreDateChild ;
		private string[] BC00026_A1054RoleCreUserChild ;
		private bool[] BC00026_n1054RoleCreUserChild ;
		private DateTime[] BC00026_A1055RoleUpdDateChild ;
		private bool[] BC00026_n1055RoleUpdDateChild ;
		private string[] BC00026_A1056RoleUpdUserChild ;
		private bool[] BC00026_n1056RoleUpdUserChild ;
		private DateTime[] BC00026_A987RoleMemRoleCreDate ;
		private bool[] BC00026_n987RoleMemRoleCreDate ;
		private string[] BC00026_A988RoleMemRoleCreUser ;
		private bool[] BC00026_n988RoleMemRoleCreUser ;
		private DateTime[] BC00026_A989RoleMemRoleUpdDate ;
		private bool[] BC00026_n989RoleMemRoleUpdDate ;
		private string[] BC00026_A990RoleMemRoleUpdUser ;
		private bool[] BC00026_n990RoleMemRoleUpdUser ;
		private int[] BC00026_A1RepId ;
		private long[] BC00026_A18RoleMemRoleParent ;
		private long[] BC00026_A19RoleMemRoleChild ;
		private int[] BC00026_A1052RoleSecPolIdChild ;
		private bool[] BC00026_n1052RoleSecPolIdChild ;
		private int[] BC00024_A1RepId ;
		private string[] BC00025_A1045RoleGUIDChild ;
		private string[] BC00025_A1046RoleExtIdChild ;
		private bool[] BC00025_n1046RoleExtIdChild ;
		private string[] BC00025_A1047RoleNameChild ;
		private bool[] BC00025_n1047RoleNameChild ;
		private DateTime[] BC00025_A1053RoleCreDateChild ;
		private bool[] BC00025_n1053RoleCreDateChild ;
		private string[] BC00025_A1054RoleCreUserChild ;
		private bool[] BC00025_n1054RoleCreUserChild ;
		private DateTime[] BC00025_A1055RoleUpdDateChild ;
		private bool[] BC00025_n1055RoleUpdDateChild ;
		private string[] BC00025_A1056RoleUpdUserChild ;
		private bool[] BC00025_n1056RoleUpdUserChild ;
		private int[] BC00025_A1052RoleSecPolIdChild ;
		private bool[] BC00025_n1052RoleSecPolIdChild ;
		private int[] BC00027_A1RepId ;
		private long[] BC00027_A18RoleMemRoleParent ;
		private long[] BC00027_A19RoleMemRoleChild ;
		private DateTime[] BC00023_A987RoleMemRoleCreDate ;
		private bool[] BC00023_n987RoleMemRoleCreDate ;
		private string[] BC00023_A988RoleMemRoleCreUser ;
		private bool[] BC00023_n988RoleMemRoleCreUser ;
		private DateTime[] BC00023_A989RoleMemRoleUpdDate ;
		private bool[] BC00023_n989RoleMemRoleUpdDate ;
		private string[] BC00023_A990RoleMemRoleUpdUser ;
		private bool[] BC00023_n990RoleMemRoleUpdUser ;
		private int[] BC00023_A1RepId ;
		private long[] BC00023_A18RoleMemRoleParent ;
		private long[] BC00023_A19RoleMemRoleChild ;
		private DateTime[] BC00022_A987RoleMemRoleCreDate ;
		private bool[] BC00022_n987RoleMemRoleCreDate ;
		private string[] BC00022_A988RoleMemRoleCreUser ;
		private bool[] BC00022_n988RoleMemRoleCreUser ;
		private DateTime[] BC00022_A989RoleMemRoleUpdDate ;
		private bool[] BC00022_n989RoleMemRoleUpdDate ;
		private string[] BC00022_A990RoleMemRoleUpdUser ;
		private bool[] BC00022_n990RoleMemRoleUpdUser ;
		private int[] BC00022_A1RepId ;
		private long[] BC00022_A18RoleMemRoleParent ;
		private long[] BC00022_A19RoleMemRoleChild ;
		private string[] BC000211_A1045RoleGUIDChild ;
		private string[] BC000211_A1046RoleExtIdChild ;
		private bool[] BC000211_n1046RoleExtIdChild ;
		private string[] BC000211_A1047RoleNameChild ;
		private bool[] BC000211_n1047RoleNameChild ;
		private DateTime[] BC000211_A1053RoleCreDateChild ;
		private bool[] BC000211_n1053RoleCreDateChild ;
		private string[] BC000211_A1054RoleCreUserChild ;
		private bool[] BC000211_n1054RoleCreUserChild ;
		private DateTime[] BC000211_A1055RoleUpdDateChild ;
		private bool[] BC000211_n1055RoleUpdDateChild ;
		private string[] BC000211_A1056RoleUpdUserChild ;
		private bool[] BC000211_n1056RoleUpdUserChild ;
		private int[] BC000211_A1052RoleSecPolIdChild ;
		private bool[] BC000211_n1052RoleSecPolIdChild ;
		private string[] BC000212_A1045RoleGUIDChild ;
		private string[] BC000212_A1046RoleExtIdChild ;
		private bool[] BC000212_n1046RoleExtIdChild ;
		private string[] BC000212_A1047RoleNameChild ;
		private bool[] BC000212_n1047RoleNameChild ;
		private DateTime[] BC000212_A1053RoleCreDateChild ;
		private bool[] BC000212_n1053RoleCreDateChild ;
		private string[] BC000212_A1054RoleCreUserChild ;
		private bool[] BC000212_n1054RoleCreUserChild ;
		private DateTime[] BC000212_A1055RoleUpdDateChild ;
		private bool[] BC000212_n1055RoleUpdDateChild ;
		private string[] BC000212_A1056RoleUpdUserChild ;
		private bool[] BC000212_n1056RoleUpdUserChild ;
		private DateTime[] BC000212_A987RoleMemRoleCreDate ;
		private bool[] BC000212_n987RoleMemRoleCreDate ;
		private string[] BC000212_A988RoleMemRoleCreUser ;
		private bool[] BC000212_n988RoleMemRoleCreUser ;
		private DateTime[] BC000212_A989RoleMemRoleUpdDate ;
		private bool[] BC000212_n989RoleMemRoleUpdDate ;
		private string[] BC000212_A990RoleMemRoleUpdUser ;
		private bool[] BC000212_n990RoleMemRoleUpdUser ;
		private int[] BC000212_A1RepId ;
		private long[] BC000212_A18RoleMemRoleParent ;
		private long[] BC000212_A19RoleMemRoleChild ;
		private int[] BC000212_A1052RoleSecPolIdChild ;
		private bool[] BC000212_n1052RoleSecPolIdChild ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list during a public call. LclMsgLst collects this
		/// transaction's messages and is what GetMessages returns.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst;
		private GeneXus.Application.msglist LclMsgLst;
		private int[] BC000213_A1RepId ;
		/// <summary>
		/// Created in initialize() with no cursor buffers.
		/// </summary>
		private IDataStoreProvider pr_gam ;

		protected void INITTRN()
		{
		}

		/// <summary>
		/// Produces an insert template: it reads the SDT, resets non-key fields, applies defaults
		/// and writes the fields back. standaloneModal fills the creation user and date only if the
		/// mode read from the SDT is already "INS". The final assignment changes only the field,
		/// after AddRow023 has already copied the mode into the SDT.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow023( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey023( ) ;
			standaloneModal( ) ;
			AddRow023( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Finishes a successful write: it publishes the success message, reruns the Start routine
		/// and refreshes the clock, user and defaults. When trnEnded is 0 the only effect is
		/// clearing endTrnMsgTxt.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E11022 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, the keys are snapshotted and SetMode also writes "UPD" into the
				// SDT. A later Save on the same SDT then finds a matching row and updates it
				// instead of inserting again.
				if ( IsIns( )  )
				{
					/* Segurar os valores das chaves. */
					Z1RepId = A1RepId;
					Z18RoleMemRoleParent = A18RoleMemRoleParent;
					Z19RoleMemRoleChild = A19RoleMemRoleChild;
					/* Insert mode was executed, so switch to UPDATE mode. */
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call, so a success message is shown at most once.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates without writing. In delete mode it only reads the child role through
		/// OnDeleteControls023. Otherwise it checks that the parent and child exist and, on
		/// success, snapshots the child fields: ZM023(8) copies nothing and ZM023(9) copies the
		/// child role fields. IsConfirmed is set only when no error occurred.
		/// </summary>
		protected void CONFIRM_020( )
		{
			BeforeValidate023( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls023( ) ;
				}
				else
				{
					CheckExtendedTable023( ) ;
					if ( AnyError == 0 )
					{
						ZM023( 8) ;
						ZM023( 9) ;
					}
					CloseExtendedTableCursors023( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		protected void E12022( )
		{
			/* 'AfterTrn' Routine */
			returnInSub = false;
		}

		protected void E11022( )
		{
			/* Start Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies A values into the Z snapshot in groups chosen by GX_JID. With 7, only the four
		/// audit columns are copied; with 9, the child role fields; with 0, both groups; with 8,
		/// nothing; with -7, everything including the three keys.
		/// </summary>
		protected void ZM023( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z987RoleMemRoleCreDate = A987RoleMemRoleCreDate;
				Z988RoleMemRoleCreUser = A988RoleMemRoleCreUser;
				Z989RoleMemRoleUpdDate = A989RoleMemRoleUpdDate;
				Z990RoleMemRoleUpdUser = A990RoleMemRoleUpdUser;
			}
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				Z1045RoleGUIDChild = A1045RoleGUIDChild;
				Z1046RoleExtIdChild = A1046RoleExtIdChild;
				Z1047RoleNameChild = A1047RoleNameChild;
				Z1053RoleCreDateChild = A1053RoleCreDateChild;
				Z1054RoleCreUserChild = A1054RoleCreUserChild;
				Z1055RoleUpdDateChild = A1055RoleUpdDateChild;
				Z1056RoleUpdUserChild = A1056RoleUpdUserChild;
				Z1052RoleSecPolIdChild = A1052RoleSecPolIdChild;
			}
			// Used after a whole row has been loaded (Load023, Load, LoadKey), so that the
			// snapshot matches the row exactly.
			if ( GX_JID == -7 )
			{
				Z987RoleMemRoleCreDate = A987RoleMemRoleCreDate;
				Z988RoleMemRoleCreUser = A988RoleMemRoleCreUser;
				Z989RoleMemRoleUpdDate = A989RoleMemRoleUpdDate;
				Z990RoleMemRoleUpdUser = A990RoleMemRoleUpdUser;
				Z1RepId = A1RepId;
				Z18RoleMemRoleParent = A18RoleMemRoleParent;
				Z19RoleMemRoleChild = A19RoleMemRoleChild;
				Z1045RoleGUIDChild = A1045RoleGUIDChild;
				Z1046RoleExtIdChild = A1046RoleExtIdChild;
				Z1047RoleNameChild = A1047RoleNameChild;
				Z1053RoleCreDateChild = A1053RoleCreDateChild;
				Z1054RoleCreUserChild = A1054RoleCreUserChild;
				Z1055RoleUpdDateChild = A1055RoleUpdDateChild;
				Z1056RoleUpdUserChild = A1056RoleUpdUserChild;
				Z1052RoleSecPolIdChild = A1052RoleSecPolIdChild;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0, which standaloneModal requires before it fills creation
		/// defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Outside display mode it refreshes AV15Now and the logged-in user GUID. In insert mode it
		/// then fills creation fields the caller left unset. getByPrimaryKey switches to "DSP"
		/// around this call so that loading a row neither reads the clock nor applies defaults.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp() )
			{
				AV15Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp() )
			{
				GXt_char1 = AV16UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV16UserGUIDLoged = GXt_char1;
			}
			if ( IsIns( )  )
			{
				// RTrim means a creator of spaces counts as empty. For example, inserting with
				// A988 = "" takes the logged-in GUID, while a caller-supplied creator is kept.
				if ( (string.Empty==StringUtil.RTrim( A988RoleMemRoleCreUser)) && ( Gx_BScreen == 0 ) )
				{
					A988RoleMemRoleCreUser = AV16UserGUIDLoged;
					n988RoleMemRoleCreUser = false;
				}
			}
			if ( IsIns( )  )
			{
				// MinValue is the unset marker: a record initialised by InitializeNonKey023 gets
				// AV15Now here, while an explicit creation date is kept.
				if ( (DateTime.MinValue==A987RoleMemRoleCreDate) && ( Gx_BScreen == 0 ) )
				{
					A987RoleMemRoleCreDate = AV15Now;
					n987RoleMemRoleCreDate = false;
				}
			}
		}

		/// <summary>
		/// Reads the full row, including the child role's fields, through cursor 4 using the three
		/// keys, and ends with ZM023(-7) so the snapshot equals what was read. When no row is
		/// found, RcdFound3 and the fields keep the values they already had.
		/// </summary>
		protected void Load023( )
		{
			/* Using cursor BC00026 */
			pr_default.execute(4, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound3 = 1;
				A1045RoleGUIDChild = BC00026_A1045RoleGUIDChild[0];
				A1046RoleExtIdChild = BC00026_A1046RoleExtIdChild[0];
				n1046RoleExtIdChild = BC00026_n1046RoleExtIdChild[0];
				A1047RoleNameChild = BC00026_A1047RoleNameChild[0];
				n1047RoleNameChild = BC00026_n1047RoleNameChild[0];
				A1053RoleCreDateChild = BC00026_A1053RoleCreDateChild[0];
				n1053RoleCreDateChild = BC00026_n1053RoleCreDateChild[0];
				A1054RoleCreUserChild = BC00026_A1054RoleCreUserChild[0];
				n1054RoleCreUserChild = BC00026_n1054RoleCreUserChild[0];
				A1055RoleUpdDateChild = BC00026_A1055RoleUpdDateChild[0];
				n1055RoleUpdDateChild = BC00026_n1055RoleUpdDateChild[0];
				A1056RoleUpdUserChild = BC00026_A1056RoleUpdUserChild[0];
				n1056RoleUpdUserChild = BC00026_n1056RoleUpdUserChild[0];
				A987RoleMemRoleCreDate = BC00026_A987RoleMemRoleCreDate[0];
				n987RoleMemRoleCreDate = BC00026_n987RoleMemRoleCreDate[0];
				A988RoleMemRoleCreUser = BC00026_A988RoleMemRoleCreUser[0];
				n988RoleMemRoleCreUser = BC00026_n988RoleMemRoleCreUser[0];
				A989RoleMemRoleUpdDate = BC00026_A989RoleMemRoleUpdDate[0];
				n989RoleMemRoleUpdDate = BC00026_n989RoleMemRoleUpdDate[0];
				A990RoleMemRoleUpdUser = BC00026_A990RoleMemRoleUpdUser[0];
				n990RoleMemRoleUpdUser = BC00026_n990RoleMemRoleUpdUser[0];
				A1052RoleSecPolIdChild = BC00026_A1052RoleSecPolIdChild[0];
				n1052RoleSecPolIdChild = BC00026_n1052RoleSecPolIdChild[0];
				ZM023( -7) ;
			}
			pr_default.close(4);
			OnLoadActions023( ) ;
		}

		protected void OnLoadActions023( )
		{
		}

		/// <summary>
		/// First reruns standaloneModal so the clock, user and insert defaults are current for the
		/// write that follows. It then checks that the parent exists through cursor 2 using (RepId,
		/// parent) and that the child exists through cursor 3 using (RepId, child), copying the
		/// child role's descriptive fields from cursor 3. Each error names ROLEMEMROLEPARENT or
		/// ROLEMEMROLECHILD as the field it concerns.
		/// </summary>
		protected void CheckExtendedTable023( )
		{
			nIsDirty_3 = 0;
			standaloneModal( ) ;
			/* Using cursor BC00024 */
			pr_default.execute(2, new Object[] {A1RepId, A18RoleMemRoleParent});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLEPARENT");
				AnyError = 1;
			}
			pr_default.close(2);
			/* Using cursor BC00025 */
			pr_default.execute(3, new Object[] {A1RepId, A19RoleMemRoleChild});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLECHILD");
				AnyError = 1;
			}
			A1045RoleGUIDChild = BC00025_A1045RoleGUIDChild[0];
			A1046RoleExtIdChild = BC00025_A1046RoleExtIdChild[0];
			n1046RoleExtIdChild = BC00025_n1046RoleExtIdChild[0];
			A1047RoleNameChild = BC00025_A1047RoleNameChild[0];
			n1047RoleNameChild = BC00025_n1047RoleNameChild[0];
			A1053RoleCreDateChild = BC00025_A1053RoleCreDateChild[0];
			n1053RoleCreDateChild = BC00025_n1053RoleCreDateChild[0];
			A1054RoleCreUserChild = BC00025_A1054RoleCreUserChild[0];
			n1054RoleCreUserChild = BC00025_n1054RoleCreUserChild[0];
			A1055RoleUpdDateChild = BC00025_A1055RoleUpdDateChild[0];
			n1055RoleUpdDateChild = BC00025_n1055RoleUpdDateChild[0];
			A1056RoleUpdUserChild = BC00025_A1056RoleUpdUserChild[0];
			n1056RoleUpdUserChild = BC00025_n1056RoleUpdUserChild[0];
			A1052RoleSecPolIdChild = BC00025_A1052RoleSecPolIdChild[0];
			n1052RoleSecPolIdChild = BC00025_n1052RoleSecPolIdChild[0];
			pr_default.close(3);
		}

		/// <summary>
		/// Closes the two lookup cursors opened by CheckExtendedTable023.
		/// </summary>
		protected void CloseExtendedTableCursors023( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: cursor 5 returns the keys, and the method sets RcdFound3 without
		/// loading any other field.
		/// </summary>
		protected void GetKey023( )
		{
			/* Using cursor BC00027 */
			pr_default.execute(5, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound3 = 1;
			}
			else
			{
				RcdFound3 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the stored row for the A keys through cursor 1, and then the child role data
		/// through Load023. The ZM023(7) call runs before the A fields are overwritten, and
		/// Load023's ZM023(-7) leaves Z equal to the loaded row.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00023 */
			pr_default.execute(1, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM023( 7) ;
				RcdFound3 = 1;
				A987RoleMemRoleCreDate = BC00023_A987RoleMemRoleCreDate[0];
				n987RoleMemRoleCreDate = BC00023_n987RoleMemRoleCreDate[0];
				A988RoleMemRoleCreUser = BC00023_A988RoleMemRoleCreUser[0];
				n988RoleMemRoleCreUser = BC00023_n988RoleMemRoleCreUser[0];
				A989RoleMemRoleUpdDate = BC00023_A989RoleMemRoleUpdDate[0];
				n989RoleMemRoleUpdDate = BC00023_n989RoleMemRoleUpdDate[0];
				A990RoleMemRoleUpdUser = BC00023_A990RoleMemRoleUpdUser[0];
				n990RoleMemRoleUpdUser = BC00023_n990RoleMemRoleUpdUser[0];
				A1RepId = BC00023_A1RepId[0];
				A18RoleMemRoleParent = BC00023_A18RoleMemRoleParent[0];
				A19RoleMemRoleChild = BC00023_A19RoleMemRoleChild[0];
				Z1RepId = A1RepId;
				Z18RoleMemRoleParent = A18RoleMemRoleParent;
				Z19RoleMemRoleChild = A19RoleMemRoleChild;
				// Switches to "DSP" while loading so that standaloneModal neither refreshes the
				// clock and user nor fills creation defaults. The caller's mode is restored
				// afterwards.
				sMode3 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load023( ) ;
				// AnyError is not reset here, so an error already raised earlier in the same call
				// also makes the loaded row count as not found, and its non-key fields are
				// cleared.
				if ( AnyError == 1 )
				{
					RcdFound3 = 0;
					InitializeNonKey023( ) ;
				}
				Gx_mode = sMode3;
			}
			else
			{
				// Not found: non-key fields are reset, and standaloneModal still runs in "DSP"
				// mode, where it changes nothing.
				RcdFound3 = 0;
				InitializeNonKey023( ) ;
				sMode3 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode3;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode from existence ("UPD" if the row is there, "INS" if not) and then loads
		/// the row through getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey023( ) ;
			if ( RcdFound3 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the validation used by Check and clears IsConfirmed so that nothing is marked
		/// confirmed. update_Check and delete_Check also come here, and CONFIRM_020 tells delete
		/// apart by Gx_mode.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_020( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}
		/* Optimistic locking control */

		protected void CheckOptimisticConcurrency023( )
		{
			// Skipped in insert mode. Otherwise it rereads the stored row through cursor 0 and
			// compares only the four audit columns with the Z snapshot. For example, if Z989 was
			// read as 10:00 and another save stamped 10:05, the dates differ and RecordWasChanged
			// is raised. A missing row (status 101) gives the same error, and status 103 reports
			// the record as locked.
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00022 */
				pr_default.execute(0, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleMemRole"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z987RoleMemRoleCreDate != BC00022_A987RoleMemRoleCreDate[0] ) || ( StringUtil.StrCmp(Z988RoleMemRoleCreUser, BC00022_A988RoleMemRoleCreUser[0]) != 0 ) || ( Z989RoleMemRoleUpdDate != BC00022_A989RoleMemRoleUpdDate[0] ) || ( StringUtil.StrCmp(Z990RoleMemRoleUpdUser, BC00022_A990RoleMemRoleUpdUser[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleMemRole"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// The steps run in order, and each runs only while AnyError is 0: validate, check the
		/// parent and child, snapshot with ZM023(0), stamp the update date and user in
		/// AfterConfirm023, then run insert cursor 6 with each flag/value pair and the three keys.
		/// EndLevel023 runs whenever the checks passed, and it sets trnEnded only on success.
		/// </summary>
		protected void Insert023( )
		{
			BeforeValidate023( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable023( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM023( 0) ;
				CheckOptimisticConcurrency023( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm023( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert023( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00028 */
							pr_default.execute(6, new Object[] {n987RoleMemRoleCreDate, A987RoleMemRoleCreDate, n988RoleMemRoleCreUser, A988RoleMemRoleCreUser, n989RoleMemRoleUpdDate, A989RoleMemRoleUpdDate, n990RoleMemRoleUpdUser, A990RoleMemRoleUpdUser, A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
							pr_default.close(6);
							// The cache entry for "RoleMemRole" is marked updated before the
							// status is read, so this also happens when the insert reports a
							// duplicate.
							pr_default.SmartCacheProvider.SetUpdated("RoleMemRole");
							if ( (pr_default.getStatus(6) == 1) )
							{
								// InsertOrUpdate looks for exactly this DuplicatePrimaryKey code
								// to decide whether to fall back to updating.
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load023( ) ;
				}
				EndLevel023( ) ;
			}
			CloseExtendedTableCursors023( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert023 but without the ZM023(0) snapshot, because the
		/// concurrency check must compare against the values as originally read. Update cursor 7
		/// writes the four audit columns for the three keys, and status 103 is reported as a lock.
		/// </summary>
		protected void Update023( )
		{
			BeforeValidate023( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable023( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency023( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm023( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate023( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00029 */
							pr_default.execute(7, new Object[] {n987RoleMemRoleCreDate, A987RoleMemRoleCreDate, n988RoleMemRoleCreUser, A988RoleMemRoleCreUser, n989RoleMemRoleUpdDate, A989RoleMemRoleUpdDate, n990RoleMemRoleUpdUser, A990RoleMemRoleUpdUser, A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("RoleMemRole");
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleMemRole"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate023( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Rereads the row so the A fields and the Z snapshot match
									// what was stored, including the update stamp. A following
									// save on this SDT then passes the concurrency check.
									getByPrimaryKey( ) ;
									/* Save values for previous() function. */
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel023( ) ;
			}
			CloseExtendedTableCursors023( ) ;
		}

		protected void DeferredUpdate023( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode, checks concurrency, and then deletes through cursor 8.
		/// OnDeleteControls023 runs before AfterConfirm023; it calls standaloneModal, so AV15Now
		/// and the user GUID are fresh when they are stamped.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate023( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency023( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls023( ) ;
				AfterConfirm023( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete023( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000210 */
						pr_default.execute(8, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("RoleMemRole");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel023 runs with "DLT" mode, so its non-insert branch closes cursor 0, which
			// the concurrency check opened.
			sMode3 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel023( ) ;
			Gx_mode = sMode3;
		}

		/// <summary>
		/// Refreshes the clock and user, then fills the child role fields from cursor 9 using
		/// (RepId, child). Unlike CheckExtendedTable023, it raises no error when the child is
		/// missing.
		/// </summary>
		protected void OnDeleteControls023( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000211 */
				pr_default.execute(9, new Object[] {A1RepId, A19RoleMemRoleChild});
				A1045RoleGUIDChild = BC000211_A1045RoleGUIDChild[0];
				A1046RoleExtIdChild = BC000211_A1046RoleExtIdChild[0];
				n1046RoleExtIdChild = BC000211_n1046RoleExtIdChild[0];
				A1047RoleNameChild = BC000211_A1047RoleNameChild[0];
				n1047RoleNameChild = BC000211_n1047RoleNameChild[0];
				A1053RoleCreDateChild = BC000211_A1053RoleCreDateChild[0];
				n1053RoleCreDateChild = BC000211_n1053RoleCreDateChild[0];
				A1054RoleCreUserChild = BC000211_A1054RoleCreUserChild[0];
				n1054RoleCreUserChild = BC000211_n1054RoleCreUserChild[0];
				A1055RoleUpdDateChild = BC000211_A1055RoleUpdDateChild[0];
				n1055RoleUpdDateChild = BC000211_n1055RoleUpdDateChild[0];
				A1056RoleUpdUserChild = BC000211_A1056RoleUpdUserChild[0];
				n1056RoleUpdUserChild = BC000211_n1056RoleUpdUserChild[0];
				A1052RoleSecPolIdChild = BC000211_A1052RoleSecPolIdChild[0];
				n1052RoleSecPolIdChild = BC000211_n1052RoleSecPolIdChild[0];
				pr_default.close(9);
			}
		}

		/// <summary>
		/// Cursor 0 is opened only by the concurrency check, which runs outside insert mode, so it
		/// is closed only then. On success trnEnded is set for AfterTrn. On failure, context.wjLoc
		/// and nUserReturn are cleared. IsModified is reset either way.
		/// </summary>
		protected void EndLevel023( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete023( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 10 on the three keys and loads the first row. The cursor stays open until
		/// ScanKeyEnd023, so every start must be paired with an end, as Load and LoadKey do.
		/// </summary>
		public void ScanKeyStart023( )
		{
			/* Using cursor BC000212 */
			pr_default.execute(10, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
			RcdFound3 = 0;
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound3 = 1;
				A1045RoleGUIDChild = BC000212_A1045RoleGUIDChild[0];
				A1046RoleExtIdChild = BC000212_A1046RoleExtIdChild[0];
				n1046RoleExtIdChild = BC000212_n1046RoleExtIdChild[0];
				A1047RoleNameChild = BC000212_A1047RoleNameChild[0];
				n1047RoleNameChild = BC000212_n1047RoleNameChild[0];
				A1053RoleCreDateChild = BC000212_A1053RoleCreDateChild[0];
				n1053RoleCreDateChild = BC000212_n1053RoleCreDateChild[0];
				A1054RoleCreUserChild = BC000212_A1054RoleCreUserChild[0];
				n1054RoleCreUserChild = BC000212_n1054RoleCreUserChild[0];
				A1055RoleUpdDateChild = BC000212_A1055RoleUpdDateChild[0];
				n1055RoleUpdDateChild = BC000212_n1055RoleUpdDateChild[0];
				A1056RoleUpdUserChild = BC000212_A1056RoleUpdUserChild[0];
				n1056RoleUpdUserChild = BC000212_n1056RoleUpdUserChild[0];
				A987RoleMemRoleCreDate = BC000212_A987RoleMemRoleCreDate[0];
				n987RoleMemRoleCreDate = BC000212_n987RoleMemRoleCreDate[0];
				A988RoleMemRoleCreUser = BC000212_A988RoleMemRoleCreUser[0];
				n988RoleMemRoleCreUser = BC000212_n988RoleMemRoleCreUser[0];
				A989RoleMemRoleUpdDate = BC000212_A989RoleMemRoleUpdDate[0];
				n989RoleMemRoleUpdDate = BC000212_n989RoleMemRoleUpdDate[0];
				A990RoleMemRoleUpdUser = BC000212_A990RoleMemRoleUpdUser[0];
				n990RoleMemRoleUpdUser = BC000212_n990RoleMemRoleUpdUser[0];
				A1RepId = BC000212_A1RepId[0];
				A18RoleMemRoleParent = BC000212_A18RoleMemRoleParent[0];
				A19RoleMemRoleChild = BC000212_A19RoleMemRoleChild[0];
				A1052RoleSecPolIdChild = BC000212_A1052RoleSecPolIdChild[0];
				n1052RoleSecPolIdChild = BC000212_n1052RoleSecPolIdChild[0];
			}
		}

		/// <summary>
		/// Advances the open cursor 10 and reloads the fields through ScanKeyLoad023. RcdFound3
		/// stays 0 when no further row exists.
		/// </summary>
		protected void ScanKeyNext023( )
		{
			/* Scan next routine */
			pr_default.readNext(10);
			RcdFound3 = 0;
			ScanKeyLoad023( ) ;
		}

		/// <summary>
		/// Copies the current cursor 10 row while Gx_mode is temporarily "DSP", then restores the
		/// previous mode.
		/// </summary>
		protected void ScanKeyLoad023( )
		{
			sMode3 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound3 = 1;
				A1045RoleGUIDChild = BC000212_A1045RoleGUIDChild[0];
				A1046RoleExtIdChild = BC000212_A1046RoleExtIdChild[0];
				n1046RoleExtIdChild = BC000212_n1046RoleExtIdChild[0];
				A1047RoleNameChild = BC000212_A1047RoleNameChild[0];
				n1047RoleNameChild = BC000212_n1047RoleNameChild[0];
				A1053RoleCreDateChild = BC000212_A1053RoleCreDateChild[0];
				n1053RoleCreDateChild = BC000212_n1053RoleCreDateChild[0];
				A1054RoleCreUserChild = BC000212_A1054RoleCreUserChild[0];
				n1054RoleCreUserChild = BC000212_n1054RoleCreUserChild[0];
				A1055RoleUpdDateChild = BC000212_A1055RoleUpdDateChild[0];
				n1055RoleUpdDateChild = BC000212_n1055RoleUpdDateChild[0];
				A1056RoleUpdUserChild = BC000212_A1056RoleUpdUserChild[0];
				n1056RoleUpdUserChild = BC000212_n1056RoleUpdUserChild[0];
				A987RoleMemRoleCreDate = BC000212_A987RoleMemRoleCreDate[0];
				n987RoleMemRoleCreDate = BC000212_n987RoleMemRoleCreDate[0];
				A988RoleMemRoleCreUser = BC000212_A988RoleMemRoleCreUser[0];
				n988RoleMemRoleCreUser = BC000212_n988RoleMemRoleCreUser[0];
				A989RoleMemRoleUpdDate = BC000212_A989RoleMemRoleUpdDate[0];
				n989RoleMemRoleUpdDate = BC000212_n989RoleMemRoleUpdDate[0];
				A990RoleMemRoleUpdUser = BC000212_A990RoleMemRoleUpdUser[0];
				n990RoleMemRoleUpdUser = BC000212_n990RoleMemRoleUpdUser[0];
				A1RepId = BC000212_A1RepId[0];
				A18RoleMemRoleParent = BC000212_A18RoleMemRoleParent[0];
				A19RoleMemRoleChild = BC000212_A19RoleMemRoleChild[0];
				A1052RoleSecPolIdChild = BC000212_A1052RoleSecPolIdChild[0];
				n1052RoleSecPolIdChild = BC000212_n1052RoleSecPolIdChild[0];
			}
			Gx_mode = sMode3;
		}

		/// <summary>
		/// Closes the scan cursor opened by ScanKeyStart023.
		/// </summary>
		protected void ScanKeyEnd023( )
		{
			pr_default.close(10);
		}

		/// <summary>
		/// Stamps the update date and user from AV15Now and AV16UserGUIDLoged. Those are current
		/// only if standaloneModal ran earlier in the same call, through CheckExtendedTable023 for
		/// insert and update or OnDeleteControls023 for delete.
		/// </summary>
		protected void AfterConfirm023( )
		{
			/* After Confirm Rules */
			A989RoleMemRoleUpdDate = AV15Now;
			n989RoleMemRoleUpdDate = false;
			A990RoleMemRoleUpdUser = AV16UserGUIDLoged;
			n990RoleMemRoleUpdUser = false;
		}

		protected void BeforeInsert023( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate023( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete023( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete023( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate023( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes023( )
		{
		}

		protected void send_integrity_lvl_hashes023( )
		{
		}

		/// <summary>
		/// Writes the fields into the bound SDT.
		/// </summary>
		protected void AddRow023( )
		{
			VarsToRow3( bcRoleMemRole) ;
		}

		/// <summary>
		/// Reads the bound SDT into the fields, including the audit columns (forceLoad 1).
		/// </summary>
		protected void ReadRow023( )
		{
			RowToVars3( bcRoleMemRole, 1) ;
		}

		/// <summary>
		/// Resets every non-key field. AV15Now and the user GUID are cleared first, so the creation
		/// fields become MinValue and "", which standaloneModal treats as unset and fills on
		/// insert.
		/// </summary>
		protected void InitializeNonKey023( )
		{
			/* ' Initialize tables values */
			AV15Now = (DateTime)(DateTime.MinValue);
			AV16UserGUIDLoged = "";
			A1045RoleGUIDChild = "";
			A1046RoleExtIdChild = "";
			n1046RoleExtIdChild = false;
			A1047RoleNameChild = "";
			n1047RoleNameChild = false;
			A1052RoleSecPolIdChild = 0;
			n1052RoleSecPolIdChild = false;
			A1053RoleCreDateChild = (DateTime)(DateTime.MinValue);
			n1053RoleCreDateChild = false;
			A1054RoleCreUserChild = "";
			n1054RoleCreUserChild = false;
			A1055RoleUpdDateChild = (DateTime)(DateTime.MinValue);
			n1055RoleUpdDateChild = false;
			A1056RoleUpdUserChild = "";
			n1056RoleUpdUserChild = false;
			A989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
			n989RoleMemRoleUpdDate = false;
			A990RoleMemRoleUpdUser = "";
			n990RoleMemRoleUpdUser = false;
			A987RoleMemRoleCreDate = AV15Now;
			n987RoleMemRoleCreDate = false;
			A988RoleMemRoleCreUser = AV16UserGUIDLoged;
			n988RoleMemRoleCreUser = false;
			// The audit snapshot is cleared as well, so a fresh record carries no previous values
			// for the concurrency check.
			Z987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
			Z988RoleMemRoleCreUser = "";
			Z989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
			Z990RoleMemRoleUpdUser = "";
		}

		/// <summary>
		/// Same as InitializeNonKey023 but also zeroes the three keys.
		/// </summary>
		protected void InitAll023( )
		{
			A1RepId = 0;
			A18RoleMemRoleParent = 0;
			A19RoleMemRoleChild = 0;
			InitializeNonKey023( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed values into the creation fields and marks them with false flags.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A988RoleMemRoleCreUser = i988RoleMemRoleCreUser;
			n988RoleMemRoleCreUser = false;
			A987RoleMemRoleCreDate = i987RoleMemRoleCreDate;
			n987RoleMemRoleCreDate = false;
		}

		/// <summary>
		/// Exact string comparison against Gx_mode, so an empty mode matches none of the four
		/// checks.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		/// <summary>
		/// Pushes the current values, the Z snapshot and the flags into the SDT. Each flag becomes
		/// a short through Convert.ToInt16, so true gives 1 and false gives 0.
		/// </summary>
		public void VarsToRow3( SdtRoleMemRole obj3 )
		{
			obj3.gxTpr_Mode = Gx_mode;
			obj3.gxTpr_Roleguidchild = A1045RoleGUIDChild;
			obj3.gxTpr_Roleextidchild = A1046RoleExtIdChild;
			obj3.gxTpr_Rolenamechild = A1047RoleNameChild;
			obj3.gxTpr_Rolesecpolidchild = A1052RoleSecPolIdChild;
			obj3.gxTpr_Rolecredatechild = A1053RoleCreDateChild;
			obj3.gxTpr_Rolecreuserchild = A1054RoleCreUserChild;
			obj3.gxTpr_Roleupddatechild = A1055RoleUpdDateChild;
			obj3.gxTpr_Roleupduserchild = A1056RoleUpdUserChild;
			obj3.gxTpr_Rolememroleupddate = A989RoleMemRoleUpdDate;
			obj3.gxTpr_Rolememroleupduser = A990RoleMemRoleUpdUser;
			obj3.gxTpr_Rolememrolecredate = A987RoleMemRoleCreDate;
			obj3.gxTpr_Rolememrolecreuser = A988RoleMemRoleCreUser;
			obj3.gxTpr_Repid = A1RepId;
			obj3.gxTpr_Rolememroleparent = A18RoleMemRoleParent;
			obj3.gxTpr_Rolememrolechild = A19RoleMemRoleChild;
			obj3.gxTpr_Repid_Z = Z1RepId;
			obj3.gxTpr_Rolememroleparent_Z = Z18RoleMemRoleParent;
			obj3.gxTpr_Rolememrolechild_Z = Z19RoleMemRoleChild;
			obj3.gxTpr_Roleguidchild_Z = Z1045RoleGUIDChild;
			obj3.gxTpr_Roleextidchild_Z = Z1046RoleExtIdChild;
			obj3.gxTpr_Rolenamechild_Z = Z1047RoleNameChild;
			obj3.gxTpr_Rolesecpolidchild_Z = Z1052RoleSecPolIdChild;
			obj3.gxTpr_Rolecredatechild_Z = Z1053RoleCreDateChild;
			obj3.gxTpr_Rolecreuserchild_Z = Z1054RoleCreUserChild;
			obj3.gxTpr_Roleupddatechild_Z = Z1055RoleUpdDateChild;
			obj3.gxTpr_Roleupduserchild_Z = Z1056RoleUpdUserChild;
			obj3.gxTpr_Rolememrolecredate_Z = Z987RoleMemRoleCreDate;
			obj3.gxTpr_Rolememrolecreuser_Z = Z988RoleMemRoleCreUser;
			obj3.gxTpr_Rolememroleupddate_Z = Z989RoleMemRoleUpdDate;
			obj3.gxTpr_Rolememroleupduser_Z = Z990RoleMemRoleUpdUser;
			obj3.gxTpr_Roleextidchild_N = (short)(Convert.ToInt16(n1046RoleExtIdChild));
			obj3.gxTpr_Rolenamechild_N = (short)(Convert.ToInt16(n1047RoleNameChild));
			obj3.gxTpr_Rolesecpolidchild_N = (short)(Convert.ToInt16(n1052RoleSecPolIdChild));
			obj3.gxTpr_Rolecredatechild_N = (short)(Convert.ToInt16(n1053RoleCreDateChild));
			obj3.gxTpr_Rolecreuserchild_N = (short)(Convert.ToInt16(n1054RoleCreUserChild));
			obj3.gxTpr_Roleupddatechild_N = (short)(Convert.ToInt16(n1055RoleUpdDateChild));
			obj3.gxTpr_Roleupduserchild_N = (short)(Convert.ToInt16(n1056RoleUpdUserChild));
			obj3.gxTpr_Rolememrolecredate_N = (short)(Convert.ToInt16(n987RoleMemRoleCreDate));
			obj3.gxTpr_Rolememrolecreuser_N = (short)(Convert.ToInt16(n988RoleMemRoleCreUser));
			obj3.gxTpr_Rolememroleupddate_N = (short)(Convert.ToInt16(n989RoleMemRoleUpdDate));
			obj3.gxTpr_Rolememroleupduser_N = (short)(Convert.ToInt16(n990RoleMemRoleUpdUser));
			obj3.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the three keys, leaving every other SDT property untouched.
		/// </summary>
		public void KeyVarsToRow3( SdtRoleMemRole obj3 )
		{
			obj3.gxTpr_Repid = A1RepId;
			obj3.gxTpr_Rolememroleparent = A18RoleMemRoleParent;
			obj3.gxTpr_Rolememrolechild = A19RoleMemRoleChild;
		}

		/// <summary>
		/// Pulls SDT values into the fields. The four audit columns are read only when forceLoad is
		/// 1; with 0, as Load and Check pass, they keep their current values.
		/// </summary>
		public void RowToVars3( SdtRoleMemRole obj3 ,
		                        int forceLoad )
		{
			Gx_mode = obj3.gxTpr_Mode;
			A1045RoleGUIDChild = obj3.gxTpr_Roleguidchild;
			A1046RoleExtIdChild = obj3.gxTpr_Roleextidchild;
			n1046RoleExtIdChild = false;
			A1047RoleNameChild = obj3.gxTpr_Rolenamechild;
			n1047RoleNameChild = false;
			A1052RoleSecPolIdChild = obj3.gxTpr_Rolesecpolidchild;
			n1052RoleSecPolIdChild = false;
			A1053RoleCreDateChild = obj3.gxTpr_Rolecredatechild;
			n1053RoleCreDateChild = false;
			A1054RoleCreUserChild = obj3.gxTpr_Rolecreuserchild;
			n1054RoleCreUserChild = false;
			A1055RoleUpdDateChild = obj3.gxTpr_Roleupddatechild;
			n1055RoleUpdDateChild = false;
			A1056RoleUpdUserChild = obj3.gxTpr_Roleupduserchild;
			n1056RoleUpdUserChild = false;
			if ( forceLoad == 1 )
			{
				A989RoleMemRoleUpdDate = obj3.gxTpr_Rolememroleupddate;
				n989RoleMemRoleUpdDate = false;
			}
			if ( forceLoad == 1 )
			{
				A990RoleMemRoleUpdUser = obj3.gxTpr_Rolememroleupduser;
				n990RoleMemRoleUpdUser = false;
			}
			if ( forceLoad == 1 )
			{
				A987RoleMemRoleCreDate = obj3.gxTpr_Rolememrolecredate;
				n987RoleMemRoleCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A988RoleMemRoleCreUser = obj3.gxTpr_Rolememrolecreuser;
				n988RoleMemRoleCreUser = false;
			}
			A1RepId = obj3.gxTpr_Repid;
			A18RoleMemRoleParent = obj3.gxTpr_Rolememroleparent;
			A19RoleMemRoleChild = obj3.gxTpr_Rolememrolechild;
			Z1RepId = obj3.gxTpr_Repid_Z;
			Z18RoleMemRoleParent = obj3.gxTpr_Rolememroleparent_Z;
			Z19RoleMemRoleChild = obj3.gxTpr_Rolememrolechild_Z;
			Z1045RoleGUIDChild = obj3.gxTpr_Roleguidchild_Z;
			Z1046RoleExtIdChild = obj3.gxTpr_Roleextidchild_Z;
			Z1047RoleNameChild = obj3.gxTpr_Rolenamechild_Z;
			Z1052RoleSecPolIdChild = obj3.gxTpr_Rolesecpolidchild_Z;
			Z1053RoleCreDateChild = obj3.gxTpr_Rolecredatechild_Z;
			Z1054RoleCreUserChild = obj3.gxTpr_Rolecreuserchild_Z;
			Z1055RoleUpdDateChild = obj3.gxTpr_Roleupddatechild_Z;
			Z1056RoleUpdUserChild = obj3.gxTpr_Roleupduserchild_Z;
			Z987RoleMemRoleCreDate = obj3.gxTpr_Rolememrolecredate_Z;
			Z988RoleMemRoleCreUser = obj3.gxTpr_Rolememrolecreuser_Z;
			Z989RoleMemRoleUpdDate = obj3.gxTpr_Rolememroleupddate_Z;
			Z990RoleMemRoleUpdUser = obj3.gxTpr_Rolememroleupduser_Z;
			// These _N reads run last, so they override the false assignments made above: any
			// nonzero short becomes true.
			n1046RoleExtIdChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Roleextidchild_N));
			n1047RoleNameChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolenamechild_N));
			n1052RoleSecPolIdChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolesecpolidchild_N));
			n1053RoleCreDateChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolecredatechild_N));
			n1054RoleCreUserChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolecreuserchild_N));
			n1055RoleUpdDateChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Roleupddatechild_N));
			n1056RoleUpdUserChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Roleupduserchild_N));
			n987RoleMemRoleCreDate = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememrolecredate_N));
			n988RoleMemRoleCreUser = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememrolecreuser_N));
			n989RoleMemRoleUpdDate = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememroleupddate_N));
			n990RoleMemRoleUpdUser = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememroleupduser_N));
			Gx_mode = obj3.gxTpr_Mode;
		}

		/// <summary>
		/// Like Load, but the keys come from elements 0, 1 and 2 of obj (cast to int, long and
		/// long), and non-key fields are reset before the scan.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A18RoleMemRoleParent = (long)getParm(obj,1);
			A19RoleMemRoleChild = (long)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey023( ) ;
			ScanKeyStart023( ) ;
			// No row found: the SDT is prepared as a new record in "INS" mode. The parent is
			// checked through cursor 11, the child through cursor 9, and the child role fields are
			// copied in. PrimaryKeyNotFound is still raised at the end.
			if ( RcdFound3 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000213 */
				pr_default.execute(11, new Object[] {A1RepId, A18RoleMemRoleParent});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLEPARENT");
					AnyError = 1;
				}
				pr_default.close(11);
				/* Using cursor BC000211 */
				pr_default.execute(9, new Object[] {A1RepId, A19RoleMemRoleChild});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLECHILD");
					AnyError = 1;
				}
				A1045RoleGUIDChild = BC000211_A1045RoleGUIDChild[0];
				A1046RoleExtIdChild = BC000211_A1046RoleExtIdChild[0];
				n1046RoleExtIdChild = BC000211_n1046RoleExtIdChild[0];
				A1047RoleNameChild = BC000211_A1047RoleNameChild[0];
				n1047RoleNameChild = BC000211_n1047RoleNameChild[0];
				A1053RoleCreDateChild = BC000211_A1053RoleCreDateChild[0];
				n1053RoleCreDateChild = BC000211_n1053RoleCreDateChild[0];
				A1054RoleCreUserChild = BC000211_A1054RoleCreUserChild[0];
				n1054RoleCreUserChild = BC000211_n1054RoleCreUserChild[0];
				A1055RoleUpdDateChild = BC000211_A1055RoleUpdDateChild[0];
				n1055RoleUpdDateChild = BC000211_n1055RoleUpdDateChild[0];
				A1056RoleUpdUserChild = BC000211_A1056RoleUpdUserChild[0];
				n1056RoleUpdUserChild = BC000211_n1056RoleUpdUserChild[0];
				A1052RoleSecPolIdChild = BC000211_A1052RoleSecPolIdChild[0];
				n1052RoleSecPolIdChild = BC000211_n1052RoleSecPolIdChild[0];
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z18RoleMemRoleParent = A18RoleMemRoleParent;
				Z19RoleMemRoleChild = A19RoleMemRoleChild;
			}
			// Runs in both branches, so the snapshot always equals what was just loaded or
			// prepared.
			ZM023( -7) ;
			OnLoadActions023( ) ;
			AddRow023( ) ;
			ScanKeyEnd023( ) ;
			if ( RcdFound3 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reads the keys from the bound SDT with forceLoad 0 and then loads like LoadKey, but
		/// without resetting non-key fields first. The list is cleared before the swap, so the list
		/// context held on entry is emptied and LclMsgLst is not cleared here.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars3( bcRoleMemRole, 0) ;
			ScanKeyStart023( ) ;
			if ( RcdFound3 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000213 */
				pr_default.execute(11, new Object[] {A1RepId, A18RoleMemRoleParent});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLEPARENT");
					AnyError = 1;
				}
				pr_default.close(11);
				/* Using cursor BC000211 */
				pr_default.execute(9, new Object[] {A1RepId, A19RoleMemRoleChild});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLECHILD");
					AnyError = 1;
				}
				A1045RoleGUIDChild = BC000211_A1045RoleGUIDChild[0];
				A1046RoleExtIdChild = BC000211_A1046RoleExtIdChild[0];
				n1046RoleExtIdChild = BC000211_n1046RoleExtIdChild[0];
				A1047RoleNameChild = BC000211_A1047RoleNameChild[0];
				n1047RoleNameChild = BC000211_n1047RoleNameChild[0];
				A1053RoleCreDateChild = BC000211_A1053RoleCreDateChild[0];
				n1053RoleCreDateChild = BC000211_n1053RoleCreDateChild[0];
				A1054RoleCreUserChild = BC000211_A1054RoleCreUserChild[0];
				n1054RoleCreUserChild = BC000211_n1054RoleCreUserChild[0];
				A1055RoleUpdDateChild = BC000211_A1055RoleUpdDateChild[0];
				n1055RoleUpdDateChild = BC000211_n1055RoleUpdDateChild[0];
				A1056RoleUpdUserChild = BC000211_A1056RoleUpdUserChild[0];
				n1056RoleUpdUserChild = BC000211_n1056RoleUpdUserChild[0];
				A1052RoleSecPolIdChild = BC000211_A1052RoleSecPolIdChild[0];
				n1052RoleSecPolIdChild = BC000211_n1052RoleSecPolIdChild[0];
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z18RoleMemRoleParent = A18RoleMemRoleParent;
				Z19RoleMemRoleChild = A19RoleMemRoleChild;
			}
			ZM023( -7) ;
			OnLoadActions023( ) ;
			AddRow023( ) ;
			ScanKeyEnd023( ) ;
			if ( RcdFound3 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the operation from Gx_mode, from whether a row exists for the A keys, and from
		/// whether the A keys differ from the Z snapshot. Example: a record loaded as (1,10,20)
		/// with mode "UPD" and unchanged keys finds its row and goes to Update023.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey023( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert023( ) ;
			}
			else
			{
				if ( RcdFound3 == 1 )
				{
					// A row exists for the new key but the key was changed from the one loaded.
					// For example, changing the child from 20 to an existing 21 restores (1,10,20)
					// and raises CandidateKeyNotFound instead of overwriting the other row.
					if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
					{
						A1RepId = Z1RepId;
						A18RoleMemRoleParent = Z18RoleMemRoleParent;
						A19RoleMemRoleChild = Z19RoleMemRoleChild;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete() ;
						// The delete path calls AfterTrn here and again at the end. The second
						// call sees trnEnded already reset and only clears endTrnMsgTxt.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update023( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						/* Record not found */
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// No row exists and the key was changed. In "UPD" mode this is rejected;
						// in any other mode the record is inserted under the new key.
						if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert023( ) ;
							}
						}
						else
						{
							// No row exists and the key is unchanged. In "UPD" mode this means the
							// row read earlier is gone, so GXM_recdeleted is raised; otherwise the
							// record is inserted.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert023( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Reads all SDT fields, lets SaveImpl decide insert, update or delete, and writes the
		/// outcome, including any key restored by SaveImpl, back into the SDT.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars3( bcRoleMemRole, 1) ;
			SaveImpl( ) ;
			VarsToRow3( bcRoleMemRole) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Always inserts, whatever mode the SDT had, and returns true only when AnyError stayed 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars3( bcRoleMemRole, 1) ;
			Gx_mode = "INS";
			Insert023( ) ;
			AfterTrn( ) ;
			VarsToRow3( bcRoleMemRole) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In "UPD" mode this is a normal SaveImpl. In any other mode a separate SdtRoleMemRole
		/// loads the stored row by key, applies UpdateDirties(bcRoleMemRole), saves, and is copied
		/// back into bcRoleMemRole.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow3( bcRoleMemRole) ;
			}
			else
			{
				SdtRoleMemRole auxBC = new SdtRoleMemRole(context);
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild);
				if (auxTrn.Errors()==0)
				{
					auxBC.UpdateDirties(bcRoleMemRole);
					auxBC.Save();
					bcRoleMemRole.Copy((GxUserType)(auxBC));
				}
				// Messages and error state are taken from the helper transaction, and the context
				// points at its list until Update or InsertOrUpdate restores the caller's list.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if (auxTrn.Errors()==0)
				{
					// Takes the helper's mode after a successful save before running AfterTrn.
					Gx_mode = auxTrn.GetMode();
					AfterTrn();
				}
			}
		}

		/// <summary>
		/// Returns true when AnyError is 0 after UpdateImpl.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars3( bcRoleMemRole, 1) ;
			UpdateImpl();
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first and falls back to an update only on a duplicate key. For example,
		/// inserting (1,10,20) when that row exists yields DuplicatePrimaryKey, the messages are
		/// cleared, and UpdateImpl saves the changes onto the stored row.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars3( bcRoleMemRole, 1) ;
			Gx_mode = "INS";
			Insert023( ) ;
			if (AnyError == 1)
			{
				// Only the item value at index 1 is compared. Any other failure, such as a missing
				// parent, returns false after writing the fields back.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					// Gx_mode is still "INS" at this point, so UpdateImpl takes its helper-object
					// branch rather than SaveImpl.
					UpdateImpl();
				}
				else
				{
					VarsToRow3( bcRoleMemRole) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow3( bcRoleMemRole) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decision table as SaveImpl, but through the *_Check methods, which
		/// validate without writing. It ends by rolling back pr_default's data stores under the
		/// name "rolememrole_bc". nKeyPressed 3 and IsConfirmed 0 mark it as a check.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars3( bcRoleMemRole, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey023( ) ;
			// An insert request for a key that already exists gets the same DuplicatePrimaryKey
			// code that Insert023 would raise.
			if ( RcdFound3 == 1 )
			{
				if ( IsIns( ) )
				{
					/* Insert record */
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
				{
					A1RepId = Z1RepId;
					A18RoleMemRoleParent = Z18RoleMemRoleParent;
					A19RoleMemRoleChild = Z19RoleMemRoleChild;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				// No row exists: a changed key or a non-"UPD" mode is validated as an insert,
				// while an unchanged key in "UPD" mode means the row has been removed.
				if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Closes the cursors this path may have left open before the rollback.
			pr_default.close(1);
			pr_default.close(11);
			pr_default.close(9);
			context.RollbackDataStores("rolememrole_bc",pr_default);
			VarsToRow3( bcRoleMemRole) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The SDT's mode wins: the field is refreshed from it before being returned.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcRoleMemRole.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Updates both the field and the SDT, so the next RowToVars3 keeps the new mode.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcRoleMemRole.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a different SDT. sdtToBc equal to 1 writes the current fields into it through
		/// VarsToRow3; any other value loads the fields from it.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcRoleMemRole )
			{
				bcRoleMemRole = (SdtRoleMemRole)(sdt);
				// An SDT with an empty mode defaults to "INS", so saving a freshly created object
				// inserts it.
				if ( StringUtil.StrCmp(bcRoleMemRole.gxTpr_Mode, "") == 0 )
				{
					bcRoleMemRole.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow3( bcRoleMemRole) ;
				}
				else
				{
					RowToVars3( bcRoleMemRole, 1) ;
				}
			}
			else
			{
				// The same SDT passed again: only the empty-mode default is applied, and the
				// fields are not copied in either direction.
				if ( StringUtil.StrCmp(bcRoleMemRole.gxTpr_Mode, "") == 0 )
				{
					bcRoleMemRole.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Rereads every SDT field, including the audit columns.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars3( bcRoleMemRole, 1) ;
		}

		/// <summary>
		/// Sets mustCommit; nothing else here reads it.
		/// </summary>
		public void ForceCommitOnExit( )
		{
			mustCommit = true ;
		}

		/// <summary>
		/// Exposes the bound SDT that every public call reads from and writes into.
		/// </summary>
		public SdtRoleMemRole RoleMemRole_BC
		{
			get {
				return bcRoleMemRole ;
			}

		}

		/// <summary>
		/// Calls createObjects, which is empty, and then initialize, which builds the providers and
		/// buffers the data methods need.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		public bool isMasterPage( )
		{
			return false;
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Flushes output and closes cursors 1, 11 and 9. Connections are closed only when this
		/// instance created its own context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// These are the cursors that Check and the load paths can leave open.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(11);
			pr_default.close(9);
		}

		/// <summary>
		/// Resets the fields and allocates the result buffers, then builds the two data store
		/// providers. It ends by running INITTRN, the E12022 routine and standaloneNotModal, so
		/// Gx_BScreen starts at 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z987RoleMemRoleCreDate = DateTime.MinValue;
			A987RoleMemRoleCreDate = DateTime.MinValue;
			Z988RoleMemRoleCreUser = "";
			A988RoleMemRoleCreUser = "";
			Z989RoleMemRoleUpdDate = DateTime.MinValue;
			A989RoleMemRoleUpdDate = DateTime.MinValue;
			Z990RoleMemRoleUpdUser = "";
			A990RoleMemRoleUpdUser = "";
			Z1045RoleGUIDChild = "";
			A1045RoleGUIDChild = "";
			Z1046RoleExtIdChild = "";
			A1046RoleExtIdChild = "";
			Z1047RoleNameChild = "";
			A1047RoleNameChild = "";
			Z1053RoleCreDateChild = DateTime.MinValue;
			A1053RoleCreDateChild = DateTime.MinValue;
			Z1054RoleCreUserChild = "";
			A1054RoleCreUserChild = "";
			Z1055RoleUpdDateChild = DateTime.MinValue;
			A1055RoleUpdDateChild = DateTime.MinValue;
			Z1056RoleUpdUserChild = "";
			A1056RoleUpdUserChild = "";
			AV15Now = (DateTime)(DateTime.MinValue);
			AV16UserGUIDLoged = "";
			GXt_char1 = "";
			// Every buffer must exist before the DataStoreProvider constructors below, which
			// receive these arrays.
			BC00026_A1045RoleGUIDChild = new string[] {""} ;
			BC00026_A1046RoleExtIdChild = new string[] {""} ;
			BC00026_n1046RoleExtIdChild = new bool[] {false} ;
			BC00026_A1047RoleNameChild = new string[] {""} ;
			BC00026_n1047RoleNameChild = new bool[] {false} ;
			BC00026_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
			BC00026_n1053RoleCreDateChild = new bool[] {false} ;
			BC00026_A1054RoleCreUserChild = new string[] {""} ;
			BC00026_n1054RoleCreUserChild = new bool[] {false} ;
			BC00026_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
			BC00026_n1055RoleUpdDateChild = new bool[] {false} ;
			BC00026_A1056RoleUpdUserChild = new string[] {""} ;
			BC00026_n1056RoleUpdUserChild = new bool[] {false} ;
			BC00026_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00026_n987RoleMemRoleCreDate = new bool[] {false} ;
			BC00026_A988RoleMemRoleCreUser = new string[] {""} ;
			BC00026_n988RoleMemRoleCreUser = new bool[] {false} ;
			BC00026_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00026_n989RoleMemRoleUpdDate = new bool[] {false} ;
			BC00026_A990RoleMemRoleUpdUser = new string[] {""} ;
			BC00026_n990RoleMemRoleUpdUser = new bool[] {false} ;
			BC00026_A1RepId = new int[1] ;
			BC00026_A18RoleMemRoleParent = new long[1] ;
			BC00026_A19RoleMemRoleChild = new long[1] ;
			BC00026_A1052RoleSecPolIdChild = new int[1] ;
			BC00026_n1052RoleSecPolIdChild = new bool[] {false} ;
			BC00024_A1RepId = new int[1] ;
			BC00025_A1045RoleGUIDChild = new string[] {""} ;
			BC00025_A1046RoleExtIdChild = new string[] {""} ;
			BC00025_n1046RoleExtIdChild = new bool[] {false} ;
			BC00025_A1047RoleNameChild = new string[] {""} ;
			BC00025_n1047RoleNameChild = new bool[] {false} ;
			BC00025_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
			BC00025_n1053RoleCreDateChild = new bool[] {false} ;
			BC00025_A1054RoleCreUserChild = new string[] {""} ;
			BC00025_n1054RoleCreUserChild = new bool[] {false} ;
			BC00025_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
			BC00025_n1055RoleUpdDateChild = new bool[] {false} ;
			BC00025_A1056RoleUpdUserChild = new string[] {""} ;
			BC00025_n1056RoleUpdUserChild = new bool[] {false} ;
			BC00025_A1052RoleSecPolIdChild = new int[1] ;
			BC00025_n1052RoleSecPolIdChild = new bool[] {false} ;
			BC00027_A1RepId = new int[1] ;
			BC00027_A18RoleMemRoleParent = new long[1] ;
			BC00027_A19RoleMemRoleChild = new long[1] ;
			BC00023_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00023_n987RoleMemRoleCreDate = new bool[] {false} ;
			BC00023_A988RoleMemRoleCreUser = new string[] {""} ;
			BC00023_n988RoleMemRoleCreUser = new bool[] {false} ;
			BC00023_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00023_n989RoleMemRoleUpdDate = new bool[] {false} ;
			BC00023_A990RoleMemRoleUpdUser = new string[] {""} ;
			BC00023_n990RoleMemRoleUpdUser = new bool[] {false} ;
			BC00023_A1RepId = new int[1] ;
			BC00023_A18RoleMemRoleParent = new long[1] ;
			BC00023_A19RoleMemRoleChild = new long[1] ;
			sMode3 = "";
			BC00022_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00022_n987RoleMemRoleCreDate = new bool[] {false} ;
			BC00022_A988RoleMemRoleCreUser = new string[] {""} ;
			BC00022_n988RoleMemRoleCreUser = new bool[] {false} ;
			BC00022_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00022_n989RoleMemRoleUpdDate = new bool[] {false} ;
			BC00022_A990RoleMemRoleUpdUser = new string[] {""} ;
			BC00022_n990RoleMemRoleUpdUser = new bool[] {false} ;
			BC00022_A1RepId = new int[1] ;
			BC00022_A18RoleMemRoleParent = new long[1] ;
			BC00022_A19RoleMemRoleChild = new long[1] ;
			BC000211_A1045RoleGUIDChild = new string[] {""} ;
			BC000211_A1046RoleExtIdChild = new string[] {""} ;
			BC000211_n1046RoleExtIdChild = new bool[] {false} ;
			BC000211_A1047RoleNameChild = new string[] {""} ;
			BC000211_n1047RoleNameChild = new bool[] {false} ;
			BC000211_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
			BC000211_n1053RoleCreDateChild = new bool[] {false} ;
			BC000211_A1054RoleCreUserChild = new string[] {""} ;
			BC000211_n1054RoleCreUserChild = new bool[] {false} ;
			BC000211_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
			BC000211_n1055RoleUpdDateChild = new bool[] {false} ;
			BC000211_A1056RoleUpdUserChild = new string[] {""} ;
			BC000211_n1056RoleUpdUserChild = new bool[] {false} ;
			BC000211_A1052RoleSecPolIdChild = new int[1] ;
			BC000211_n1052RoleSecPolIdChild = new bool[] {false} ;
			BC000212_A1045RoleGUIDChild = new string[] {""} ;
			BC000212_A1046RoleExtIdChild = new string[] {""} ;
			BC000212_n1046RoleExtIdChild = new bool[] {false} ;
			BC000212_A1047RoleNameChild = new string[] {""} ;
			BC000212_n1047RoleNameChild = new bool[] {false} ;
			BC000212_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
			BC000212_n1053RoleCreDateChild = new bool[] {false} ;
			BC000212_A1054RoleCreUserChild = new string[] {""} ;
			BC000212_n1054RoleCreUserChild = new bool[] {false} ;
			BC000212_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
			BC000212_n1055RoleUpdDateChild = new bool[] {false} ;
			BC000212_A1056RoleUpdUserChild = new string[] {""} ;
			BC000212_n1056RoleUpdUserChild = new bool[] {false} ;
			BC000212_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000212_n987RoleMemRoleCreDate = new bool[] {false} ;
			BC000212_A988RoleMemRoleCreUser = new string[] {""} ;
			BC000212_n988RoleMemRoleCreUser = new bool[] {false} ;
			BC000212_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000212_n989RoleMemRoleUpdDate = new bool[] {false} ;
			BC000212_A990RoleMemRoleUpdUser = new string[] {""} ;
			BC000212_n990RoleMemRoleUpdUser = new bool[] {false} ;
			BC000212_A1RepId = new int[1] ;
			BC000212_A18RoleMemRoleParent = new long[1] ;
			BC000212_A19RoleMemRoleChild = new long[1] ;
			BC000212_A1052RoleSecPolIdChild = new int[1] ;
			BC000212_n1052RoleSecPolIdChild = new bool[] {false} ;
			i988RoleMemRoleCreUser = "";
			i987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC000213_A1RepId = new int[1] ;
			pr_gam = new DataStoreProvider(context, new rolememrole_bc__gam(),
				new Object[][] {
				}
			);
			// Each inner array's position is the cursor index passed to execute. Index 0 is
			// concurrency, 1 getByPrimaryKey, 2 the parent check, 3 the child check, 4 Load023, 5
			// GetKey023, 6 to 8 insert, update and delete (no results), 9 the child lookup, 10 the
			// key scan and 11 the parent check in Load.
			pr_default = new DataStoreProvider(context, new rolememrole_bc__default(),
				new Object[][]{
					new Object[] {
					BC00022_A987RoleMemRoleCreDate, BC00022_n987RoleMemRoleCreDate, BC00022_A988RoleMemRoleCreUser, BC00022_n988RoleMemRoleCreUser, BC00022_A989RoleMemRoleUpdDate, BC00022_n989RoleMemRoleUpdDate, BC00022_A990RoleMemRoleUpdUser, BC00022_n990RoleMemRoleUpdUser, BC00022_A1RepId, BC00022_A18RoleMemRoleParent,
					BC00022_A19RoleMemRoleChild
					}
					, new Object[] {
					BC00023_A987RoleMemRoleCreDate, BC00023_n987RoleMemRoleCreDate, BC00023_A988RoleMemRoleCreUser, BC00023_n988RoleMemRoleCreUser, BC00023_A989RoleMemRoleUpdDate, BC00023_n989RoleMemRoleUpdDate, BC00023_A990RoleMemRoleUpdUser, BC00023_n990RoleMemRoleUpdUser, BC00023_A1RepId, BC00023_A18RoleMemRoleParent,
					BC00023_A19RoleMemRoleChild
					}
					, new Object[] {
					BC00024_A1RepId
					}
					, new Object[] {
					BC00025_A1045RoleGUIDChild, BC00025_A1046RoleExtIdChild, BC00025_n1046RoleExtIdChild, BC00025_A1047RoleNameChild, BC00025_n1047RoleNameChild, BC00025_A1053RoleCreDateChild, BC00025_n1053RoleCreDateChild, BC00025_A1054RoleCreUserChild, BC00025_n1054RoleCreUserChild, BC00025_A1055RoleUpdDateChild,
					BC00025_n1055RoleUpdDateChild, BC00025_A1056RoleUpdUserChild, BC00025_n1056RoleUpdUserChild, BC00025_A1052RoleSecPolIdChild, BC00025_n1052RoleSecPolIdChild
					}
					, new Object[] {
					BC00026_A1045RoleGUIDChild, BC00026_A1046RoleExtIdChild, BC00026_n1046RoleExtIdChild, BC00026_A1047RoleNameChild, BC00026_n1047RoleNameChild, BC00026_A1053RoleCreDateChild, BC00026_n1053RoleCreDateChild, BC00026_A1054RoleCreUserChild, BC00026_n1054RoleCreUserChild, BC00026_A1055RoleUpdDateChild,
					BC00026_n1055RoleUpdDateChild, BC00026_A1056RoleUpdUserChild, BC00026_n1056RoleUpdUserChild, BC00026_A987RoleMemRoleCreDate, BC00026_n987RoleMemRoleCreDate, BC00026_A988RoleMemRoleCreUser, BC00026_n988RoleMemRoleCreUser, BC00026_A989RoleMemRoleUpdDate, BC00026_n989RoleMemRoleUpdDate, BC00026_A990RoleMemRoleUpdUser,
					BC00026_n990RoleMemRoleUpdUser, BC00026_A1RepId, BC00026_A18RoleMemRoleParent, BC00026_A19RoleMemRoleChild, BC00026_A1052RoleSecPolIdChild, BC00026_n1052RoleSecPolIdChild
					}
					, new Object[] {
					BC00027_A1RepId, BC00027_A18RoleMemRoleParent, BC00027_A19RoleMemRoleChild
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000211_A1045RoleGUIDChild, BC000211_A1046RoleExtIdChild, BC000211_n1046RoleExtIdChild, BC000211_A1047RoleNameChild, BC000211_n1047RoleNameChild, BC000211_A1053RoleCreDateChild, BC000211_n1053RoleCreDateChild, BC000211_A1054RoleCreUserChild, BC000211_n1054RoleCreUserChild, BC000211_A1055RoleUpdDateChild,
					BC000211_n1055RoleUpdDateChild, BC000211_A1056RoleUpdUserChild, BC000211_n1056RoleUpdUserChild, BC000211_A1052RoleSecPolIdChild, BC000211_n1052RoleSecPolIdChild
					}
					, new Object[] {
					BC000212_A1045RoleGUIDChild, BC000212_A1046RoleExtIdChild, BC000212_n1046RoleExtIdChild, BC000212_A1047RoleNameChild, BC000212_n1047RoleNameChild, BC000212_A1053RoleCreDateChild, BC000212_n1053RoleCreDateChild, BC000212_A1054RoleCreUserChild, BC000212_n1054RoleCreUserChild, BC000212_A1055RoleUpdDateChild,
					BC000212_n1055RoleUpdDateChild, BC000212_A1056RoleUpdUserChild, BC000212_n1056RoleUpdUserChild, BC000212_A987RoleMemRoleCreDate, BC000212_n987RoleMemRoleCreDate, BC000212_A988RoleMemRoleCreUser, BC000212_n988RoleMemRoleCreUser, BC000212_A989RoleMemRoleUpdDate, BC000212_n989RoleMemRoleUpdDate, BC000212_A990RoleMemRoleUpdUser,
					BC000212_n990RoleMemRoleUpdUser, BC000212_A1RepId, BC000212_A18RoleMemRoleParent, BC000212_A19RoleMemRoleChild, BC000212_A1052RoleSecPolIdChild, BC000212_n1052RoleSecPolIdChild
					}
					, new Object[] {
					BC000213_A1RepId
					}
				}
			);
			// Creation values and their flags are cleared again after the providers are built,
			// together with the i-prefixed defaults StandaloneModalInsert uses.
			Z987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
			n987RoleMemRoleCreDate = false;
			A987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
			n987RoleMemRoleCreDate = false;
			i987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
			n987RoleMemRoleCreDate = false;
			Z988RoleMemRoleCreUser = "";
			n988RoleMemRoleCreUser = false;
			A988RoleMemRoleCreUser = "";
			n988RoleMemRoleCreUser = false;
			i988RoleMemRoleCreUser = "";
			n988RoleMemRoleCreUser = false;
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: E12022 */
			E12022 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Explicit interface implementation of the context property, reading and replacing the
		/// same context the methods use.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value ;
			}

		}

	}
}
