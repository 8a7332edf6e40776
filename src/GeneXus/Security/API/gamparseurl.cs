/*
 * Splits a URL string with one regular expression and returns a secure-protocol flag, host, port
 * and path through out parameters. execute seeds the fields, initialize resets the working
 * strings, and executePrivate parses and then calls cleanup, which closes connections only when
 * the procedure owns its context. A blank URL yields localhost and port 80. Text the expression
 * does not match leaves every output at its empty, zero or false start value.
 */
using System;
using NodaTime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Mail.Model;
#pragma warning disable GX0100

namespace GeneXus.Security.API {
	public class gamparseurl: GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public gamparseurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context, which cleanup leaves open.
		/// </summary>
		public gamparseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_URL ,
							 out bool aP1_SecureProtocol ,
							 out String aP2_Host ,
							 out int aP3_Port ,
							 out String aP4_Path )
		{
			this.AV16URL = aP0_URL;
			this.AV14SecureProtocol = false ;
			this.AV8Host = "" ;
			this.AV10Port = 0 ;
			this.AV9Path = "" ;
			initialize();
			executePrivate();
			aP1_SecureProtocol=this.AV14SecureProtocol;
			aP2_Host=this.AV8Host;
			aP3_Port=this.AV10Port;
			aP4_Path=this.AV9Path;
		}

		/// <summary>
		/// Same parse as execute, but the path comes back as the return value instead of an out
		/// parameter.
		/// </summary>
		public String executeUdp( String aP0_URL ,
								  out bool aP1_SecureProtocol ,
								  out String aP2_Host ,
								  out int aP3_Port )
		{
			execute(aP0_URL, out aP1_SecureProtocol, out aP2_Host, out aP3_Port, out aP4_Path);
			return AV9Path ;
		}

		public void executeSubmit( String aP0_URL ,
								   out bool aP1_SecureProtocol ,
								   out String aP2_Host ,
								   out int aP3_Port ,
								   out String aP4_Path )
		{
			gamparseurl objgamparseurl;
			objgamparseurl = new gamparseurl();
			objgamparseurl.AV16URL = aP0_URL;
			objgamparseurl.AV14SecureProtocol = false ;
			objgamparseurl.AV8Host = "" ;
			objgamparseurl.AV10Port = 0 ;
			objgamparseurl.AV9Path = "" ;
			// The new instance has its own context; the caller's configuration is copied into it
			// before the work is handed to Submit.
			objgamparseurl.context.SetSubmitInitialConfig(context);
			objgamparseurl.initialize();
			Submit( executePrivateCatch,objgamparseurl);
			aP1_SecureProtocol=this.AV14SecureProtocol;
			aP2_Host=this.AV8Host;
			aP3_Port=this.AV10Port;
			aP4_Path=this.AV9Path;
		}

		/// <summary>
		/// Logs any failure to the event log, then rethrows it with its stack intact.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamparseurl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16URL)) ) )
			{
				// Groups: 1 is the protocol (http or https), 2 the host up to a colon or slash, 3
				// the port digits, 4 everything between the first and the last slash, 5 the final
				// segment up to '?', and 6 the query. For https, host srv, port 8443, path
				// a/b/page and query x=1, the groups are https, srv, 8443, a/b, page and x=1.
				AV17urlParts = GxRegex.Matches(AV16URL,"(https?)://([^:/]*)(?::([0-9]*))?(?:/(.*)/|/)?([^?]*)\\??(.*)");
				if ( AV17urlParts.Count == 0 )
				{
					cleanup();
					return;
				}
				AV12Protocol = ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(1).ToString();
				AV14SecureProtocol = false;
				// Only a protocol equal to the https message text sets the secure flag; http
				// leaves it false.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV12Protocol), context.GetMessage( "https", "")) == 0 )
				{
					AV14SecureProtocol = true;
				}
				// initialize leaves AV15Suburl empty, so at this point host, port text and path
				// get no separator prefix. In the example, Host is srv.
				AV8Host = ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ) ? "" : "://" ) + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(2).ToString();
				AV11PortStr = ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ) ? "" : ":" ) + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(3).ToString();
				// Converts the port text to an integer, 8443 in the example.
				AV10Port = (int)(Math.Round(NumberUtil.Val( AV11PortStr, "."), 18, MidpointRounding.ToEven));
				// Path holds only group 4, the directories, so in the example it is a/b and the
				// final segment page is not part of it.
				AV9Path = ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ) ? "" : "/" ) + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(4).ToString();
				AV15Suburl = ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ) ? "" : "/" ) + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(5).ToString();
				AV13Query = ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ) ? "" : "?" ) + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(6).ToString();
			}
			else
			{
				// Blank input falls back to a default host and port and leaves the path empty and
				// the secure flag false.
				AV8Host = "localhost";
				AV10Port = 80;
			}
			cleanup();
		}

		public override void cleanup( )
		{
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

		public override void initialize( )
		{
			AV8Host = "";
			AV9Path = "";
			AV17urlParts = new GxUnknownObjectCollection();
			AV12Protocol = "";
			AV15Suburl = "";
			AV11PortStr = "";
			AV13Query = "";
		}

		int AV10Port ;
		String AV8Host ;
		String AV9Path ;
		String AV12Protocol ;
		String AV15Suburl ;
		String AV11PortStr ;
		String AV13Query ;
		bool AV14SecureProtocol ;
		private String AV16URL ;
		private bool aP1_SecureProtocol ;
		private String aP2_Host ;
		private int aP3_Port ;
		private String aP4_Path ;
		private GxUnknownObjectCollection AV17urlParts ;
	}

}
