/*
 * Holds one notice record as thirteen private string fields. Each field is read and written
 * through a public property of the same name, with no check or conversion. Any value, including
 * null, passes through unchanged, and every field starts as null.
 */
using Com.ServerPC2013;
using System.Data.SqlClient;

namespace Com.TELMEBEX.AppCode.Notice
{
	public class NoticeEntity
	{
		/// <summary>
		/// All dates and identifiers are kept as plain strings, so their format and any parsing are
		/// left to whoever fills or reads the object.
		/// </summary>
		private string noticeObjectText;
		private string noticeOContent;
		private string publicDate;
		private string noticeObject;
		private string tid;
		private string mainKey;
		private string userName;
		private string memberId;
		private string noticeContent;
		private string begDate;
		private string endDate;
		private string seeId;
		private string byModo;
		/// <summary>
		/// Each property name differs from its field name only in letter case. The getter returns
		/// the field and the setter overwrites it.
		/// </summary>
		public string Noticeobjecttext
		{
			get
			{
				return this.noticeObjectText;
			}
			set
			{
				this.noticeObjectText = value;
			}
		}
		public string Noticeocontent
		{
			get
			{
				return this.noticeOContent;
			}
			set
			{
				this.noticeOContent = value;
			}
		}
		public string Publicdate
		{
			get
			{
				return this.publicDate;
			}
			set
			{
				this.publicDate = value;
			}
		}
		public string Noticeobject
		{
			get
			{
				return this.noticeObject;
			}
			set
			{
				this.noticeObject = value;
			}
		}
		public string Tid
		{
			get
			{
				return this.tid;
			}
			set
			{
				this.tid = value;
			}
		}
		public string Mainkey
		{
			get
			{
				return this.mainKey;
			}
			set
			{
				this.mainKey = value;
			}
		}
		public string Username
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
			}
		}
		public string Memberid
		{
			get
			{
				return this.memberId;
			}
			set
			{
				this.memberId = value;
			}
		}
		public string Noticecontent
		{
			get
			{
				return this.noticeContent;
			}
			set
			{
				this.noticeContent = value;
			}
		}
		public string Begdate
		{
			get
			{
				return this.begDate;
			}
			set
			{
				this.begDate = value;
			}
		}
		public string Enddate
		{
			get
			{
				return this.endDate;
			}
			set
			{
				this.endDate = value;
			}
		}
		public string Seeid
		{
			get
			{
				return this.seeId;
			}
			set
			{
				this.seeId = value;
			}
		}
		public string Bymodo
		{
			get
			{
				return this.byModo;
			}
			set
			{
				this.byModo = value;
			}
		}
	}
}
