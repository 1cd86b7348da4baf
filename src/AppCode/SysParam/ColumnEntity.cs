/*
 * Holds one column's settings as plain string properties with no logic; callers set and read the
 * values, and nothing here checks or converts them.
 */
namespace Com.TELMEBEX.AppCode.SysParam
{
	public class ColumnEntity
	{
		public string Threads
		{
			get;
			set;
		}

		public string Viewperm
		{
			get;
			set;
		}

		public string Postperm
		{
			get;
			set;
		}

		public string Status
		{
			get;
			set;
		}

		public string Stylename
		{
			get;
			set;
		}

		public string Styleid
		{
			get;
			set;
		}

		public string Tid
		{
			get;
			set;
		}

		public string ColumnName
		{
			get;
			set;
		}

		public string ColumnValue
		{
			get;
			set;
		}

		public string SearchEnable
		{
			get;
			set;
		}

		public string RemoveEnable
		{
			get;
			set;
		}

		public string Memberid
		{
			get;
			set;
		}

		public string InputEnable
		{
			get;
			set;
		}

		public string MapField
		{
			get;
			set;
		}

		/// <summary>
		/// The MapField before a rename; no column of its own.
		/// </summary>
		public string OldMapField
		{
			get;
			set;
		}

		public string Datatable
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as a string, so comparing it as text puts "10" before "2" unless the caller
		/// parses it first.
		/// </summary>
		public string OrderNum
		{
			get;
			set;
		}

		/// <summary>
		/// The constructor assigns nothing, so every property stays null until set.
		/// </summary>
		public ColumnEntity()
		{
		}
	}
}
