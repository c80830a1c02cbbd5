namespace ALVERO.SALVO.Project
{
	public class ChangeEvaluatorDefaultManager
	{
		#region Enterprise level Defaults

		/// <summary>
		/// Shared by every caller in the process.
		/// </summary>
		private static ChangeEvaluatorEnterpriseDefaults enterpriseDefaults;
		/// <summary>
		/// Currently logged in users ChangeEvaluatorDefaults.
		/// </summary>
		public static ChangeEvaluatorEnterpriseDefaults EnterpriseDefaults
		{
			get 
			{
				//If the uow is not connected then effectivly we have logged in - so lets 
				//go and get the changeEvaluator default data for this Enterprise
				
				//This has to be protected on readonly users - who cant connect to the DB for changes.
				if(enterpriseDefaults == null || !enterpriseDefaults.Uow.IsConnected)
				{
					// Rebuilt when nothing is cached or the cached copy's Uow has lost its
					// connection, so a dropped connection gets fresh data on next read rather than
					// stale defaults.
					enterpriseDefaults = new ChangeEvaluatorEnterpriseDefaults(
						DevExpress.Xpo.XpoDefault.Session);
				}

				return enterpriseDefaults;
			}
		}

		/// <summary>
		/// Replaces the cache unconditionally, even while still connected, so changed defaults load
		/// on demand.
		/// </summary>
		public static void RefreshDefaults()
		{
			enterpriseDefaults = new ChangeEvaluatorEnterpriseDefaults(
				DevExpress.Xpo.XpoDefault.Session);
		}

		#endregion Enterprise level Defaults

	}
}
