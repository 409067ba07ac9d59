// Stand-in for ComponentOne's C1.Win.C1FlexGrid, which no registry here serves. It holds only the
// members this program calls, written from its callers: a grid bound to a DataTable, shown and
// edited through a Windows Forms DataGridView, and printed through a PrintDocument with the
// Windows Forms print dialogs.
// Coordinates are the callers': row 0 is the fixed header row, column 0 the fixed row-header
// column; cell (r, c) with r, c >= 1 is row r-1, column c-1 of the bound table's current rows.
// With AllowAddNew the grid shows one more, empty row below the data: the new-row line.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public enum AllowSortingEnum { None }
	public enum FocusRectEnum { Solid }
	public enum HighLightEnum { WithFocus }
	public enum KeyActionEnum { MoveAcrossOut }
	public enum TextAlignEnum { LeftCenter, RightCenter }

	[Flags]
	public enum PrintGridFlags { None = 0, ShowPageSetupDialog = 1, ShowPrintDialog = 2, ShowPreviewDialog = 4 }

	public struct CellRange
	{
		public int r1, c1, r2, c2;
	}

	public class RangeEventArgs : EventArgs
	{
		public readonly CellRange OldRange, NewRange;

		public RangeEventArgs(CellRange oldRange, CellRange newRange)
		{
			OldRange = oldRange;
			NewRange = newRange;
		}
	}

	public delegate void RangeEventHandler(object sender, RangeEventArgs e);

	public class RowColEventArgs : EventArgs
	{
		public readonly int Row, Col;

		public RowColEventArgs(int row, int col)
		{
			Row = row;
			Col = col;
		}
	}

	public delegate void RowColEventHandler(object sender, RowColEventArgs e);

	public class KeyPressEditEventArgs : KeyPressEventArgs
	{
		public readonly int Row, Col;

		public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar)
		{
			Row = row;
			Col = col;
		}
	}

	public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);

	/// <summary>
	/// The grid's cell styles in their text form; the stand-in keeps Windows Forms' own looks.
	/// </summary>
	public class CellStyleCollection
	{
		public readonly string Definition;

		public CellStyleCollection(string definition)
		{
			Definition = definition;
		}
	}

	public class Column
	{
		private readonly C1FlexGrid _grid;
		private readonly int _index;
		private int _width;
		private string _comboList;
		private TextAlignEnum _textAlign;

		internal Column(C1FlexGrid grid, int index, string caption, int width)
		{
			_grid = grid;
			_index = index;
			Caption = caption;
			_width = width;
		}

		internal string Caption { get; private set; }

		/// <summary>
		/// 0 hides the column, on screen and in print.
		/// </summary>
		public int Width
		{
			get { return _width; }
			set { _width = value; _grid.ShowColumn(_index); }
		}

		/// <summary>
		/// "a|b|c": the column's editor offers exactly these entries.
		/// </summary>
		public string ComboList
		{
			get { return _comboList; }
			set { _comboList = value; }
		}

		public TextAlignEnum TextAlign
		{
			get { return _textAlign; }
			set { _textAlign = value; _grid.ShowColumn(_index); }
		}
	}

	public class ColumnCollection
	{
		internal readonly List<Column> Items = new List<Column>();

		public int Count
		{
			get { return Items.Count; }
		}

		public Column this[int index]
		{
			get { return Items[index]; }
		}
	}

	public class Row
	{
		private readonly C1FlexGrid _grid;
		private readonly int _index;

		internal Row(C1FlexGrid grid, int index)
		{
			_grid = grid;
			_index = index;
		}

		public object this[int col]
		{
			get { return _grid[_index, col]; }
			set { _grid[_index, col] = value; }
		}
	}

	public class RowCollection
	{
		private readonly C1FlexGrid _grid;
		private int _unboundCount;

		internal RowCollection(C1FlexGrid grid)
		{
			_grid = grid;
		}

		/// <summary>
		/// The header row, the data rows and the new-row line. Setting it only counts for a grid
		/// that is not bound: binding a table sets the rows.
		/// </summary>
		public int Count
		{
			get { return _grid.DataSource == null ? _unboundCount : _grid.DataRowCount + (_grid.AllowAddNew ? 2 : 1); }
			set { _unboundCount = value; }
		}

		public Row this[int index]
		{
			get { return new Row(_grid, index); }
		}
	}

	/// <summary>
	/// Header and Footer hold up to three tab-separated parts, printed left, centred and right;
	/// in the footer "{0}" stands for the page number and "{1}" for the page count.
	/// </summary>
	public class GridPrinter
	{
		public string Header = "";
		public string Footer = "";
		public Font HeaderFont = Control.DefaultFont;
		public Font FooterFont = Control.DefaultFont;
		public readonly PrintPreviewDialog PrintPreviewDialog = new PrintPreviewDialog();
	}

	public class C1FlexGrid : Control, ISupportInitialize
	{
		private const int FixedColWidth = 20;
		private const int DataColWidth = 100;

		private readonly DataGridView _view = new DataGridView();
		private readonly ComboBox _combo = new ComboBox();
		private DataTable _table;
		private bool _allowAddNew;
		private bool _refreshPending;
		private bool _refreshing;
		private CellRange _range;

		public bool AllowDelete;
		public AllowSortingEnum AllowSorting;
		public bool AutoResize = true;
		public string ColumnInfo;
		public bool ExtendLastCol;
		public FocusRectEnum FocusRect;
		public HighLightEnum HighLight;
		public KeyActionEnum KeyActionTab;
		public bool ShowCursor;
		public bool ShowErrors;
		public CellStyleCollection Styles;
		public readonly ColumnCollection Cols = new ColumnCollection();
		public readonly RowCollection Rows;
		public readonly GridPrinter PrintParameters = new GridPrinter();

		public event RangeEventHandler BeforeSelChange;
		public event RangeEventHandler AfterSelChange;
		public event EventHandler SelChange;
		public event RowColEventHandler AfterEdit;
		public event RowColEventHandler CellChanged;
		public event EventHandler ChangeEdit;
		public event EventHandler LeaveCell;
		public event KeyPressEditEventHandler KeyPressEdit;
		public event ListChangedEventHandler AfterDataRefresh;

		public C1FlexGrid()
		{
			Rows = new RowCollection(this);
			_view.Dock = DockStyle.Fill;
			_view.AllowUserToAddRows = false;
			_view.AllowUserToDeleteRows = false;
			_view.AllowUserToResizeRows = false;
			_view.MultiSelect = false;
			_view.SelectionMode = DataGridViewSelectionMode.CellSelect;
			_view.RowHeadersWidth = FixedColWidth;
			_view.CellBeginEdit += ViewCellBeginEdit;
			_view.CellClick += ViewCellClick;
			_combo.DropDownStyle = ComboBoxStyle.DropDownList;
			_combo.Visible = false;
			_combo.SelectionChangeCommitted += ComboSelectionChangeCommitted;
			_combo.Leave += delegate { _combo.Visible = false; };
			_view.Controls.Add(_combo);
			_view.CurrentCellChanged += ViewCurrentCellChanged;
			_view.CellEndEdit += ViewCellEndEdit;
			_view.CellLeave += delegate { if (LeaveCell != null) LeaveCell(this, EventArgs.Empty); };
			_view.EditingControlShowing += ViewEditingControlShowing;
			_view.KeyDown += ViewKeyDown;
			_view.Leave += delegate { OnLeave(EventArgs.Empty); };
			Controls.Add(_view);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		internal int DataRowCount
		{
			get { return _table == null ? 0 : _table.DefaultView.Count; }
		}

		private DataRow DataRowAt(int row)
		{
			return row >= 1 && row <= DataRowCount ? _table.DefaultView[row - 1].Row : null;
		}

		/// <summary>
		/// A DataTable. Binding again rebuilds the columns.
		/// </summary>
		public object DataSource
		{
			get { return _table; }
			set
			{
				if (_table != null)
				{
					_table.DefaultView.ListChanged -= TableListChanged;
				}
				_table = (DataTable) value;
				Cols.Items.Clear();
				Cols.Items.Add(new Column(this, 0, "", FixedColWidth));
				if (_table != null)
				{
					foreach (DataColumn dataColumn in _table.Columns)
					{
						Cols.Items.Add(new Column(this, Cols.Count, dataColumn.ColumnName, AutoResize ? FittingWidth(dataColumn) : DataColWidth));
					}
					_table.DefaultView.ListChanged += TableListChanged;
				}
				BuildView();
				if (AfterDataRefresh != null)
				{
					AfterDataRefresh(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
				}
			}
		}

		/// <summary>
		/// With AutoResize a bound column is as wide as its widest entry.
		/// </summary>
		private int FittingWidth(DataColumn dataColumn)
		{
			int width = TextRenderer.MeasureText(dataColumn.ColumnName, Font).Width;
			foreach (DataRow row in _table.Rows)
			{
				width = Math.Max(width, TextRenderer.MeasureText(Convert.ToString(row[dataColumn]), Font).Width);
			}
			return width + 12;
		}

		/// <summary>
		/// A new-row line at the bottom: an entry typed there adds a row to the table.
		/// </summary>
		public bool AllowAddNew
		{
			get { return _allowAddNew; }
			set
			{
				if (_allowAddNew != value)
				{
					_allowAddNew = value;
					ScheduleRefresh();
				}
			}
		}

		/// <summary>
		/// Row 0 holds the column names; a data cell holds the table's value, DBNull when empty.
		/// An empty string stored in a cell leaves it empty.
		/// </summary>
		public object this[int row, int col]
		{
			get
			{
				if (row == 0)
				{
					return col >= 1 && col < Cols.Count ? Cols[col].Caption : null;
				}
				DataRow dataRow = DataRowAt(row);
				return dataRow == null || col < 1 ? null : dataRow[col - 1];
			}
			set
			{
				DataRow dataRow = DataRowAt(row);
				if (dataRow != null)
				{
					dataRow[col - 1] = value is string && (string) value == "" ? DBNull.Value : value;
				}
			}
		}

		/// <summary>
		/// The current row, -1 when there is none.
		/// </summary>
		public int Row
		{
			get { return _view.CurrentCell == null ? -1 : _view.CurrentCell.RowIndex + 1; }
		}

		/// <summary>
		/// The active cell editor, null when no cell is being edited.
		/// </summary>
		public Control Editor
		{
			get { return _combo.Visible ? _combo : _view.EditingControl; }
		}

		public void RemoveItem(int row)
		{
			DataRow dataRow = DataRowAt(row);
			if (dataRow != null)
			{
				dataRow.Delete();
			}
		}

		public void Select(int row, int col)
		{
			row = Math.Max(row, 1);
			col = Math.Max(col, 1);
			if (row <= _view.Rows.Count && col <= _view.Columns.Count && _view.Columns[col - 1].Visible)
			{
				_view.CurrentCell = _view[col - 1, row - 1];
			}
		}

		private static DataGridViewColumn NewViewColumn(Column column)
		{
			DataGridViewColumn viewColumn = new DataGridViewTextBoxColumn();
			viewColumn.HeaderText = column.Caption;
			viewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			viewColumn.ValueType = typeof(string);
			return viewColumn;
		}

		/// <summary>
		/// Builds the view's columns and rows anew.
		/// </summary>
		private void BuildView()
		{
			_combo.Visible = false;
			_refreshing = true;
			_view.Rows.Clear();
			_view.Columns.Clear();
			for (int col = 1; col < Cols.Count; col++)
			{
				_view.Columns.Add(NewViewColumn(Cols[col]));
			}
			for (int col = 0; col < Cols.Count; col++)
			{
				ShowColumn(col);
			}
			RefreshView();
		}

		/// <summary>
		/// Brings a column's width and alignment onto the view.
		/// </summary>
		internal void ShowColumn(int col)
		{
			Column column = Cols[col];
			if (col == 0)
			{
				_view.RowHeadersVisible = column.Width > 0;
				_view.RowHeadersWidth = Math.Max(column.Width, 4);
				return;
			}
			DataGridViewColumn viewColumn = _view.Columns[col - 1];
			viewColumn.Visible = column.Width > 0;
			viewColumn.Width = Math.Max(column.Width, 2);
			viewColumn.DefaultCellStyle.Alignment = column.TextAlign == TextAlignEnum.RightCenter ?
				DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
		}

		/// <summary>
		/// The view is brought up to date once the event that changed the table has ended, since
		/// the view must not change its rows while it is still handling its own event.
		/// </summary>
		private void ScheduleRefresh()
		{
			if (!IsHandleCreated)
			{
				RefreshView();
			}
			else if (!_refreshPending)
			{
				_refreshPending = true;
				BeginInvoke(new MethodInvoker(RefreshView));
			}
		}

		private void RefreshView()
		{
			_refreshPending = false;
			_refreshing = true;
			int count = _view.Columns.Count == 0 ? 0 : DataRowCount + (_allowAddNew ? 1 : 0);
			while (_view.Rows.Count > count)
			{
				_view.Rows.RemoveAt(_view.Rows.Count - 1);
			}
			for (int row = 1; row <= count; row++)
			{
				string[] values = new string[Cols.Count - 1];
				for (int col = 1; col < Cols.Count; col++)
				{
					object value = this[row, col];
					values[col - 1] = value == null || value is DBNull ? null : Convert.ToString(value);
				}
				if (row > _view.Rows.Count)
				{
					_view.Rows.Add(values);
				}
				for (int col = 1; col < Cols.Count; col++)
				{
					if (!_view[col - 1, row - 1].IsInEditMode)
					{
						_view[col - 1, row - 1].Value = values[col - 1];
					}
				}
			}
			_refreshing = false;
		}

		private void TableListChanged(object sender, ListChangedEventArgs e)
		{
			ScheduleRefresh();
			if (AfterDataRefresh != null)
			{
				AfterDataRefresh(this, e);
			}
		}

		private void ViewCurrentCellChanged(object sender, EventArgs e)
		{
			if (_view.CurrentCell == null)
			{
				return;
			}
			CellRange range = new CellRange();
			range.r1 = range.r2 = _view.CurrentCell.RowIndex + 1;
			range.c1 = range.c2 = _view.CurrentCell.ColumnIndex + 1;
			CellRange oldRange = _range;
			_range = range;
			if (BeforeSelChange != null)
			{
				BeforeSelChange(this, new RangeEventArgs(oldRange, range));
			}
			if (AfterSelChange != null)
			{
				AfterSelChange(this, new RangeEventArgs(oldRange, range));
			}
			if (SelChange != null)
			{
				SelChange(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Commits the edited text to the table: to the row's cell, or, on the new-row line, to a
		/// new row. Text the column can't hold is refused and the cell shows the table's value again.
		/// </summary>
		private void ViewCellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (_view.EditingControl != null)
			{
				_view.EditingControl.TextChanged -= EditorTextChanged;
				_view.EditingControl.KeyPress -= EditorKeyPress;
			}
			// An edit that ends because the refresh removes its row is not committed.
			if (!_refreshing)
			{
				CommitEdit(e.RowIndex + 1, e.ColumnIndex + 1, Convert.ToString(_view[e.ColumnIndex, e.RowIndex].Value));
			}
		}

		private void CommitEdit(int row, int col, string text)
		{
			try
			{
				if (row <= DataRowCount)
				{
					this[row, col] = text;
				}
				else if (text != "")
				{
					DataRow dataRow = _table.NewRow();
					dataRow[col - 1] = text;
					_table.Rows.Add(dataRow);
				}
				else
				{
					return;
				}
			}
			catch (ArgumentException)
			{
				ScheduleRefresh();
				return;
			}
			if (CellChanged != null)
			{
				CellChanged(this, new RowColEventArgs(row, col));
			}
			if (AfterEdit != null)
			{
				AfterEdit(this, new RowColEventArgs(row, col));
			}
		}

		/// <summary>
		/// A column with a combo list is edited in a drop-down list of its entries, laid over the
		/// cell, instead of the view's own editor.
		/// </summary>
		private void ViewCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			string comboList = Cols[e.ColumnIndex + 1].ComboList;
			if (comboList == null)
			{
				return;
			}
			e.Cancel = true;
			_combo.Items.Clear();
			_combo.Items.AddRange(comboList.Split('|'));
			_combo.SelectedItem = _view[e.ColumnIndex, e.RowIndex].Value;
			_combo.Bounds = _view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			_combo.Visible = true;
			_combo.Focus();
			_combo.DroppedDown = true;
		}

		private void ViewCellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Cols[e.ColumnIndex + 1].ComboList != null)
			{
				_view.BeginEdit(false);
			}
		}

		private void ComboSelectionChangeCommitted(object sender, EventArgs e)
		{
			DataGridViewCell cell = _view.CurrentCell;
			_combo.Visible = false;
			_view.Focus();
			CommitEdit(cell.RowIndex + 1, cell.ColumnIndex + 1, Convert.ToString(_combo.SelectedItem));
		}

		private void ViewEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.Control.TextChanged += EditorTextChanged;
			e.Control.KeyPress += EditorKeyPress;
		}

		private void EditorTextChanged(object sender, EventArgs e)
		{
			if (ChangeEdit != null)
			{
				ChangeEdit(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// A key the handler marks as handled is dropped.
		/// </summary>
		private void EditorKeyPress(object sender, KeyPressEventArgs e)
		{
			KeyPressEditEventArgs args = new KeyPressEditEventArgs(Row, _view.CurrentCell.ColumnIndex + 1, e.KeyChar);
			if (KeyPressEdit != null)
			{
				KeyPressEdit(this, args);
			}
			e.Handled = args.Handled;
		}

		/// <summary>
		/// The grid's KeyDown comes first; then, with AllowDelete, the Delete key removes the
		/// current data row.
		/// </summary>
		private void ViewKeyDown(object sender, KeyEventArgs e)
		{
			OnKeyDown(e);
			if (!e.Handled && AllowDelete && e.KeyData == Keys.Delete)
			{
				RemoveItem(Row);
			}
		}

		/// <summary>
		/// Prints every row and every column whose width isn't 0, with header and footer on each
		/// page. ShowPageSetupDialog shows page setup first, ShowPrintDialog the print dialog
		/// (Cancel ends it), ShowPreviewDialog the preview instead of printing at once.
		/// </summary>
		public void PrintGrid(string docName, PrintGridFlags flags)
		{
			PrintDocument document = new PrintDocument();
			document.DocumentName = docName;
			int nextRow = 0;
			int page = 0;
			document.BeginPrint += delegate { nextRow = 1; page = 0; };
			document.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				page++;
				if (!document.PrintController.IsPreview)
				{
					// Mono's printer graphics place and size text in points whatever the page unit,
					// lines in the page unit: points scaled by 0.72 are hundredths of an inch for both.
					// The graphics are kept across pages, so the scale of the page before is reset first.
					e.Graphics.PageUnit = GraphicsUnit.Point;
					e.Graphics.ResetTransform();
					e.Graphics.ScaleTransform(0.72f, 0.72f);
				}
				nextRow = PrintPage(e.Graphics, e.MarginBounds, nextRow, page, PageCount(e.MarginBounds));
				e.HasMorePages = nextRow <= DataRowCount;
			};
			if ((flags & PrintGridFlags.ShowPageSetupDialog) != 0)
			{
				PageSetupDialog pageSetupDialog = new PageSetupDialog();
				pageSetupDialog.Document = document;
				pageSetupDialog.ShowDialog();
			}
			if ((flags & PrintGridFlags.ShowPrintDialog) != 0)
			{
				PrintDialog printDialog = new PrintDialog();
				printDialog.Document = document;
				if (printDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
			}
			if ((flags & PrintGridFlags.ShowPreviewDialog) != 0)
			{
				PrintParameters.PrintPreviewDialog.Document = document;
				document.PrintController = new StandardPrintController();
				PrintParameters.PrintPreviewDialog.ShowDialog();
			}
			else
			{
				document.Print();
			}
		}

		private float LineHeight
		{
			get { return Font.GetHeight(100) + 6; }
		}

		private int RowsPerPage(Rectangle bounds)
		{
			float height = bounds.Height - 2 * (PrintParameters.HeaderFont.GetHeight(100) + PrintParameters.FooterFont.GetHeight(100));
			return Math.Max((int) (height / LineHeight) - 1, 1);
		}

		private int PageCount(Rectangle bounds)
		{
			return Math.Max((DataRowCount + RowsPerPage(bounds) - 1) / RowsPerPage(bounds), 1);
		}

		/// <summary>
		/// Prints the column captions and the data rows from firstRow on; returns the row the next
		/// page starts with.
		/// </summary>
		private int PrintPage(Graphics graphics, Rectangle bounds, int firstRow, int page, int pages)
		{
			PrintParts(graphics, PrintParameters.Header, PrintParameters.HeaderFont, bounds, bounds.Top);
			string footer = string.Format(PrintParameters.Footer, page, pages);
			PrintParts(graphics, footer, PrintParameters.FooterFont, bounds, bounds.Bottom - PrintParameters.FooterFont.GetHeight(100));
			float y = bounds.Top + 2 * PrintParameters.HeaderFont.GetHeight(100);
			int lastRow = Math.Min(firstRow + RowsPerPage(bounds) - 1, DataRowCount);
			PrintRow(graphics, bounds, 0, y);
			for (int row = firstRow; row <= lastRow; row++)
			{
				y += LineHeight;
				PrintRow(graphics, bounds, row, y);
			}
			return lastRow + 1;
		}

		private void PrintRow(Graphics graphics, Rectangle bounds, int row, float y)
		{
			float x = bounds.Left;
			for (int col = 0; col < Cols.Count; col++)
			{
				if (Cols[col].Width > 0)
				{
					RectangleF cell = new RectangleF(x, y, Cols[col].Width, LineHeight);
					StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
					format.LineAlignment = StringAlignment.Center;
					format.Alignment = Cols[col].TextAlign == TextAlignEnum.RightCenter && row > 0 ? StringAlignment.Far : StringAlignment.Near;
					graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
					cell.Inflate(-3, 0);
					graphics.DrawString(Convert.ToString(this[row, col]), Font, Brushes.Black, cell, format);
					x += Cols[col].Width;
				}
			}
		}

		/// <summary>
		/// Prints the tab-separated parts of text left, centred and right.
		/// </summary>
		private static void PrintParts(Graphics graphics, string text, Font font, Rectangle bounds, float y)
		{
			string[] parts = text.Split('\t');
			StringAlignment[] alignments = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
			for (int i = 0; i < parts.Length && i < alignments.Length; i++)
			{
				StringFormat format = new StringFormat(StringFormatFlags.NoClip);
				format.Alignment = alignments[i];
				graphics.DrawString(parts[i], font, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, 2 * font.GetHeight(100)), format);
			}
		}
	}
}
