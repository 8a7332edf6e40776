/*
 * Maps numeric error codes to message templates, some holding a %1 placeholder, and returns the
 * text for a code. A static constructor fills one shared Hashtable before first use, and the table
 * is only read after that. getDescription looks the code up, turns an unknown code into an empty
 * string, and passes the text through context.GetMessage when a context is given.
 */
using System;
using System.Collections;
using GeneXus.Application;
namespace GeneXus.Programs.genexussecuritycommon
{
	public class gxdomaingamerrormessages
	{
		/// <summary>
		/// Keys are boxed long values, so a lookup must also pass a long: a boxed int 2 is not
		/// equal to a boxed long 2 and would miss the entry, which is why every insert casts to
		/// long.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		/// <summary>
		/// Runs once, before the class is first used, so the table is complete before any
		/// getDescription call.
		/// </summary>
		static gxdomaingamerrormessages ()
		{
			domain[(long)2] = "Repository %1 not found.";
			domain[(long)11] = "User unknown or password incorrect.";
			domain[(long)13] = "The session has expired because of inactivity.";
			domain[(long)30] = "Connection not found.";
			domain[(long)32] = "The user %1 is not a connection user of the repository.";
			domain[(long)33] = "The password of the connection user %1 is not valid.";
			domain[(long)39] = "Application not found.";
			domain[(long)42] = "The default security policy of the repository cannot be deleted.";
			domain[(long)43] = "Security policy %1 not found.";
			domain[(long)46] = "The repository namespace is required.";
			domain[(long)48] = "Invalid API mode.";
			domain[(long)49] = "The administrator user already exists with another password.";
			domain[(long)60] = "%1 is required.";
			domain[(long)80] = "The parent application cannot be a base application.";
			domain[(long)81] = "Parent application not found.";
			domain[(long)82] = "The application given as base application is not a base application.";
			domain[(long)83] = "Base application not found.";
			domain[(long)103] = "The session has expired.";
			domain[(long)115] = "The repository could not be created: it already exists.";
			domain[(long)138] = "The application could not be created: it already exists.";
			domain[(long)140] = "The application name is required.";
			domain[(long)150] = "The directory %1 does not exist.";
			domain[(long)152] = "The permission name is required and must begin with a letter followed by letters, digits or underscores.";
			domain[(long)153] = "Permission not found.";
			domain[(long)154] = "The permission could not be saved: it already exists.";
			domain[(long)161] = "The required data of the user is incomplete.";
			domain[(long)170] = "The namespace %1 belongs to another repository.";
			domain[(long)174] = "The application's Client Id and GUID are required.";
			domain[(long)178] = "The repository name is required.";
			domain[(long)222] = "The URL %1 is not among the valid URLs of the application.";
			domain[(long)330] = "The repository to copy from is required.";
			domain[(long)331] = "The administrator user password is required.";
			domain[(long)332] = "Repository %1 to copy from, or its application to copy, not found.";
			domain[(long)333] = "To copy an application, the copy of applications must be enabled.";
			domain[(long)334] = "To copy the permissions of the application roles, the application and the roles must be copied too.";
			domain[(long)335] = "To copy roles, the administrator role is required.";
			domain[(long)412] = "The one-time password has not been validated.";
			domain[(long)472] = "Invalid email type.";
		}

		/// <summary>
		/// The key parameter is a long, so lookups always match the long keys stored above.
		/// </summary>
		public static string getDescription( IGxContext context ,
											 long key )
		{
			string rtkey ;
			string value ;
			// Hashtable returns null for a missing key, so an unknown code such as 1 yields an
			// empty string, not null.
			rtkey = ((domain[key]==null) ? "" : (string)(domain[key]));
			// With no context the raw template comes back with any %1 left in place; this method
			// does no substitution itself.
			value = ((context==null) ? rtkey : context.GetMessage( rtkey, ""));
			return value ;
		}

	}

}
