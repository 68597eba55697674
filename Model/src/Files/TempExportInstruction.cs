/*
 * Holds the settings of one export request: an integer option, a DPID, a file name, a target
 * directory, a format string and a muact value. Each property except muact stores through the
 * inherited SetValue, passing the field by reference and its own name as a string literal.
 * Renaming a property does not update that literal.
 */
namespace Model.Files
{
	#region using

	using System;
	using System.ComponentModel.DataAnnotations;
	using Model.Settings;

	#endregion using

	public class TempExportInstruction : modBase<TempExportPendingPool>
	{
	#region Field Declaration
		String _Muact;
		int _Option;
		String _DPID;
		String _FileName;
		String _FileDirectory;
		String _Format;
	#endregion Field Declaration

	#region Properties

		[Display(Name = "option")]
		public int Option {
			get { 
				return _Option;
			}
			set {
				SetValue(ref _Option, value, "Option");
			}
		}

		[Display(Name = "dpid")]
		public String DPID {
			get {
				return _DPID;
			}
			set {
				SetValue(ref _DPID, value, "DPID");
			}
		}

		[Display(Name = "filename")]
		public String FileName {
			get { 
				return _FileName;
			}
			set {
				SetValue(ref _FileName, value, "FileName");
			}
		}

		[Display(Name = "filedirectory")]
		public String FileDirectory {
			get { 
				return _FileDirectory;
			}
			set {
				SetValue(ref _FileDirectory, value, "FileDirectory");
			}
		}

		[Display(Name = "format")]
		public String Format {
			get { 
				return _Format;
			}
			set {
				SetValue(ref _Format, value, "Format");
			}
		}

		/// <summary>
		/// Unlike the others, this setter writes the field directly and has no Display attribute,
		/// so any work SetValue does is not done for muact.
		/// </summary>
		public String muact {
			get { 
				return _Muact;
			}
			set {
				_Muact = value;
			}
		}
	#endregion Properties
	}
}
