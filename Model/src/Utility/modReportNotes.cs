/*
 * Pairs a label with a note text for a report; both are plain strings set through the inherited
 * SetValue.
 */
using Model.Settings;

namespace Model.Utility
{
	public class modReportNotes : modBase<modReportNotes>
	{
		private string _Note;
		private string _Label;
		public string Label
		{
			get { return _Label; }
			set { SetValue<string>(ref _Label, value, "Label"); }
		}

		public string Note
		{
			get { return _Note; }
			set { SetValue<string>(ref _Note, value, "Note"); }
		}


	}
}
