/*
 * Holds one record of nine string fields, each exposed through a public property whose getter and
 * setter only read or overwrite the field. Every accessor and the empty constructor carry
 * MethodImplOptions.NoInlining, so the JIT keeps each one as a real call instead of folding it
 * into its callers. No value is checked, trimmed or converted, and all fields start as null.
 */
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Com.TELMEBEX.AppCode.Salerecord
{
	public class PaymentEntity
	{
		/// <summary>
		/// Dates and the send status are stored as strings like every other field, so callers
		/// decide their format. Assigning null is accepted and is returned as null.
		/// </summary>
		private string tid;
		private string mobilephone;
		private string smscontent;
		private string sendstatic;
		private string sendDate;
		private string savedate;
		private string stid;
		private string memberid;
		private string smsfrom;
		public string Tid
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
		public string Mobilephone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mobilephone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mobilephone = value;
			}
		}
		public string Smscontent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.smscontent;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.smscontent = value;
			}
		}
		public string Sendstatic
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sendstatic;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sendstatic = value;
			}
		}
		public string SendDate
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
		public string Savedate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.savedate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.savedate = value;
			}
		}
		public string Stid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.stid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.stid = value;
			}
		}
		public string Memberid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.memberid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.memberid = value;
			}
		}
		public string Smsfrom
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.smsfrom;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.smsfrom = value;
			}
		}
		/// <summary>
		/// The parameterless constructor does no work, so a new instance has every property null
		/// until it is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PaymentEntity()
		{
		}
	}
}
