using DevExpress.Xpo;
using System;

namespace ALVERO.SALVO.Common
{

	/// <summary>
	/// Licence leases are stored in the failure mode table, so its column names hold lease data,
	/// and rows there are told apart by SystemID and Function.
	/// </summary>
	[Persistent("FailureModeTime")] //Uses failure mode table for license lease as there is no timestamp in SALVO databases to record local time
	[DeferredDeletion(false)]
	[OptimisticLockingReadBehavior(OptimisticLockingReadBehavior.Ignore)]
	[OptimisticLocking(OptimisticLockingBehavior.NoLocking)]
	public class Lease : XPObject
	{
		#region Constructor

		public Lease(Session session) : base(session) { }
		
		public Lease(Session session, bool initialize) : base(session) { }

		#endregion

		#region Properties

		private string systemID;
		/// <summary>
		/// ID of program or application to distinguish from other program using same table/data
		/// </summary>
		[Persistent("FailureModeCode")]
		public string SystemID
		{
			get { return this.systemID; }
			set { this.systemID = value; }
		}

		private int function;
		/// <summary>
		/// Sub-function to further distinguish value
		/// </summary>
		[Persistent("FailureModeType")]
		public int Function
		{
			get { return this.function; }
			set { this.function = value; }
		}

		/// <summary>
		/// Stored as a UTC time, so compare it with UTC and not local time.
		/// </summary>
		private DateTime expireDateUTC;
		/// <summary>
		/// Timestamp of expiry time, allowing stored sub-functions to expire and be reused by other clients
		/// </summary>
		[Persistent("FMDate")]
		public DateTime ExpireDateUTC
		{
			get { return this.expireDateUTC; }
			set { this.expireDateUTC = value; }
		}

		#endregion
	}
}
