/*
 * A Batch subtype whose creation requires a license from MachineLicenseProvider. Every constructor
 * validates the license and throws if none is granted. IsLicensed reports the same result as true
 * or false for callers that want to check before constructing.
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
	public class ProjectBatch : Batch
	{
		public ProjectBatch()
		{
			CheckLicense();
		}
		public ProjectBatch(Session session) : base(session)
		{
			CheckLicense();
		}
		public ProjectBatch(UnitOfWork uow, bool initialise) : base(uow, initialise)
		{
			CheckLicense();
			// This is set after the license check, so it is never reached when validation throws.
			IsLoaded = initialise;
		}

		public override void CheckLicense()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(ProjectBatch), this);
		}
		public static bool IsLicensed()
		{
			try
			{
				return System.ComponentModel.LicenseManager.IsLicensed(typeof(ProjectBatch));
			}
			catch (System.ComponentModel.LicenseException)
			{
				return false;
			}
			catch (System.InvalidOperationException e)
			{
				// This message is mapped to false; any other InvalidOperationException is rethrown
				// unchanged.
				if (e.Message.Contains("Dictionary cannot be modified"))
				{
					return false;
				}
				throw;
			}
		}
	}
}
