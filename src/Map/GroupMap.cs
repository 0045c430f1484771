/*
 * Stores column style rows and group rows by their column index, so colours and a tag note can be
 * looked up per column. The constructor fills both arrays, and each Remake method replaces its
 * array outright.
 */
using System.Drawing;
using static MyLauncher.Forms.ColumnDataSet;
using static MyLauncher.Forms.GroupDataSet;

namespace MyLauncher.Map
{
	public class GroupMap
	{
		private ColumnTableRow[] columns;
		private GroupTableRow[] groups;
		
		public GroupMap(ColumnTableDataTable columnTable,GroupTableDataTable groupTableRows)
		{
			RemakeColumn(columnTable);
			RemakeGroup(groupTableRows);
		}

		public void RemakeColumn(ColumnTableDataTable table)
		{
			SystemSetting setting = new SystemSetting ();
			// The slot count comes from the column count setting, not the table. A columnIndex at
			// or past that count throws, an index with no row stays null, and duplicate indices
			// keep the last row.
			columns = new ColumnTableRow[setting.ColCount];

			foreach(ColumnTableRow row in table.Rows)
			{
				int index = (int)row.columnIndex;
				columns[index] = row;
			}
		}
		
		public void RemakeGroup(GroupTableDataTable groupTableRows)
		{
			SystemSetting setting = new SystemSetting ();

			groups = new GroupTableRow[setting.ColCount];

			foreach (GroupTableRow row in groupTableRows)
			{
				int index = (int)row.columnIndex;
				groups[index] = row;
			}
		}


		public Color GetBackgroundColor(int columnIndex)
		{
			// The stored value is a packed ARGB integer, so 0xFF0000FF gives opaque blue. Each
			// colour getter needs a column row at that index.
			return Color.FromArgb((int)columns[columnIndex].backgroundColor);
		}
		
		public Color GetBorderColor(int columnIndex)
		{
			return Color.FromArgb((int)columns[columnIndex].borderColor);
		}

		public Color GetTagFaceColor(int columnIndex)
		{
			return Color.FromArgb((int)columns[columnIndex].tagFaceColor);
		}
		
		public Color GetTagNoteColor(int columnIndex)
		{
			return Color.FromArgb((int)columns[columnIndex].tagNoteColor);
		}
		
		public Color GetCellFaceColor(int columnIndex)
		{
			return Color.FromArgb((int)columns[columnIndex].cellFaceColor);
		}
		
		public Color GetCellNoteColor(int columnIndex)
		{
			return Color.FromArgb((int)columns[columnIndex].cellNoteColor);
		}
		
		public Color GetCurrentCellColor(int columnIndex)
		{
			return Color.FromArgb((int)columns[columnIndex].currentCellColor);
		}

		public string GetTagNote(int columnIndex)
		{
			// If the group row is missing or its note is unset, the resource text is returned
			// instead.
			if (groups[columnIndex] == null)
				return Properties.Resources.EmptyTagNote;
			
			if (groups[columnIndex].tagNote == null)
				return Properties.Resources.EmptyTagNote;
			
			return groups[columnIndex].tagNote;
		}

		public void Dump()
		{
			foreach (ColumnTableRow row in columns)
			{
			}
			
			foreach (GroupTableRow row in groups)
			{
			}
		}
	}
}
