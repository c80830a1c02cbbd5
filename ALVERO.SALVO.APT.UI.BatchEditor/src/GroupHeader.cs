/*
 * Plain data for a header spanning grid columns; a new header starts one column wide with an empty
 * name.
 */
using System;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	internal class GroupHeader
	{
		public int StartColNumber;
		public int ColSpan;
		public string DisplayName;
		public Color? BackgroundColour;

		public GroupHeader(int startCol, Color? backgroundColour)
		{
			StartColNumber = startCol;
			ColSpan = 1;
			DisplayName = String.Empty;
			BackgroundColour = backgroundColour;
		}
	}
}
