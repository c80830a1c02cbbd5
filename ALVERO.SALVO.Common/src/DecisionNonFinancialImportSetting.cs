/*
 * Holds one enterprise-level switch that decides whether new non-financial items are created on
 * import; it is read from DefaultManager and written back with a change notification after each
 * write.
 */
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
	public class DecisionNonFinancialImportSetting : SalvoDefaults
	{
		public DecisionNonFinancialImportSetting (Session session)
			: base (session)
		{
		}

		public DecisionNonFinancialImportSetting (Session session, bool initialise)
			: base (session)
		{
		}

		#region Public Properties

		public bool CreateNewNonFinancialsOnImport {
			get {
				// Defaults to false. A missing setting short-circuits the &&, so GetDefaultSetting
				// is never called for an absent key.
				return DefaultManager.HasDefaultSetting (DefaultTypeEnum.Enterprise, "CreateNewNonFinancialsOnImport") && DefaultManager.GetDefaultSetting (DefaultTypeEnum.Enterprise, "CreateNewNonFinancialsOnImport").GetValue<bool> ();
			}
			set {
				DefaultManager.SetDefaultSetting (DefaultTypeEnum.Enterprise, "CreateNewNonFinancialsOnImport", value);
				OnPropertyChanged ("CreateNewNonFinancialsOnImport");
			}
		}

		#endregion

		#region Public Methods

		public override void Validate ()
		{
			base.Validate ();
		}

		#endregion
	}
}
