/*
 * A Batch subtype gated by MachineLicenseProvider. Each of the three constructors calls
 * CheckLicense, so an unlicensed creation fails with a LicenseException. The static IsLicensed
 * turns the same check into a boolean, with no instance needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Common
{
	[System.ComponentModel.LicenseProvider(typeof(MachineLicenseProvider))]
	public class MaintenanceBatch : Batch
	{
		public MaintenanceBatch()
		{
			CheckLicense();
		}
		public MaintenanceBatch(Session session) : base(session)
		{
			CheckLicense();
		}
		public MaintenanceBatch(UnitOfWork uow, bool initialise) : base(uow, initialise)
		{
			CheckLicense();
			// This runs only after CheckLicense has passed, because a failed check throws out of
			// the constructor first.
			IsLoaded = initialise;
		}

		public override void CheckLicense()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(MaintenanceBatch), this);
		}
		public static bool IsLicensed()
		{
			try
			{
				return System.ComponentModel.LicenseManager.IsLicensed(typeof(MaintenanceBatch));
			}
			catch (System.ComponentModel.LicenseException)
			{
				return false;
			}
			catch (System.InvalidOperationException e)
			{
				// An InvalidOperationException carrying this text counts as not licensed; every
				// other InvalidOperationException propagates.
				if (e.Message.Contains("Dictionary cannot be modified"))
				{
					return false;
				}
				throw;
			}
		}
	}
}
