/*
 * Holds the settings for one site: its ID, display name, database connection string, and a set of
 * permission flags with a level. Each setting is a plain settable property, and both classes are
 * marked serializable. Site.Clone copies these settings into a new Site.
 */
using System;

namespace ALVERO.SALVO.Common
{
	[Serializable]
	public class Site
	{
		public Site() { }

		//unique string ID for this site
		private string siteId { get; set; }
		public string SiteId
		{
			get { return siteId; }
			set { siteId = value; }
		}

		//friendly display name for UI components
		private string siteName { get; set; }
		public string SiteName
		{
			get { return siteName; }
			set { siteName = value; }
		}

		//connection string to the SALVO database
		//for this site
		private string dbConnectionString { get; set; }
		public string DBConnectionString
		{
			get { return dbConnectionString; }
			set { dbConnectionString = value; }
		}

		private SitePermissions permissions { get; set; }
		public SitePermissions Permissions { get => permissions; set => permissions = value; }


		/// <summary>
		/// This is a shallow copy. The strings are immutable, but the clone and the original share
		/// the same SitePermissions instance, so changing a flag through one shows through the
		/// other.
		/// </summary>
		public Site Clone()
		{
			return new Site()
			{
				SiteId = this.SiteId,
				SiteName = this.SiteName,
				DBConnectionString = this.DBConnectionString,
				Permissions = this.Permissions
			};
		}
	}

	[Serializable]
	public class SitePermissions
	{
		public bool hasPermissionLifespan { get; set; }

		public bool hasPermissionMaintenance { get; set; }

		public bool hasPermissionInspection { get; set; }

		public bool hasPermissionProject { get; set; }

		public bool hasPermissionInventoryOptimiser { get; set; }

		public bool hasPermissionSchedule { get; set; }

		public bool hasPermissionStAMP { get; set; }

		public int level { get; set; }

		public SitePermissions()
		{ }
	}
}
