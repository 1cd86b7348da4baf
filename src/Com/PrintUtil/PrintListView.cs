/*
 * Extends ListView with print-related settings: preview and header-repeat flags, a header string,
 * three fonts and a line spacing, each exposed as a property. Further fonts, rectangles, a brush,
 * a pen, page counters and layout sizes are kept private. Property accessors only store or return
 * their field and neither validate nor redraw. The constructor calls InitializeComponent.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Com.PrintUtil
{
	public partial class PrintListView : ListView
	{
		/// <summary>
		/// Both flags default to true, so a new control starts with preview and header repetition
		/// on until a caller turns them off.
		/// </summary>
		private bool isPreview = true;
		private bool isAlwaysPrintHeader = true;
		private string printHeaderString = null;
		/// <summary>
		/// The fonts start null until they are assigned. columnFont has no public property.
		/// </summary>
		private Font headerFont;
		private Font bodyFont;
		private Font tailFont;
		private Font columnFont;
		private PrintDocument printDocument = null;
		private int lineSpace = 0;
		/// <summary>
		/// Page counting starts at 1, while the row index and rows-per-page start at 0. The margin
		/// defaults to 10 and each of the three row heights defaults to 14.
		/// </summary>
		private int currentPage = 1;
		private int pageMargin = 10;
		private int headerHeight = 14;
		private int bodyRowHeight = 14;
		private int tailHeight = 14;
		private int currentRow = 0;
		private int rowsPerPage = 0;
		private Rectangle headerRect;
		private Rectangle bodyRect;
		private Rectangle tailRect;
		private Brush textBrush;
		private Pen linePen;
		public bool IsPreview
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.isPreview;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.isPreview = value;
			}
		}
		public bool IsAlwaysPrintHeader
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.isAlwaysPrintHeader;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.isAlwaysPrintHeader = value;
			}
		}
		public string PrintHeaderString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.printHeaderString;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.printHeaderString = value;
			}
		}
		public Font HeaderFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.headerFont;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.headerFont = value;
			}
		}
		public Font BodyFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.bodyFont;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.bodyFont = value;
			}
		}
		public Font TailFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.tailFont;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.tailFont = value;
			}
		}
		public int LineSpace
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.lineSpace;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.lineSpace = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrintListView()
		{
			this.InitializeComponent();
		}
	}
}
