namespace MIVOLOR
{
	/// <summary>
	/// Field choice dialog of FormField's 选择 buttons, which the form keeps hidden.
	/// </summary>
	public class FormInsert : System.Windows.Forms.Form
	{
		/// <summary>
		/// The table, InputTable or OutputTable, that the fields are chosen for.
		/// </summary>
		private string lst="";
		private string standard="";
		public string Lst
		{
			get
			{
				return this.lst;
			}
			set
			{
				this.lst=value;
			}
		}
		public string Standard
		{
			get
			{
				return this.standard;
			}
			set
			{
				this.standard=value;
			}
		}
	}
}
