/*
 * Inserts, updates, deletes or displays one security policy of the current repository, chosen by a
 * mode string, and returns the errors found. execute copies its arguments into fields, and
 * initialize then builds the working objects and the cursor provider that executePrivate needs, so
 * initialize must run first. executePrivate loads the cached repository and connection, copies the
 * input SDT onto a business-component object and runs securitypolicybc in the needed modes. If the
 * last component call did not succeed, its messages are added to the error collection. Delete
 * first clears the policy from user repository rows through the one update cursor that
 * securitypolicyapi__default defines.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.EnterpriseServices;
namespace GeneXus.Security.API
{
	public class securitypolicyapi : GXProcedure
	{
		/// <summary>
		/// Loop counters for the property and description collections, which are read from index 1
		/// up to Count; an empty collection gives no passes.
		/// </summary>
		private int AV22GXV1;

		private int AV23GXV2;

		private int AV24GXV3;

		private int AV25GXV4;

		private string AV8APIMode;

		/// <summary>
		/// Scratch string passed by ref or out to called procedures, holding either a generated
		/// GUID or the mode string for securitypolicybc.
		/// </summary>
		private string GXt_char1;

		/// <summary>
		/// Result of the last securitypolicybc call; when false at the end, the component's
		/// messages are merged into the errors.
		/// </summary>
		private bool AV13StatusBC;

		/// <summary>
		/// Checked right after S111 to decide whether to end early.
		/// </summary>
		private bool returnInSub;

		private bool n60UserRepSecPolId;

		private GeneXus.Data.IGxDataStore dsGAM;

		private GeneXus.Data.IGxDataStore dsDefault;

		private IDataStoreProvider pr_default;

		private GXBaseCollection<SdtErrorSDT> aP2_Errors;

		/// <summary>
		/// Output error collection, filled by the repository lookup, by this procedure's own checks
		/// and by the merged component messages.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV16Errors;

		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages;

		private SdtCacheConnectionCli AV9CacheConnectionCli;

		private SdtCacheRepository AV10CacheRepository;

		private SdtPropertySDT AV20Property;

		private SdtDescriptionSDT AV18Description;

		private SdtErrorSDT AV11Error;

		private SdtSecurityPolicy AV15SecurityPolicyBC;

		private SdtSecurityPolicy_Language AV19LanguageBC;

		private SdtSecurityPolicy_Property AV21PropertyBC;

		private SdtSecurityPolicySDT AV14SecurityPolicy;

		public securitypolicyapi()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			// The store is looked up under both "GAM" and "Gam"; the cursor helper reports "GAM"
			// as its store name.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			// Owning its context makes cleanup close the connections.
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open in cleanup.
		/// </summary>
		public securitypolicyapi(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute(string aP0_APIMode, SdtSecurityPolicySDT aP1_SecurityPolicy, out GXBaseCollection<SdtErrorSDT> aP2_Errors)
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14SecurityPolicy = aP1_SecurityPolicy;
			// initialize replaces this collection with a new empty one before the work starts.
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			initialize();
			executePrivate();
			aP2_Errors = this.AV16Errors;
		}

		/// <summary>
		/// Same as execute, but returns the error collection instead of using an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp(string aP0_APIMode, SdtSecurityPolicySDT aP1_SecurityPolicy)
		{
			execute(aP0_APIMode, aP1_SecurityPolicy, out aP2_Errors);
			return AV16Errors;
		}

		/// <summary>
		/// Runs the work on a separate instance with its own new context, which takes the submit
		/// configuration from this context; Submit calls executePrivateCatch with that instance.
		/// </summary>
		public void executeSubmit(string aP0_APIMode, SdtSecurityPolicySDT aP1_SecurityPolicy, out GXBaseCollection<SdtErrorSDT> aP2_Errors)
		{
			securitypolicyapi objsecuritypolicyapi;
			objsecuritypolicyapi = new securitypolicyapi();
			objsecuritypolicyapi.AV8APIMode = aP0_APIMode;
			objsecuritypolicyapi.AV14SecurityPolicy = aP1_SecurityPolicy;
			objsecuritypolicyapi.AV16Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			objsecuritypolicyapi.context.SetSubmitInitialConfig(context);
			objsecuritypolicyapi.initialize();
			Submit(executePrivateCatch, objsecuritypolicyapi);
			aP2_Errors = this.AV16Errors;
		}

		/// <summary>
		/// Writes any exception to the event log and rethrows it, so the failure still reaches
		/// Submit.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((securitypolicyapi)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		private void executePrivate()
		{
			// Loads the cached repository and connection; any error here ends the run before any
			// mode is handled.
			new gamgetrepositoryconnection(context).execute(ref AV10CacheRepository, out AV9CacheConnectionCli, out AV16Errors);
			if (AV16Errors.Count > 0)
			{
				cleanup();
				return;
			}
			AV13StatusBC = false;
			// With tracing on, the mode and the input policy as JSON are written as status
			// messages; the closing block writes the result and errors.
			if (AV10CacheRepository.gxTpr_Enabletracing > 0)
			{
				context.StatusMessage("GAMTrace-==+SecurityPolicyAPI ====== START ---");
				context.StatusMessage("GAMTrace-Parm1:" + AV8APIMode);
				context.StatusMessage("GAMTrace-Parm2:" + AV14SecurityPolicy.ToJSonString(false, true));
			}
			if (StringUtil.StrCmp(AV8APIMode, "Insert") == 0)
			{
				AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				// A blank GUID (empty after RTrim) gets a generated one, which is also written
				// back into the caller's policy object.
				if (string.IsNullOrEmpty(StringUtil.RTrim(AV14SecurityPolicy.gxTpr_Guid)))
				{
					GXt_char1 = "";
					new gamgenerateguid(context).execute(out GXt_char1);
					AV14SecurityPolicy.gxTpr_Guid = GXt_char1;
				}
				AV15SecurityPolicyBC.gxTpr_Secpolguid = AV14SecurityPolicy.gxTpr_Guid;
				AV15SecurityPolicyBC.gxTpr_Secpolactsesperuser = AV14SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions;
				AV15SecurityPolicyBC.gxTpr_Secpolsestimeout = AV14SecurityPolicy.gxTpr_Websessiontimeout;
				AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = AV14SecurityPolicy.gxTpr_Oauthtokenexpire;
				AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenmaxrenew = AV14SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations;
				AV15SecurityPolicyBC.gxTpr_Secpolperchgpwd = AV14SecurityPolicy.gxTpr_Periodchangepassword;
				AV15SecurityPolicyBC.gxTpr_Secpolfrecminchangepwd = AV14SecurityPolicy.gxTpr_Minimumtimetochangepasswords;
				AV15SecurityPolicyBC.gxTpr_Secpolminlenpwd = AV14SecurityPolicy.gxTpr_Minimumlengthpassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamocharnumericpwd = AV14SecurityPolicy.gxTpr_Minimumnumericcharacterspassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamocharuppercasepwd = AV14SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamocharspecialpwd = AV14SecurityPolicy.gxTpr_Minimumspecialcharacterspassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamohispwd = AV14SecurityPolicy.gxTpr_Maximumpasswordhistoryentries;
				AV15SecurityPolicyBC.gxTpr_Secpolname = AV14SecurityPolicy.gxTpr_Name;
				S111();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// Only builds the child lists and inserts when no error has been recorded.
				if (AV16Errors.Count == 0)
				{
					AV21PropertyBC = new SdtSecurityPolicy_Property(context);
					AV21PropertyBC.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
					AV21PropertyBC.gxTpr_Secpolproptoken = "*";
					// The access-code expiry is stored as a text property with token "*"; for
					// example 300 formatted by Str with width 8 and 0 decimals gives "     300",
					// and Trim leaves "300".
					AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim(StringUtil.Str((decimal)AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire, 8, 0));
					AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
					AV22GXV1 = 1;
					while (AV22GXV1 <= AV14SecurityPolicy.gxTpr_Properties.Count)
					{
						AV20Property = (SdtPropertySDT)AV14SecurityPolicy.gxTpr_Properties.Item(AV22GXV1);
						// A blank token defaults to "*", and the change is also made on the
						// caller's property item.
						if (string.IsNullOrEmpty(StringUtil.RTrim(AV20Property.gxTpr_Token)))
						{
							AV20Property.gxTpr_Token = "*";
						}
						AV21PropertyBC = new SdtSecurityPolicy_Property(context);
						AV21PropertyBC.gxTpr_Secpolpropid = AV20Property.gxTpr_Id;
						AV21PropertyBC.gxTpr_Secpolproptoken = AV20Property.gxTpr_Token;
						AV21PropertyBC.gxTpr_Secpolpropvalue = AV20Property.gxTpr_Value;
						AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
						AV22GXV1++;
					}
					AV23GXV2 = 1;
					while (AV23GXV2 <= AV14SecurityPolicy.gxTpr_Descriptions.Count)
					{
						AV18Description = (SdtDescriptionSDT)AV14SecurityPolicy.gxTpr_Descriptions.Item(AV23GXV2);
						AV19LanguageBC = new SdtSecurityPolicy_Language(context);
						AV19LanguageBC.gxTpr_Secpollngid = AV18Description.gxTpr_Language;
						AV19LanguageBC.gxTpr_Secpolnamelng = AV18Description.gxTpr_Name;
						AV19LanguageBC.gxTpr_Secpoldsclng = AV18Description.gxTpr_Text;
						AV15SecurityPolicyBC.gxTpr_Lng.Add(AV19LanguageBC, 0);
						AV23GXV2++;
					}
					GXt_char1 = "Insert";
					new securitypolicybc(context).execute(ref AV15SecurityPolicyBC, ref GXt_char1, ref AV12Messages, out AV13StatusBC);
					// On success the id assigned by the component is copied back to the caller's
					// policy object.
					if (AV13StatusBC)
					{
						AV14SecurityPolicy.gxTpr_Id = AV15SecurityPolicyBC.gxTpr_Secpolid;
					}
				}
				else
				{
					AV13StatusBC = false;
				}
			}
			else if (StringUtil.StrCmp(AV8APIMode, "Update") == 0)
			{
				AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
				GXt_char1 = "Display";
				// Loads the stored policy by repository and id; the fields are overwritten only if
				// this load succeeds, otherwise the false status makes the component messages the
				// errors.
				new securitypolicybc(context).execute(ref AV15SecurityPolicyBC, ref GXt_char1, ref AV12Messages, out AV13StatusBC);
				if (AV13StatusBC)
				{
					AV15SecurityPolicyBC.gxTpr_Secpolactsesperuser = AV14SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions;
					AV15SecurityPolicyBC.gxTpr_Secpolsestimeout = AV14SecurityPolicy.gxTpr_Websessiontimeout;
					AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = AV14SecurityPolicy.gxTpr_Oauthtokenexpire;
					AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenmaxrenew = AV14SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations;
					AV15SecurityPolicyBC.gxTpr_Secpolperchgpwd = AV14SecurityPolicy.gxTpr_Periodchangepassword;
					AV15SecurityPolicyBC.gxTpr_Secpolminlenpwd = AV14SecurityPolicy.gxTpr_Minimumlengthpassword;
					AV15SecurityPolicyBC.gxTpr_Secpolamocharnumericpwd = AV14SecurityPolicy.gxTpr_Minimumnumericcharacterspassword;
					AV15SecurityPolicyBC.gxTpr_Secpolamocharuppercasepwd = AV14SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword;
					AV15SecurityPolicyBC.gxTpr_Secpolamocharspecialpwd = AV14SecurityPolicy.gxTpr_Minimumspecialcharacterspassword;
					AV15SecurityPolicyBC.gxTpr_Secpolfrecminchangepwd = AV14SecurityPolicy.gxTpr_Minimumtimetochangepasswords;
					AV15SecurityPolicyBC.gxTpr_Secpolamohispwd = AV14SecurityPolicy.gxTpr_Maximumpasswordhistoryentries;
					AV15SecurityPolicyBC.gxTpr_Secpolname = AV14SecurityPolicy.gxTpr_Name;
					S111();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					if (AV16Errors.Count == 0)
					{
						// Both child lists are cleared and rebuilt from the input, so the
						// component holds only the entries built here when Update runs.
						AV15SecurityPolicyBC.gxTpr_Prop.Clear();
						AV21PropertyBC = new SdtSecurityPolicy_Property(context);
						AV21PropertyBC.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
						AV21PropertyBC.gxTpr_Secpolproptoken = "*";
						AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim(StringUtil.Str((decimal)AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire, 8, 0));
						AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
						AV24GXV3 = 1;
						while (AV24GXV3 <= AV14SecurityPolicy.gxTpr_Properties.Count)
						{
							AV20Property = (SdtPropertySDT)AV14SecurityPolicy.gxTpr_Properties.Item(AV24GXV3);
							if (string.IsNullOrEmpty(StringUtil.RTrim(AV20Property.gxTpr_Token)))
							{
								AV20Property.gxTpr_Token = "*";
							}
							AV21PropertyBC = new SdtSecurityPolicy_Property(context);
							AV21PropertyBC.gxTpr_Secpolpropid = AV20Property.gxTpr_Id;
							AV21PropertyBC.gxTpr_Secpolproptoken = AV20Property.gxTpr_Token;
							AV21PropertyBC.gxTpr_Secpolpropvalue = AV20Property.gxTpr_Value;
							AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
							AV24GXV3++;
						}
						AV15SecurityPolicyBC.gxTpr_Lng.Clear();
						AV25GXV4 = 1;
						while (AV25GXV4 <= AV14SecurityPolicy.gxTpr_Descriptions.Count)
						{
							AV18Description = (SdtDescriptionSDT)AV14SecurityPolicy.gxTpr_Descriptions.Item(AV25GXV4);
							AV19LanguageBC = new SdtSecurityPolicy_Language(context);
							AV19LanguageBC.gxTpr_Secpollngid = AV18Description.gxTpr_Language;
							AV19LanguageBC.gxTpr_Secpolnamelng = AV18Description.gxTpr_Name;
							AV19LanguageBC.gxTpr_Secpoldsclng = AV18Description.gxTpr_Text;
							AV15SecurityPolicyBC.gxTpr_Lng.Add(AV19LanguageBC, 0);
							AV25GXV4++;
						}
						GXt_char1 = "Update";
						new securitypolicybc(context).execute(ref AV15SecurityPolicyBC, ref GXt_char1, ref AV12Messages, out AV13StatusBC);
					}
					else
					{
						AV13StatusBC = false;
					}
				}
			}
			else if (StringUtil.StrCmp(AV8APIMode, "Delete") == 0)
			{
				AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
				GXt_char1 = "Display";
				// The policy is loaded first so that Delete acts on a loaded component and its
				// status shows whether the policy exists.
				new securitypolicybc(context).execute(ref AV15SecurityPolicyBC, ref GXt_char1, ref AV12Messages, out AV13StatusBC);
				// The repository's default policy cannot be deleted: error code 42 is added with
				// its text from the domain description. The status from the Display load is kept,
				// so when that load succeeded no component messages are merged.
				if (AV14SecurityPolicy.gxTpr_Id == AV10CacheRepository.gxTpr_Defaultsecuritypolicyid)
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 42L;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV16Errors.Add(AV11Error, 0);
				}
				else
				{
					if (AV13StatusBC)
					{
						n60UserRepSecPolId = false;
						// Cursor 0 sets UserRepSecPolId to 0 on every user repository row of this
						// repository that points at the policy, before the policy itself is
						// deleted.
						pr_default.execute(0, new object[]
						{
							AV10CacheRepository.gxTpr_Id,
							AV14SecurityPolicy.gxTpr_Id
						});
						pr_default.close(0);
						// Marks the UserRepository table as updated for the smart cache, because
						// the cursor changed it directly.
						pr_default.SmartCacheProvider.SetUpdated("UserRepository");
						GXt_char1 = "Delete";
						new securitypolicybc(context).execute(ref AV15SecurityPolicyBC, ref GXt_char1, ref AV12Messages, out AV13StatusBC);
					}
				}
			}
			else if (StringUtil.StrCmp(AV8APIMode, "Display") == 0)
			{
				// Display fills the caller's policy object and replaces the error collection with
				// the one it returns. AV13StatusBC stays false here, so the message merge below
				// still runs.
				new gamgetsecuritypolicydata(context).execute(AV10CacheRepository, AV14SecurityPolicy.gxTpr_Id, true, ref AV14SecurityPolicy, out AV16Errors);
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				// Any mode other than Insert, Update, Delete or Display adds error code 48 with
				// its domain description.
				AV11Error.gxTpr_Code = 48L;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
				AV16Errors.Add(AV11Error, 0);
			}
			// Turns the component's messages into errors whenever the last component call failed
			// or was never made.
			if (!AV13StatusBC)
			{
				new gamconcaterrorsmessagesbc(context).execute(ref AV16Errors, AV12Messages);
			}
			if (AV10CacheRepository.gxTpr_Enabletracing > 0)
			{
				context.StatusMessage("GAMTrace-&SecurityPolicy:" + AV14SecurityPolicy.ToJSonString(false, true));
				context.StatusMessage("GAMTrace-&Errors:" + AV16Errors.ToJSonString(false));
				context.StatusMessage("GAMTrace-==-SecurityPolicyAPI ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Sets only the early-return flag to false.
		/// </summary>
		protected void S111()
		{
			returnInSub = false;
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context, then ends the program.
		/// </summary>
		public override void cleanup()
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates fresh working objects and the provider whose cursors come from
		/// securitypolicyapi__default; executePrivate needs these to exist.
		/// </summary>
		public override void initialize()
		{
			AV16Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15SecurityPolicyBC = new SdtSecurityPolicy(context);
			AV21PropertyBC = new SdtSecurityPolicy_Property(context);
			AV20Property = new SdtPropertySDT(context);
			AV18Description = new SdtDescriptionSDT(context);
			AV19LanguageBC = new SdtSecurityPolicy_Language(context);
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			AV11Error = new SdtErrorSDT(context);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new securitypolicyapi__default(), new Object[][]
			{
				new Object[0]
			});
		}
	}

	/// <summary>
	/// Cursor helper for this procedure: defines the single update that detaches user repositories
	/// from a deleted policy.
	/// </summary>
	public class securitypolicyapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The update cursor sits at index 0, which matches pr_default.execute(0, ...) in the
			// delete path.
			return new Cursor[] { new UpdateCursor(def[0]) };
		}

		private void cursorDefinitions()
		{
			// Builds the definition lazily on first use. Its two Int32 parameters of width 9 take
			// the repository id and the policy id, in that order.
			if (def == null)
			{
				Object[] prmP00382;
				prmP00382 = new Object[]
				{
					new ParDef("@AV10CacheRepository__Id", GXType.Int32, 9, 0),
					new ParDef("@AV14SecurityPolicy__Id", GXType.Int32, 9, 0)
				};
				def = new CursorDef[] { new CursorDef("P00382", "UPDATE gam.[UserRepository] SET [UserRepSecPolId]=0  WHERE ([RepId] = @AV10CacheRepository__Id) AND ([UserRepSecPolId] = @AV14SecurityPolicy__Id)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00382) };
			}
		}

		/// <summary>
		/// Nothing to read, since the one cursor is an update that returns no rows.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}
	}

}
