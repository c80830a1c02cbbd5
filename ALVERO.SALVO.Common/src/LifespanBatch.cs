/*
 * A Batch subtype whose every constructor runs a license check through MachineLicenseProvider, the
 * provider named by the LicenseProvider attribute. Building an instance without a license
 * therefore throws, and callers can test IsLicensed first to avoid the exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
	[System.ComponentModel.LicenseProvider(typeof(MachineLicenseProvider))]
	public class LifespanBatch : Batch
	{
		public LifespanBatch()
		{
			CheckLicense();
		}

		public LifespanBatch(Session session) : base(session)
		{
			CheckLicense();
		}

		public LifespanBatch(DevExpress.Xpo.UnitOfWork uow, bool initialise) : base(uow, initialise)
		{
			CheckLicense();
			IsLoaded = initialise;
		}

		/// <summary>
		/// LicenseManager.Validate throws LicenseException when the provider grants no license for
		/// this type.
		/// </summary>
		public override void CheckLicense()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(LifespanBatch), this);
		}

		public static bool IsLicensed()
		{
			try
			{
				return System.ComponentModel.LicenseManager.IsLicensed(typeof(LifespanBatch));
			}
			catch (System.ComponentModel.LicenseException)
			{
				return false;
			}
			catch (System.InvalidOperationException e)
			{
				// Only this one InvalidOperationException message is treated as unlicensed; any
				// other is rethrown to the caller.
				if (e.Message.Contains("Dictionary cannot be modified"))
				{
					return false;
				}
				throw;
			}
		}
	}
}
