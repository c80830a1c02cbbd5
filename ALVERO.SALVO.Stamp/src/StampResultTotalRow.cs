/*
 * One row of a per-period totals table: a description with its unit and one
 * StampResultPeriodNumberTotal per period of the horizon. Blank rows act as separators, with black
 * cells and no text.
 */
using System.Collections.ObjectModel;
using System.Windows.Media;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Utils;

namespace  ALVERO.SALVO.Stamp {
	public class StampResultTotalRow : SimpleNotifyObject {

		public StampResultTotalRow(int rowId, int horizon, string rowDescription, string unit, bool isBlank = false,
			bool isBold = false) {
			this.RowID = rowId;
			this.Unit = unit;
			this.FontWeight = System.Windows.FontWeights.Normal;
			this.RowDescription = rowDescription;
			this.PeriodTotals = new ObservableCollection<StampResultPeriodNumberTotal>();
			this.IsBlank = isBlank;
			this.IsBold = isBold;

			// Makes periods 0 to horizon-1, so a horizon of 3 gives three cells; a horizon of zero
			// or less gives none.
			for (int thisPeriod = 0; thisPeriod < horizon; thisPeriod++) {
				if (this.IsBlank) {
					this.PeriodTotals.Add(new StampResultPeriodNumberTotal(thisPeriod) {
						    Background = System.Windows.Media.Brushes.Black
					    });
				} else {
					this.PeriodTotals.Add(new StampResultPeriodNumberTotal(thisPeriod));
				}

			}


		}

		public int RowID { get; set; }

		public bool IsBlank { get; set; }
		public bool IsBold { get; set; }

		public string RowDescription { get; set; }

		public string Unit { get; set; }

		public ObservableCollection<StampResultPeriodNumberTotal> PeriodTotals { get; set; }

		public System.Windows.FontWeight FontWeight { get; set; }

		public string Desc {
			get {
				if (this.IsBlank) {
					return string.Empty;
				}

				// A whitespace-only unit counts as no unit, so "Cost" with unit "k" shows "Cost
				// (k)" but with unit " " shows "Cost".
				if (string.IsNullOrWhiteSpace(this.Unit)) {
					return this.RowDescription;
				} else {
					return this.RowDescription + " (" + this.Unit + ")";
				}

			}
			set {
			}
		}
	}





}
