/*
 * Turns a semicolon-separated list of URLs into a collection of property records, each holding the
 * given property id, a token and the URL passed through gamgeturlwithoutlastbar. ExecutePrivate
 * walks the split entries and skips blank ones, handing each kept entry to S111, which builds and
 * appends the record. The loop index doubles as the token, so tokens follow positions in the raw
 * list. On request, the first non-blank URL goes to a separate output instead of the collection.
 * execute and executeSubmit each reset both outputs before running.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamconverturllisttoproperties : GXProcedure
	{
		public gamconverturllisttoproperties( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconverturllisttoproperties( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 String aP1_PropertyId ,
							 bool aP2_useFirstURLSeparately ,
							 String aP3_URLListWithSemicolon ,
							 out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ,
							 out String aP5_FirstURL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV20PropertyId = aP1_PropertyId;
			this.AV21useFirstURLSeparately = aP2_useFirstURLSeparately;
			this.AV17URLListWithSemicolon = aP3_URLListWithSemicolon;
			this.AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			this.AV15FirstURL = "" ;
			initialize();
			ExecutePrivate();
			aP4_URLProperty_List=this.AV18URLProperty_List;
			aP5_FirstURL=this.AV15FirstURL;
		}

		/// <summary>
		/// Returns the first-URL output directly. It stays empty when useFirstURLSeparately is
		/// false.
		/// </summary>
		public String executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  String aP1_PropertyId ,
								  bool aP2_useFirstURLSeparately ,
								  String aP3_URLListWithSemicolon ,
								  out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List )
		{
			execute(aP0_CacheRepository, aP1_PropertyId, aP2_useFirstURLSeparately, aP3_URLListWithSemicolon, out aP4_URLProperty_List, out aP5_FirstURL);
			return AV15FirstURL ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   String aP1_PropertyId ,
								   bool aP2_useFirstURLSeparately ,
								   String aP3_URLListWithSemicolon ,
								   out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ,
								   out String aP5_FirstURL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV20PropertyId = aP1_PropertyId;
			this.AV21useFirstURLSeparately = aP2_useFirstURLSeparately;
			this.AV17URLListWithSemicolon = aP3_URLListWithSemicolon;
			this.AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			this.AV15FirstURL = "" ;
			SubmitImpl();
			aP4_URLProperty_List=this.AV18URLProperty_List;
			aP5_FirstURL=this.AV15FirstURL;
		}

		protected override void ExecutePrivate( )
		{
			AV16aURL = GxRegex.Split( AV17URLListWithSemicolon, ";");
			AV11i = 1;
			if ( AV16aURL.Count > 0 )
			{
				AV19isFirstURL = true;
				while ( AV11i <= AV16aURL.Count )
				{
					// Blank or all-space entries, such as the gap in "a;;b", are skipped but still
					// use up an index, so "a;;b" yields records with tokens 1 and 3.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( ((string)AV16aURL.Item(AV11i)))) )
					{
						AV11i = (int)(AV11i+1);
						continue;
					}
					// Only the first non-blank entry can be diverted. With useFirstURLSeparately
					// set, it fills the first-URL output and adds no record, so "a;b" gives the
					// first URL from a and one record for b with token 2.
					if ( AV19isFirstURL )
					{
						AV19isFirstURL = false;
						if ( AV21useFirstURLSeparately )
						{
							GXt_char1 = AV15FirstURL;
							new GeneXus.Security.API.gamgeturlwithoutlastbar(context ).execute(  ((string)AV16aURL.Item(AV11i)), out  GXt_char1) ;
							AV15FirstURL = GXt_char1;
						}
						else
						{
							/* Execute user subroutine: 'ADDING.URLPROPERTY' */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
						}
					}
					else
					{
						/* Execute user subroutine: 'ADDING.URLPROPERTY' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					AV11i = (int)(AV11i+1);
				}
			}
			else
			{
				// Fallback when the split returns no elements: the whole input string is treated
				// as the single URL. Its token is 1, since the index was never advanced.
				if ( AV21useFirstURLSeparately )
				{
					GXt_char1 = AV15FirstURL;
					new GeneXus.Security.API.gamgeturlwithoutlastbar(context ).execute(  AV17URLListWithSemicolon, out  GXt_char1) ;
					AV15FirstURL = GXt_char1;
				}
				else
				{
					AV13PropertySDT = new SdtPropertySDT(context);
					AV13PropertySDT.gxTpr_Id = StringUtil.Trim( AV20PropertyId);
					AV13PropertySDT.gxTpr_Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 6, 0));
					GXt_char1 = "";
					new GeneXus.Security.API.gamgeturlwithoutlastbar(context ).execute(  AV17URLListWithSemicolon, out  GXt_char1) ;
					AV13PropertySDT.gxTpr_Value = GXt_char1;
					AV18URLProperty_List.Add(AV13PropertySDT, 0);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Builds one record from the entry at the current index AV11i. The index is printed with
		/// Str to six digits and trimmed, so 3 becomes "3". Position 0 in Add appends, which keeps
		/// the records in list order.
		/// </summary>
		protected void S111( )
		{
			/* 'ADDING.URLPROPERTY' Routine */
			returnInSub = false;
			AV13PropertySDT = new SdtPropertySDT(context);
			AV13PropertySDT.gxTpr_Id = StringUtil.Trim( AV20PropertyId);
			AV13PropertySDT.gxTpr_Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 6, 0));
			GXt_char1 = "";
			new GeneXus.Security.API.gamgeturlwithoutlastbar(context ).execute(  ((string)AV16aURL.Item(AV11i)), out  GXt_char1) ;
			AV13PropertySDT.gxTpr_Value = GXt_char1;
			AV18URLProperty_List.Add(AV13PropertySDT, 0);
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV15FirstURL = "";
			AV16aURL = new GxSimpleCollection<String>();
			AV13PropertySDT = new SdtPropertySDT(context);
			GXt_char1 = "";
		}

		private int AV11i ;
		private String AV20PropertyId ;
		private String GXt_char1 ;
		private bool AV21useFirstURLSeparately ;
		private bool AV19isFirstURL ;
		private bool returnInSub ;
		private String AV17URLListWithSemicolon ;
		private String AV15FirstURL ;
		private SdtCacheRepository AV10CacheRepository ;
		private GXBaseCollection<SdtPropertySDT> AV18URLProperty_List ;
		private GxSimpleCollection<String> AV16aURL ;
		private SdtPropertySDT AV13PropertySDT ;
		private GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ;
		private String aP5_FirstURL ;
	}

}
