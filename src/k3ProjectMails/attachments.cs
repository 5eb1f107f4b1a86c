/*
 * Holds an attachment's document name and its path with file name as two plain strings, stored
 * unchecked.
 */
namespace k3ProjectMails
{
	public class attachments
	{
		private string _PathWithFileName;
		private string _DocName;
		public string docName
		{
			get
			{
				return _DocName;
			}
			set
			{
				_DocName = value;
			}
		}
		public string pathWithFileName
		{
			get
			{
				return _PathWithFileName;
			}
			set
			{
				_PathWithFileName = value;
			}
		}

	}


}
