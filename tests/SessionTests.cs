/*
 * Tests session expiry, ending and external-token renewal against the Session table. Each test
 * inserts Session rows by token, builds a matching in-memory web session with WebSession, calls
 * one session routine, and checks both the flags and errors it returns and the SesSta column. An
 * ended session has status 'E' in memory and in its row, while rows the call should leave alone
 * stay 'A'.
 */
using System;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class SessionTests : GamDatabase
	{
		/// <summary>
		/// Builds an active, stored web session for user-1 whose last access lies the given number
		/// of minutes back, under a 10-minute web timeout; 1 minute falls inside the timeout and 20
		/// minutes falls past it.
		/// </summary>
		SdtSessionSDT WebSession(string token, int minutesSinceLastAccess)
		{
			var session = new SdtSessionSDT(context)
			{
				gxTpr_Token = token,
				gxTpr_Type = 1,
				gxTpr_Status = "A",
				gxTpr_Sessionindb = true,
				gxTpr_Lastaccess = DateTime.Now.AddMinutes(-minutesSinceLastAccess),
			};
			session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout = 10;
			session.gxTpr_User.gxTpr_Guid = "user-1";
			return session;
		}

		[Fact]
		public void ValidSessionExpiredKeepsAFreshSessionAndEndsOnePastItsTimeout()
		{
			var repository = new SdtCacheRepository(context) { gxTpr_Id = 1 };
			Exec("INSERT INTO Session (RepId, SesToken, SesSta, UserGUID) VALUES (1, 'fresh', 'A', 'user-1')");
			Exec("INSERT INTO Session (RepId, SesToken, SesSta, UserGUID) VALUES (1, 'old', 'A', 'user-1')");

			var session = WebSession("fresh", 1);
			// 1 minute since last access is under the 10-minute timeout, so nothing expires and
			// the row stays 'A'.
			new gamvalidsessionexpired(context).execute(repository, false, false, "A", ref session, out _, out bool isExpired, out _, out var errors);
			Assert.False(isExpired);
			Assert.Empty(errors);
			Assert.Equal("A", Scalar("SELECT SesSta FROM Session WHERE SesToken = 'fresh'"));

			session = WebSession("old", 20);
			// 20 minutes exceeds 10, so the session is reported expired, error 13 is returned, and
			// status 'E' is set both in memory and in the row.
			new gamvalidsessionexpired(context).execute(repository, false, false, "A", ref session, out _, out isExpired, out bool isExpiredNow, out errors);
			Assert.True(isExpired);
			Assert.True(isExpiredNow);
			Assert.Equal(13L, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
			Assert.Equal("E", session.gxTpr_Status);
			Assert.Equal("E", Scalar("SELECT SesSta FROM Session WHERE SesToken = 'old'"));
		}

		[Fact]
		public void UserGuidLogedIsTheUserOfTheSavedWebSession()
		{
			// Before any session has been saved, no user is logged in and the result is empty.
			new getuserguidloged(context).execute(out string none);
			Assert.Equal("", none);

			var session = WebSession("tok", 0);
			// Saving the web session with the flag set to true makes its user the one reported as
			// logged in.
			new gamsavewebsessionsession(context).execute(new SdtCacheRepository(context), true, session, out var errors);
			new getuserguidloged(context).execute(out string user);
			Assert.Equal("user-1", user);
		}

		[Fact]
		public void EndSessionsByTokenEndsTheSessionsItGaveRiseTo()
		{
			var repository = new SdtCacheRepository(context) { gxTpr_Id = 1 };
			Exec("INSERT INTO Session (RepId, SesToken, SesSta, UserGUID) VALUES (1, 'parent', 'A', 'user-1')");
			Exec("INSERT INTO Session (RepId, SesToken, SesSta, SesParToken, UserGUID) VALUES (1, 'child', 'A', 'parent', 'user-1')");
			Exec("INSERT INTO Session (RepId, SesToken, SesSta, UserGUID) VALUES (1, 'other', 'A', 'user-1')");
			// Ends 'parent' and, through SesParToken, 'child'; exactly two rows get status 'E' and
			// an end time, and 'other' stays active.
			new gamendsessionsbytokennewluw(context).execute(repository, 1, "parent", "", "user-1", "E", DateTime.Now, true);
			Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM Session WHERE SesSta = 'E' AND SesEnd IS NOT NULL"));
			Assert.Equal("A", Scalar("SELECT SesSta FROM Session WHERE SesToken = 'other'"));
		}

		[Fact]
		public void AnExpiredExternalTokenThatAnotherRequestRenewedKeepsTheSessionValid()
		{
			var repository = new SdtCacheRepository(context) { gxTpr_Id = 1 };
			string renewed = new string('x', 1500);
			Exec("INSERT INTO Session (RepId, SesToken, SesSta, UserGUID) VALUES (1, 'ext', 'A', 'user-1')");
			// Another request renewed the external token and stored it.
			var other = WebSession("ext", 0);
			other.gxTpr_Externaltoken = renewed;
			other.gxTpr_Externalexpires = DateTime.Now.AddHours(1);
			other.gxTpr_Externalrefreshtoken = "refresh2";
			// Stores the renewed token, expiry and refresh token for 'ext', the way another
			// request would.
			new gamupdateexternaltoken(context).execute(repository, ref other);
			Assert.Equal("", new gamupdateexternaltoken(context).executeUdp(repository).gxTpr_Token);
			Exec("INSERT INTO Session (RepId, SesToken, SesSta, UserGUID) VALUES (1, 'ext2', 'A', 'user-1')");

			var session = WebSession("ext", 1);
			session.gxTpr_Externaltoken = "old";
			session.gxTpr_Externalexpires = DateTime.Now.AddMinutes(-5);
			// The in-memory copy holds token 'old', which expired five minutes ago; validation
			// picks up the stored renewal, reports the session as updated and keeps it valid.
			new gamvalidsessionexpired(context).execute(repository, false, false, "A", ref session, out bool updated, out bool isExpired, out _, out var errors);
			Assert.False(isExpired);
			Assert.True(updated);
			Assert.Equal(renewed, session.gxTpr_Externaltoken);
			Assert.Equal("refresh2", session.gxTpr_Externalrefreshtoken);

			session = WebSession("ext2", 1);
			// 'ext2' has no stored renewal, so its expired external token ends the session and its
			// row is set to 'E'.
			session.gxTpr_Externalexpires = DateTime.Now.AddMinutes(-5);
			new gamvalidsessionexpired(context).execute(repository, false, false, "A", ref session, out updated, out isExpired, out _, out errors);
			Assert.True(isExpired);
			Assert.False(updated);
			Assert.Equal("E", Scalar("SELECT SesSta FROM Session WHERE SesToken = 'ext2'"));
		}
	}
}
