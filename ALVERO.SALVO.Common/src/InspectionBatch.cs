using DevExpress.Xpo;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Common
{
	/// <summary>
	/// A batch of inspection decisions, beside the lifespan, maintenance and project batches.
	/// Construction validates the licence for this type through the machine licence provider, so
	/// every constructor below throws when the module is unlicensed.
	/// </summary>
	[System.ComponentModel.LicenseProvider(typeof(MachineLicenseProvider))]
	public class InspectionBatch : Batch
	{
		public InspectionBatch()
		{
			CheckLicense();
		}

		public InspectionBatch(Session session) : base(session)
		{
			CheckLicense();
		}

		public InspectionBatch(UnitOfWork uow, bool initialise) : base(uow, initialise)
		{
			CheckLicense();
			IsLoaded = initialise;
		}

		public override void CheckLicense()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(InspectionBatch), this);
		}

		/// <summary>
		/// Reports licensing without throwing; a licence failure, or the specific
		/// dictionary-modification error, reads as unlicensed, while any other
		/// InvalidOperationException still propagates.
		/// </summary>
		public static bool IsLicensed()
		{
			try
			{
				return System.ComponentModel.LicenseManager.IsLicensed(typeof(InspectionBatch));
			}
			catch (System.ComponentModel.LicenseException)
			{
				return false;
			}
			catch (System.InvalidOperationException e)
			{
				if (e.Message.Contains("Dictionary cannot be modified"))
				{
					return false;
				}
				throw;
			}
		}
	}
}
