/*
 * Holds one message record in ten private string fields. Each field is exposed through an
 * upper-case public property that returns or overwrites it without any check. Every accessor and
 * the empty constructor are marked MethodImplOptions.NoInlining, which stops the JIT from inlining
 * them into callers.
 */
using Com.ServerPC2013;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Com.TELMEBEX.AppCode.Sms
{
	public class SmsEntity
	{
		private string tid;
		private string memberId;
		private string smsContent;
		private string userName;
		private string smsFrom;
		/// <summary>
		/// The sender, the single receiver and the receiver list are separate fields. Nothing here
		/// keeps RECEIVEMOBILE and RECEIVELIST consistent with each other, so callers must fill
		/// whichever ones they use.
		/// </summary>
		private string sendMobile;
		private string receiveMobile;
		private string receiveList;
		/// <summary>
		/// The send date and status are strings, so this class enforces no date parsing and no set
		/// of status values.
		/// </summary>
		private string sendDate;
		private string sendStatic;
		public string TID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.tid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.tid = value;
			}
		}
		public string MEMBERID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.memberId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.memberId = value;
			}
		}
		public string SMSCONTENT
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.smsContent;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.smsContent = value;
			}
		}
		public string USERNAME
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.userName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.userName = value;
			}
		}
		public string SMSFROM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.smsFrom;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.smsFrom = value;
			}
		}
		public string SENDMOBILE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sendMobile;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sendMobile = value;
			}
		}
		public string RECEIVEMOBILE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.receiveMobile;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.receiveMobile = value;
			}
		}
		public string RECEIVELIST
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.receiveList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.receiveList = value;
			}
		}
		public string SENDDATE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sendDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sendDate = value;
			}
		}
		public string SENDSTATIC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sendStatic;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sendStatic = value;
			}
		}
		/// <summary>
		/// The empty constructor leaves all ten fields null. Objects are filled afterwards through
		/// the property setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SmsEntity()
		{
		}
	}
}
